/*
 * Past state of an ExternalPartyIdentifier: the same values minus the creation stamps, plus
 * ExtrnlPrtyVrsnId; several versions can carry one ExtrnlPrtyId, matching the parent's version
 * collection.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class ExternalPartyIdentifierVersion
    {
        public int PrtyId { get; set; }
        public int ExtrnlIdTypId { get; set; }
        public string ExtrnlPrtyIdVl { get; set; }
        public string LngDscrptn { get; set; }
        public int ExtrnlPrtyId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int ExtrnlPrtyVrsnId { get; set; }

        public virtual ExternalPartyIdentifier ExtrnlPrty { get; set; }
    }
}
