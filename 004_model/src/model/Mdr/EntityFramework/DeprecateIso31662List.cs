/*
 * Flat entity keyed by Id giving a subdivision name for an ISO 3166-2 code in a LanguageCode, with
 * a nullable RomanizationSystemId.
 */
#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateIso31662List
    {
        public int Id { get; set; }
        public string Iso31661Alpha2Code { get; set; }
        public string Iso31662Code { get; set; }
        public string LanguageCode { get; set; }
        public int? RomanizationSystemId { get; set; }
        public string SubdivisionName { get; set; }
    }
}
