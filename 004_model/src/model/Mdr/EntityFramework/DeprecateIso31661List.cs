/*
 * Flat entity for an ISO 3166-1 country row: codes, English and French names and remarks, and an
 * Independent value. All are strings, and the class has no navigations.
 */
#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateIso31661List
    {
        public string Alpha2 { get; set; }
        public string Alpha3 { get; set; }
        /// <summary>
        /// Numeric3 is a string, so a code with leading zeros keeps them.
        /// </summary>
        public string Numeric3 { get; set; }
        public string EnglishShortName { get; set; }
        public string EnglishFullName { get; set; }
        public string EnglishRemark { get; set; }
        public string FrenchShortName { get; set; }
        public string FrenchFullName { get; set; }
        public string FrenchRemark { get; set; }
        public string Independent { get; set; }
    }
}
