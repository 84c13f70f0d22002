/*
 * Past state of an Equipment: its values minus the creation stamps, plus EqpmntVrsnId.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class EquipmentVersion
    {
        public int PhysclAsstId { get; set; }
        public int EqpmntTypId { get; set; }
        public string EqpmntBsnssId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int EqpmntVrsnId { get; set; }

        /// <summary>
        /// Typed Equipment, not PhysicalAsset, and linked through PhysclAsstId, so several versions
        /// can point at one Equipment.
        /// </summary>
        public virtual Equipment PhysclAsst { get; set; }
    }
}
