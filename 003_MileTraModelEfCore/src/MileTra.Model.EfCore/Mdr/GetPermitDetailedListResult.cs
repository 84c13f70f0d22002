/*
 * Result row for one permit: non-null PermitID and PhysicalAssetId with number and agency as text.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public partial class GetPermitDetailedListResult
    {
        public int PermitID { get; set; }
        public int PhysicalAssetId { get; set; }
        public string PermitNumber { get; set; }
        public string IssuingAgency { get; set; }
    }
}
