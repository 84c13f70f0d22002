/*
 * Result row for one stack. Height, diameter, exit velocity and exit temperature are non-null
 * decimals, so every row must supply them. GeoId, Latitude, Longitude and FacilityId are nullable
 * and may be missing.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public partial class GetStackDetailsResult
    {
        public int StackId { get; set; }
        public int? FacilityId { get; set; }
        public int? EquipmentTypeId { get; set; }
        public string StackName { get; set; }
        public decimal StackHeight { get; set; }
        public decimal StackDiameter { get; set; }
        public decimal StackExitVelocity { get; set; }
        public decimal StackExitTemperature { get; set; }
        public int? GeoId { get; set; }
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }
    }
}
