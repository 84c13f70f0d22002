/*
 * Holds one CanadianGazettePartType lookup row. It has an int key, En/Fr code, name and
 * short-description strings, a required EffctvDt and a nullable ExpryDt, and no navigation
 * collections.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MileTra.Model.Mdr
{
    public class CanadianGazettePartType
    {
        public CanadianGazettePartType()
        { }

        [Key]
        public int CndnGzttPrtTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
    }
}
