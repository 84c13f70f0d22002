/*
 * Entity tying an identifier value, ExtrnlPrtyIdVl, to a Party through PrtyId and to an
 * ExternalIdentifierType through ExtrnlIdTypId, with its own ExtrnlPrtyId, a long description,
 * creation and modification stamps, effective and expiry dates, and an
 * ExternalPartyIdentifierVersion history.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class ExternalPartyIdentifier
    {
        public ExternalPartyIdentifier()
        {
            // The history starts empty rather than null.
            ExternalPartyIdentifierVersion = new HashSet<ExternalPartyIdentifierVersion>();
        }

        public int PrtyId { get; set; }
        public int ExtrnlIdTypId { get; set; }
        public string ExtrnlPrtyIdVl { get; set; }
        public string LngDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int ExtrnlPrtyId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string CrtdUsrId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }

        public virtual ExternalIdentifierType ExtrnlIdTyp { get; set; }
        public virtual Party Prty { get; set; }
        public virtual ICollection<ExternalPartyIdentifierVersion> ExternalPartyIdentifierVersion { get; set; }
    }
}
