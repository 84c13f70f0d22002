/*
 * Row giving a role code's attribute type, an integer IsRequired and a Sort that may be null.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class AM_GetRoleAttributesResult
    {
        public string AttributeType { get; set; }
        public int IsRequired { get; set; }
        public int? Sort { get; set; }
        public string RoleCode { get; set; }
    }
}
