/*
 * Keyless, read-only view row pairing a role code with an attribute type.
 */
namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class RoleAttribute
    {
        public string RoleCode { get; set; }
        public string AttributeType { get; set; }
    }
}
