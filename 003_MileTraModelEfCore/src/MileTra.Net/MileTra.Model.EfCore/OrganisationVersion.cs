/*
 * Entity carrying a copy of an Organisation's descriptive fields and optional type ids, identified
 * by OrgnstnVrsnId.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class OrganisationVersion
    {
        public int PrtyId { get; set; }
        public int? OrgnstnTypId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public string BsnssActvtyLngDscrptn { get; set; }
        public decimal? FsclYrEndMnthDay { get; set; }
        public string FdrlWrkUndrtkngIndctr { get; set; }
        public int? OprtnTypId { get; set; }
        public int? BsnssOprtnDrtnTypId { get; set; }
        public int? CrprtnTypId { get; set; }
        public int? GovtOrgnstnTypId { get; set; }
        public int? JrsdctnTypId { get; set; }
        /// <summary>
        /// Own key of the version row. Several versions can share one PrtyId.
        /// </summary>
        public int OrgnstnVrsnId { get; set; }

        /// <summary>
        /// Owning Organisation, joined through PrtyId. No navigations to the lookup types are
        /// declared here.
        /// </summary>
        public virtual Organisation Prty { get; set; }
    }
}
