/*
 * Holds one NAICS code together with its English and French titles, short titles and details text.
 */
#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class Naics2007
    {
        public string Code { get; set; }
        public string EnglishTitle { get; set; }
        public string FrenchTitle { get; set; }
        public string ShortEnglishTitle { get; set; }
        public string ShortFrenchTitle { get; set; }
        public string EnglishDetails { get; set; }
        public string FrenchDetails { get; set; }
    }
}
