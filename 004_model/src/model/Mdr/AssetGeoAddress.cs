/*
 * Holds coordinates for a PhysicalAssetId, keyed by GeoId. Every value is nullable, so a row may
 * carry the decimal Latitude/Longitude pair, the integer East/North/Zone triple, both or neither.
 */
using System.ComponentModel.DataAnnotations;

namespace MileTra.Model.Mdr
{
    public class AssetGeoAddress
    {
        [Key]
        public int GeoId { get; set; }
        public int? PhysicalAssetId { get; set; }
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }
        public int? East { get; set; }
        public int? North { get; set; }
        public int? Zone { get; set; }
    }
}
