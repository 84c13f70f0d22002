/*
 * Past state of an ExternalPhysicalAssetIdentifier: the same values minus CrtnDttm and CrtdUsrId,
 * plus ExtrnlPhysclAsstVrsnId, so several versions can share one ExtrnlPhysclAsstId.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class ExternalPhysicalAssetIdentifierVersion
    {
        public int PhysclAsstId { get; set; }
        public int ExtrnlIdTypId { get; set; }
        public string ExtrnlPhysclAsstIdVl { get; set; }
        public string LngDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int ExtrnlPhysclAsstId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public int ExtrnlPhysclAsstVrsnId { get; set; }

        /// <summary>
        /// Links back to the parent through ExtrnlPhysclAsstId.
        /// </summary>
        public virtual ExternalPhysicalAssetIdentifier ExtrnlPhysclAsst { get; set; }
    }
}
