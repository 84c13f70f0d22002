/*
 * Holds one CountryType lookup row with En/Fr text and a date range. Its CountrySubdivisionType
 * collection is the reverse side of CountrySubdivisionType.CntryTyp, and LocationAddress lists the
 * addresses that refer to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public class CountryType
    {
        /// <summary>
        /// Both collections start empty, so a new instance can be added to or enumerated without a
        /// null check.
        /// </summary>
        public CountryType()
        {
            CountrySubdivisionType = new HashSet<CountrySubdivisionType>();
            LocationAddress = new HashSet<LocationAddress>();
        }

        [Key]
        public int CntryTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }

        public virtual ICollection<CountrySubdivisionType> CountrySubdivisionType { get; set; }
        public virtual ICollection<LocationAddress> LocationAddress { get; set; }
    }
}
