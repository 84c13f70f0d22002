/*
 * Lookup of access authorization kinds referenced by DeprecateBusinessConsentAccountVersion rows,
 * with paired codes, names, descriptions and a validity window.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.Mdr
{
    public partial class DeprecateAccessAuthorizationType
    {
        public DeprecateAccessAuthorizationType()
        {
            // Initialised to an empty HashSet so each new instance can take child version rows at
            // once.
            DeprecateBusinessConsentAccountVersion = new HashSet<DeprecateBusinessConsentAccountVersion>();
        }

        public int AccssAthrztnTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        /// <summary>
        /// Nullable, so a row may be saved with no expiry, while a non-nullable EffctvDt reads as
        /// DateTime.MinValue if it is never set.
        /// </summary>
        public DateTime? ExpryDt { get; set; }

        public virtual ICollection<DeprecateBusinessConsentAccountVersion> DeprecateBusinessConsentAccountVersion { get; set; }
    }
}
