/*
 * Entity for a dated event of an organisation. It links to the event type, the jurisdiction type
 * and the owning Organisation, and it owns a collection of versions.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class OrganisationEvent
    {
        public OrganisationEvent()
        {
            // Starts the version collection empty so that versions can be added directly.
            OrganisationEventVersion = new HashSet<OrganisationEventVersion>();
        }

        public DateTime OrgnstnEvntDt { get; set; }
        public DateTime CrtnDttm { get; set; }
        public int PrtyId { get; set; }
        public int JrsdctnTypId { get; set; }
        public int OrgnstnEvntTypId { get; set; }
        public int OrgnstinEvntId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string CrtdUsrId { get; set; }
        /// <summary>
        /// The only optional number on the event, left null when no sequence is recorded.
        /// </summary>
        public int? OrgsntEvntSqnc { get; set; }

        public virtual JurisdictionType JrsdctnTyp { get; set; }
        public virtual OrganisationEventType OrgnstnEvntTyp { get; set; }
        /// <summary>
        /// Typed as Organisation, not Party, and joined through PrtyId.
        /// </summary>
        public virtual Organisation Prty { get; set; }
        public virtual ICollection<OrganisationEventVersion> OrganisationEventVersion { get; set; }
    }
}
