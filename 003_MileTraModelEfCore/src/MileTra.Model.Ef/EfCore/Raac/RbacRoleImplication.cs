/*
 * Row linking a granted role code to an implied role code, both required and each resolved through
 * its own RbacRole navigation.
 */
namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class RbacRoleImplication
    {
        public int RbacRoleImplicationId { get; set; }
        public string GrantedRbacRoleKeyCode { get; set; }
        public string ImpliedRbacRoleKeyCode { get; set; }

        public virtual RbacRole GrantedRbacRoleKeyCodeNavigation { get; set; }
        public virtual RbacRole ImpliedRbacRoleKeyCodeNavigation { get; set; }
    }
}
