/*
 * Describes one role grant: a role name and details within a namespace, an effective date, and an
 * optional individual id.
 */
using System;

namespace MileTra.Model.Raac
{
    public class AmPermissions
    {
        public int? IndividualId { get; set; }
        public string Namespace { get; set; }
        public string RoleName { get; set; }
        public string RoleDetails { get; set; }
        public DateTime EffectiveDate { get; set; }
    }
}
