/*
 * Describes a facility with its creation and modification audit fields and a validity window from
 * EffctvDt to an optional ExpryDt. It links to a PhysicalAsset and an optional FacilityType, and
 * holds FacilityVersion and IndustryClassification collections.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.EfCore.Mdr
{
    public partial class Facility
    {
        public Facility()
        {
            // Both collections start empty, so code can add to them on a new instance without a
            // null check.
            FacilityVersion = new HashSet<FacilityVersion>();
            IndustryClassification = new HashSet<IndustryClassification>();
        }

        public int PhysclAsstId { get; set; }
        public int? FcltyTypId { get; set; }
        public short? EmplyCntSmll { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime CrtnDttm { get; set; }

        public virtual FacilityType FcltyTyp { get; set; }
        public virtual PhysicalAsset PhysclAsst { get; set; }
        public virtual ICollection<FacilityVersion> FacilityVersion { get; set; }
        public virtual ICollection<IndustryClassification> IndustryClassification { get; set; }
    }
}
