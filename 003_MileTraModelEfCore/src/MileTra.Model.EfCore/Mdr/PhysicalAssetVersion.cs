/*
 * Copy of a PhysicalAsset's descriptive fields with its own PhysclAsstVrsnId and a link back to
 * that asset. It carries no CrtnDttm or CrtdUsrId.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class PhysicalAssetVersion
    {
        public int PhysclAsstId { get; set; }
        /// <summary>
        /// RgstrtnNmbr and BsnssOprtnDrtnTypId keep the same nullable types as on the asset, so
        /// values copy across directly.
        /// </summary>
        public int? RgstrtnNmbr { get; set; }
        public int PhysclAsstTypId { get; set; }
        public DateTime? InOprtnSncDt { get; set; }
        public string FdrlWrkUndrtkngIndctr { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public int PhysclAsstVrsnId { get; set; }
        public int? BsnssOprtnDrtnTypId { get; set; }
        public string LngDscrptn { get; set; }
        public string PrtbltyIndctr { get; set; }

        public virtual PhysicalAsset PhysclAsst { get; set; }
    }
}
