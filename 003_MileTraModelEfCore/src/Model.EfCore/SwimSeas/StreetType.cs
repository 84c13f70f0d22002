/*
 * Holds one street type row: an integer id, paired En and Fr text values, an effective date, an
 * optional expiry date and its linked CivicAddress entities.
 */
using MileTra.Model.EfCore.Mdr;
using System;
using System.Collections.Generic;

namespace MileTra.Model.EfCore.SwimSeas
{
    public class StreetType
    {
        public StreetType()
        {
            // Starting with an empty set lets callers add addresses to a new instance without a
            // null check.
            this.CivicAddress = new HashSet<CivicAddress>();
        }

        public int StrtTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        /// <summary>
        /// Null means no expiry date is recorded.
        /// </summary>
        public DateTime? ExpryDt { get; set; }

        public virtual ICollection<CivicAddress> CivicAddress { get; set; }
    }
}
