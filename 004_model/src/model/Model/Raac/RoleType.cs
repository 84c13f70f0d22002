/*
 * Holds one RoleType lookup row with En/Fr code, name and short-description text, a required
 * EffctvDt and a nullable ExpryDt. It has no constructor, key attribute or navigations.
 */
using System;

namespace MileTra.Model.Raac
{
    public class RoleType
    {
        public int RlTypId { get; set; }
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
