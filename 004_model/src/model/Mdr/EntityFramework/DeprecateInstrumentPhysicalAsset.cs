/*
 * Entity joining a PhysicalAsset to a DeprecateRegistrantInstrumentAccount by their two int keys.
 * It has an effective date, a nullable expiry date, and non-nullable termination and creation
 * timestamps that default to DateTime.MinValue.
 */
using System;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateInstrumentPhysicalAsset
    {
        public int PhysclAsstId { get; set; }
        public int RgstrntInstrmntAccntId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime TrmntnDttm { get; set; }
        public DateTime CrtnDttm { get; set; }

        public virtual PhysicalAsset PhysclAsst { get; set; }
        public virtual DeprecateRegistrantInstrumentAccount RgstrntInstrmntAccnt { get; set; }
    }
}
