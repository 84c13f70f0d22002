/*
 * External identifier for one DeprecateSubstance. ExtrnlIdTypId selects the ExternalIdentifierType
 * and ExtrnlSbstncIdVl holds the value itself. The entity also carries a long description, a
 * validity window, creation and modification stamps, version rows and links from substance names.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.Mdr
{
    public partial class DeprecateExternalSubstanceIdentifier
    {
        public DeprecateExternalSubstanceIdentifier()
        {
            DeprecateExternalSubstanceIdentifierVersion = new HashSet<DeprecateExternalSubstanceIdentifierVersion>();
            // Both sets start empty, so versions and name links can be added at once.
            DeprecateSubstanceNameExternalIdentifier = new HashSet<DeprecateSubstanceNameExternalIdentifier>();
        }

        public int ExtrnlIdTypId { get; set; }
        public int SbstncId { get; set; }
        /// <summary>
        /// Stored as a string, so identifier values with punctuation or leading zeros are kept
        /// exactly as written.
        /// </summary>
        public string ExtrnlSbstncIdVl { get; set; }
        public string LngDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int ExtrnlSbstncId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string CrtdUsrId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }

        public virtual ExternalIdentifierType ExtrnlIdTyp { get; set; }
        public virtual DeprecateSubstance Sbstnc { get; set; }
        public virtual ICollection<DeprecateExternalSubstanceIdentifierVersion> DeprecateExternalSubstanceIdentifierVersion { get; set; }
        public virtual ICollection<DeprecateSubstanceNameExternalIdentifier> DeprecateSubstanceNameExternalIdentifier { get; set; }
    }
}
