/*
 * Flat pair of role key codes, granted and implied, with no RbacRole navigations attached.
 */
namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class RoleImplication
    {
        public int RbacRoleImplicationId { get; set; }
        public string GrantedRbacRoleKeyCode { get; set; }
        public string ImpliedRbacRoleKeyCode { get; set; }
    }
}
