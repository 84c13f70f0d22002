/*
 * Grant of one role, named by the string RbacRoleKeyCode, to an AccountName, optionally narrowed
 * by OrgId and FacId. It carries a DetailXmlpackage payload, a ModifiedByName stamp and a validity
 * window whose ExpiryDate may be null.
 */
using System;

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class RbacPermission
    {
        public int RbacPermissionId { get; set; }
        public string AccountName { get; set; }
        public string DetailXmlpackage { get; set; }
        public string ModifiedByName { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public DateTime EffectiveDate { get; set; }
        public string RbacRoleKeyCode { get; set; }
        public int? OrgId { get; set; }
        public int? FacId { get; set; }

        public virtual RbacRole RbacRoleKeyCodeNavigation { get; set; }
    }
}
