/*
 * Dated row for a registrant instrument account contact, with a validity window plus separate
 * termination and creation timestamps, where the termination timestamp is non-nullable.
 */
using System;

namespace MileTra.Model.Mdr
{
    public partial class DeprecateContactAddress
    {
        public int RgstrntInstrmntAccntCntctId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime TrmntnDttm { get; set; }
        public DateTime CrtnDttm { get; set; }

        public virtual DeprecateRegistrantInstrumentAccountContact RgstrntInstrmntAccntCntct { get; set; }
    }
}
