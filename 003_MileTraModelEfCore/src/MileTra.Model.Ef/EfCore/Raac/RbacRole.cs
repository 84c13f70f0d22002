/*
 * Role entity keyed by the string RbacRoleKeyCode, with bilingual names and descriptions, a
 * validity window, an optional RankNumber and an IsPrivate flag; it may belong to one program
 * mapping. It is referenced by permissions, role attributes and OutOfBandKey rows, and from both
 * ends of two self-relations: RbacRoleGranting, which pairs a role with one it can grant, and
 * RbacRoleImplication, which pairs a granted role with an implied one.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class RbacRole
    {
        /// <summary>
        /// All seven collections start empty, so a new role can be wired to related rows before
        /// saving without null checks.
        /// </summary>
        public RbacRole()
        {
            OutOfBandKey = new HashSet<OutOfBandKey>();
            RbacPermission = new HashSet<RbacPermission>();
            RbacRoleAttribute = new HashSet<RbacRoleAttribute>();
            RbacRoleGrantingCanGrantRbacRoleKeyCodeNavigation = new HashSet<RbacRoleGranting>();
            RbacRoleGrantingHasRbacRoleKeyCodeNavigation = new HashSet<RbacRoleGranting>();
            RbacRoleImplicationGrantedRbacRoleKeyCodeNavigation = new HashSet<RbacRoleImplication>();
            RbacRoleImplicationImpliedRbacRoleKeyCodeNavigation = new HashSet<RbacRoleImplication>();
        }

        /// <summary>
        /// The key is text, and RbacPermission, RbacRoleAttribute and RbacRoleGranting rows hold
        /// this same string in their own code members, so changing a role's code affects every such
        /// row.
        /// </summary>
        public string RbacRoleKeyCode { get; set; }
        public string EnglishName { get; set; }
        public string FrenchName { get; set; }
        public string EnglishShortDescription { get; set; }
        public string FrenchShortDescription { get; set; }
        public DateTime EffectiveDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public int? RbacProgramApplicationMappingId { get; set; }
        public int? RankNumber { get; set; }
        public bool IsPrivate { get; set; }

        public virtual RbacProgramApplicationMapping RbacProgramApplicationMapping { get; set; }
        public virtual ICollection<OutOfBandKey> OutOfBandKey { get; set; }
        public virtual ICollection<RbacPermission> RbacPermission { get; set; }
        public virtual ICollection<RbacRoleAttribute> RbacRoleAttribute { get; set; }
        /// <summary>
        /// Each self-relation needs two collections because a RbacRoleGranting or
        /// RbacRoleImplication row names two roles; which list a row appears in depends on which of
        /// its two codes matches this role.
        /// </summary>
        public virtual ICollection<RbacRoleGranting> RbacRoleGrantingCanGrantRbacRoleKeyCodeNavigation { get; set; }
        public virtual ICollection<RbacRoleGranting> RbacRoleGrantingHasRbacRoleKeyCodeNavigation { get; set; }
        public virtual ICollection<RbacRoleImplication> RbacRoleImplicationGrantedRbacRoleKeyCodeNavigation { get; set; }
        public virtual ICollection<RbacRoleImplication> RbacRoleImplicationImpliedRbacRoleKeyCodeNavigation { get; set; }
    }
}
