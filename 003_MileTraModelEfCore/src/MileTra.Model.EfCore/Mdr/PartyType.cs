/*
 * Lookup row for Party.PrtyTypId with En and Fr pairs of code, name and short description, an
 * EffctvDt and a nullable ExpryDt; its Party collection, started empty by the constructor, is the
 * inverse of Party.PrtyTyp.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.EfCore.Mdr
{
    public class PartyType
    {
        public PartyType()
        {
            Party = new HashSet<Party>();
        }

        public int PrtyTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }

        public virtual ICollection<Party> Party { get; set; }
    }
}
