/*
 * Entity carrying a copy of an organisation event's fields under its own OrgnstnEvntVersnId.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class OrganisationEventVersion
    {
        public int PrtyId { get; set; }
        public int JrsdctnTypId { get; set; }
        public int OrgnstnEvntTypId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public int OrgnstnEvntVersnId { get; set; }
        /// <summary>
        /// Points back to OrganisationEvent.OrgnstinEvntId, keeping the event's own spelling of the
        /// name.
        /// </summary>
        public int OrgnstinEvntId { get; set; }

        public virtual OrganisationEvent OrgnstinEvnt { get; set; }
    }
}
