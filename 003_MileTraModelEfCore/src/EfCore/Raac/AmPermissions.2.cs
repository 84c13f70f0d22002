/*
 * Keyless, read-only row of the AM_Permissions view, giving a role's name, namespace, effective
 * date, details and row identifier.
 */
using System;

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class AmPermissions
    {
        public string RoleName { get; set; }
        public string Namespace { get; set; }
        public DateTime EffectiveDate { get; set; }
        public string RoleDetails { get; set; }
        public int RowIdentifier { get; set; }
    }
}
