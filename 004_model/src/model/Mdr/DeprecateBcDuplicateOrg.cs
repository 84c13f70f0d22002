/*
 * Pairs a merged organisation id with a duplicate one, each with its own name and creating-user
 * columns, and both ids are nullable doubles, so matching them against int keys needs a
 * conversion.
 */
namespace MileTra.Model.Mdr
{
    public partial class DeprecateBcDuplicateOrg
    {
        public double? MergedOrgId { get; set; }
        public string OrgName { get; set; }
        public string CreatedUser { get; set; }
        public double? DuplicateOrgId { get; set; }
        public string OrgName1 { get; set; }
        public string CreatedUser1 { get; set; }
        public string Duplicate { get; set; }
        public string F8 { get; set; }
    }
}
