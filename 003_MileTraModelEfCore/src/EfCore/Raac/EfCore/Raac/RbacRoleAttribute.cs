/*
 * Attribute definition attached to a role code, with a sort order and a one-character required
 * flag that defaults to 'N'.
 */
namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class RbacRoleAttribute
    {
        public int RbacRoleAttributeId { get; set; }
        public string RbacRoleAttributeName { get; set; }
        public string RbacRoleKeyCode { get; set; }
        public int SortOrderNumber { get; set; }
        public string IsRequiredIndicator { get; set; }

        public virtual RbacRole RbacRoleKeyCodeNavigation { get; set; }
    }
}
