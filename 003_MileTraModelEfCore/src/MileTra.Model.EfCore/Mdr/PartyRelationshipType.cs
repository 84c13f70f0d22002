/*
 * Lookup row for PartyRelationship with En and Fr pairs of code, name and short description, an
 * EffctvDt and a nullable ExpryDt; the constructor starts the inverse PartyRelationship collection
 * empty.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.EfCore.Mdr
{
    public class PartyRelationshipType
    {
        public PartyRelationshipType()
        {
            PartyRelationship = new HashSet<PartyRelationship>();
        }

        public int PrtyRltnshpTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }

        public virtual ICollection<PartyRelationship> PartyRelationship { get; set; }
    }
}
