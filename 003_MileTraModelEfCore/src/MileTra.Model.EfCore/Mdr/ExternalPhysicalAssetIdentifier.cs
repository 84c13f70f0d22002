/*
 * Entity tying an identifier value, ExtrnlPhsclAsstIdVl, to a PhysicalAsset through PhysclAsstId
 * and to an ExternalIdentifierType through ExtrnlIdTypId, with its own ExtrnlPhysclAsstId, a long
 * description, creation and modification stamps, effective and expiry dates, and a version
 * history.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class ExternalPhysicalAssetIdentifier
    {
        public ExternalPhysicalAssetIdentifier()
        {
            // The history set starts empty, so versions can be added to a new instance without a
            // null check.
            ExternalPhysicalAssetIdentifierVersion = new HashSet<ExternalPhysicalAssetIdentifierVersion>();
        }

        public int PhysclAsstId { get; set; }
        public int ExtrnlIdTypId { get; set; }
        public string ExtrnlPhsclAsstIdVl { get; set; }
        public string LngDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int ExtrnlPhysclAsstId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public string CrtdUsrId { get; set; }

        public virtual ExternalIdentifierType ExtrnlIdTyp { get; set; }
        public virtual PhysicalAsset PhysclAsst { get; set; }
        public virtual ICollection<ExternalPhysicalAssetIdentifierVersion> ExternalPhysicalAssetIdentifierVersion { get; set; }
    }
}
