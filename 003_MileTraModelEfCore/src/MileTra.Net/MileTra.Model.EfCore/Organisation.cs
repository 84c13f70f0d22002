/*
 * Entity for an organisation keyed by PrtyId and linked to its Party. It holds nullable foreign
 * keys to six lookup types, each with a matching navigation property. It owns collections of
 * events, names and versions.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class Organisation
    {
        public Organisation()
        {
            // All three child collections start out empty rather than null, so a new Organisation
            // can take children before it is saved.
            OrganisationEvent = new HashSet<OrganisationEvent>();
            OrganisationName = new HashSet<OrganisationName>();
            OrganisationVersion = new HashSet<OrganisationVersion>();
        }

        /// <summary>
        /// The key is shared with Party, so the Prty navigation and this value refer to the same
        /// row.
        /// </summary>
        public int PrtyId { get; set; }
        /// <summary>
        /// Nullable, like the other type ids below. A null value means there is no related lookup
        /// row, and the matching navigation then stays null.
        /// </summary>
        public int? OrgnstnTypId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public string BsnssActvtyLngDscrptn { get; set; }
        public decimal? FsclYrEndMnthDay { get; set; }
        public string FdrlWrkUndrtkngIndctr { get; set; }
        public int? OprtnTypId { get; set; }
        public int? BsnssOprtnDrtnTypId { get; set; }
        public int? JrsdctnTypId { get; set; }
        public int? GovtOrgnstnTypId { get; set; }
        public int? CrprtnTypId { get; set; }

        public virtual BusinessOperationDurationType BsnssOprtnDrtnTyp { get; set; }
        public virtual CorporationType CrprtnTyp { get; set; }
        public virtual GovernmentOrganisationType GovtOrgnstnTyp { get; set; }
        public virtual JurisdictionType JrsdctnTyp { get; set; }
        public virtual OperationType OprtnTyp { get; set; }
        public virtual OrganisationType OrgnstnTyp { get; set; }
        /// <summary>
        /// Party row that shares this organisation's PrtyId.
        /// </summary>
        public virtual Party Prty { get; set; }
        public virtual ICollection<OrganisationEvent> OrganisationEvent { get; set; }
        public virtual ICollection<OrganisationName> OrganisationName { get; set; }
        public virtual ICollection<OrganisationVersion> OrganisationVersion { get; set; }
    }
}
