/*
 * Version row of an external waterbody identifier, with the same value, description and date
 * fields as the parent plus a modification stamp, identified by ExtrnlWtrbdyVrsnId and linked back
 * to the parent through ExtrnlWtrbdyId.
 */
using System;

namespace MileTra.Model.Mdr
{
    public partial class DeprecateExternalWaterbodyIdentifierVersion
    {
        public string ExtrnlIdTypId { get; set; }
        public int WtrbdyId { get; set; }
        public string ExtrnlWtrbdyIdVl { get; set; }
        public string LngDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int ExtrnlWtrbdyId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int ExtrnlWtrbdyVrsnId { get; set; }

        public virtual DeprecateExternalWaterbodyIdentifier ExtrnlWtrbdy { get; set; }
    }
}
