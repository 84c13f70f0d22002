/*
 * Pairs a FacilityId with a name, held in FacilityName1 because C# forbids a member named like its
 * class.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public partial class FacilityName
    {
        public int FacilityId { get; set; }
        public string FacilityName1 { get; set; }
    }
}
