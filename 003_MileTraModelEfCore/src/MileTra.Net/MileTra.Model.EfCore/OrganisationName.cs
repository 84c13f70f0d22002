/*
 * Entity for one name of an organisation, holding the full name, short name and acronym. It
 * carries language and name-type links plus a collection of name versions.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class OrganisationName
    {
        public OrganisationName()
        {
            // Starts the version collection empty so that new versions can be added directly.
            OrganisationNameVersion = new HashSet<OrganisationNameVersion>();
        }

        public int PrtyId { get; set; }
        public string Nm { get; set; }
        public string ShrtNm { get; set; }
        public string Acrnym { get; set; }
        public DateTime CrtnDttm { get; set; }
        public int OrgnstnNmTypId { get; set; }
        /// <summary>
        /// Identifies this name row. PrtyId alone is not enough, because one Organisation can hold
        /// several names.
        /// </summary>
        public int OrgnstnNmId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int LnggTypId { get; set; }

        public virtual LanguageType LnggTyp { get; set; }
        public virtual OrganisationNameType OrgnstnNmTyp { get; set; }
        /// <summary>
        /// Owning Organisation, joined through PrtyId.
        /// </summary>
        public virtual Organisation Prty { get; set; }
        public virtual ICollection<OrganisationNameVersion> OrganisationNameVersion { get; set; }
    }
}
