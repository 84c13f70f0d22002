/*
 * Flat entity keyed by Id that pairs an ISO 3166-2 code with its alpha-2 country code, a regional
 * division and a category.
 */
#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateIso31662Category
    {
        public int Id { get; set; }
        public string Iso31661Alpha2Code { get; set; }
        public string Iso31662Code { get; set; }
        public string RegionalDivision { get; set; }
        public string SubdivisionCategory { get; set; }
    }
}
