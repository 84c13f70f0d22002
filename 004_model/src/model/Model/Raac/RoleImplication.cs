/*
 * Links a granted role key code to an implied one, both plain strings, under
 * RbacRoleImplicationId.
 */
namespace MileTra.Model.Raac
{
    public class RoleImplication
    {
        public int RbacRoleImplicationId { get; set; }
        public string GrantedRbacRoleKeyCode { get; set; }
        public string ImpliedRbacRoleKeyCode { get; set; }
    
    }
}
