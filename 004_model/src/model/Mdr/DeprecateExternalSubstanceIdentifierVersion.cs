/*
 * Version row of an external substance identifier, holding its type, substance, value, description
 * and validity window with a modification stamp, under its own ExtrnlSbstncVrsnId and linked back
 * to the parent through ExtrnlSbstncId.
 */
using System;

namespace MileTra.Model.Mdr
{
    public partial class DeprecateExternalSubstanceIdentifierVersion
    {
        public int ExtrnlIdTypId { get; set; }
        public int SbstncId { get; set; }
        public string ExtrnlSbstncIdVl { get; set; }
        public string LngDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int ExtrnlSbstncId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public int ExtrnlSbstncVrsnId { get; set; }

        public virtual DeprecateExternalSubstanceIdentifier ExtrnlSbstnc { get; set; }
    }
}
