/*
 * Entity with an effective date, a nullable expiry date, creation and termination timestamps, and
 * a link to a DeprecateIndustrySectorType through IndrySectorTypId.
 */
using System;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateInstrumentIndustrySector
    {
        public DateTime? ExpryDt { get; set; }
        public DateTime InstrumentIndustrySectorTrmntnDttm { get; set; }
        public DateTime InstrumentIndustrySectorCrtnDttm { get; set; }
        public int IndrySectorTypId { get; set; }
        public DateTime EffctvDt { get; set; }

        public virtual DeprecateIndustrySectorType IndrySectorTyp { get; set; }
    }
}
