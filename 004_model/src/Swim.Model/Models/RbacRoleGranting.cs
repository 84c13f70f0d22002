/*
 * Links two roles by their string keys: a role that is held and a role it can grant.
 */
namespace MileTra.Model.Raac
{
    public class RbacRoleGranting
    {
        public int RbacRoleGrantingId { get; set; }
        public string HasRbacRoleKeyCode { get; set; }
        public string CanGrantRbacRoleKeyCode { get; set; }

        /// <summary>
        /// Both navigations target RbacRole and match its two RbacRoleGranting collections.
        /// </summary>
        public virtual RbacRole CanGrantRbacRoleKeyCodeNavigation { get; set; }
        public virtual RbacRole HasRbacRoleKeyCodeNavigation { get; set; }
    }
}
