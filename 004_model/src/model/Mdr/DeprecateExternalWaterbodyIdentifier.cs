/*
 * External identifier for a DeprecateWaterbody, with its ExternalIdentifierType link, string
 * value, long description, validity window, creation and modification stamps, and version rows.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.Mdr
{
    public partial class DeprecateExternalWaterbodyIdentifier
    {
        public DeprecateExternalWaterbodyIdentifier()
        {
            // The set is empty at construction, so version rows can be added without a null check.
            DeprecateExternalWaterbodyIdentifierVersion = new HashSet<DeprecateExternalWaterbodyIdentifierVersion>();
        }

        public int ExtrnlIdTypId { get; set; }
        public int WtrbdyId { get; set; }
        /// <summary>
        /// Stored as a string, so values keep their leading zeros and any non-digit characters.
        /// </summary>
        public string ExtrnlWtrbdyIdVl { get; set; }
        public string LngDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int ExtrnlWtrbdyId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public string CrtdUsrId { get; set; }

        public virtual ExternalIdentifierType ExtrnlIdTyp { get; set; }
        public virtual DeprecateWaterbody Wtrbdy { get; set; }
        public virtual ICollection<DeprecateExternalWaterbodyIdentifierVersion> DeprecateExternalWaterbodyIdentifierVersion { get; set; }
    }
}
