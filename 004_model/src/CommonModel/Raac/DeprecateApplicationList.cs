/*
 * Flat record of one application's display data in English and French: names, codes, and short
 * descriptions for the text, link and image, keyed by RbacApplicationListId.
 */
namespace MileTra.Model.Raac
{
    public class DeprecateApplicationList
    {
        /// <summary>
        /// Because this is a non-nullable int, it reads as 0 when unset.
        /// </summary>
        public int RbacApplicationListId { get; set; }
        public string EnglishName { get; set; }
        public string EnglishUrlShortDescription { get; set; }
        public string FrenchName { get; set; }
        public string FrenchUrlShortDescription { get; set; }
        public string EnglishImageUrlShortDescription { get; set; }
        public string FrenchImageUrlShortDescription { get; set; }
        public string EnglishShortDescription { get; set; }
        public string FrenchShortDescription { get; set; }
        public string ApplicationEnglishCode { get; set; }
        public string ApplicationFrenchCode { get; set; }
    }
}
