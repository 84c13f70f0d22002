/*
 * Ties an AttributeType string to a RoleCode, with IsRequired held as an int and an optional Sort.
 */
namespace MileTra.Model.Raac
{
    public class RoleAttribute
    {
        public string AttributeType { get; set; }
        public int IsRequired { get; set; }
        public int? Sort { get; set; }
        public string RoleCode { get; set; }
    
    }
}
