/*
 * Repeats Facility's type, count, modification and date fields under its own FcltyVrsnId, and
 * leaves out the creation audit pair. Its PhysclAsst navigation refers to a Facility, not a
 * PhysicalAsset.
 */
using System;

namespace MileTra.Model.EfCore.Mdr
{
    public partial class FacilityVersion
    {
        public int PhysclAsstId { get; set; }
        public int? FcltyTypId { get; set; }
        public short? EmplyCntSmll { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int FcltyVrsnId { get; set; }

        public virtual Facility PhysclAsst { get; set; }
    }
}
