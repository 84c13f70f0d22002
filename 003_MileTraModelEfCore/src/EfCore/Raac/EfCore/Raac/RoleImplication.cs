/*
 * Keyless, read-only view row holding a granted role code, implied role code and id.
 */
namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class RoleImplication
    {
        public string GrantedRbacRoleKeyCode { get; set; }
        public string ImpliedRbacRoleKeyCode { get; set; }
        public int RbacRoleImplicationId { get; set; }
    }
}
