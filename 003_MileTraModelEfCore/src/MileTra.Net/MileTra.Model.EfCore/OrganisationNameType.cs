/*
 * Lookup entity for organisation name types, holding bilingual codes, names and short descriptions
 * with effective and expiry dates.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class OrganisationNameType
    {
        public OrganisationNameType()
        {
            // Starts the collection empty so that names can be attached without a null check.
            OrganisationName = new HashSet<OrganisationName>();
        }

        public int OrgnstnNmTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }

        public virtual ICollection<OrganisationName> OrganisationName { get; set; }
    }
}
