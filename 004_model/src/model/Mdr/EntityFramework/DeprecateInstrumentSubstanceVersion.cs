/*
 * Entity holding one saved state of a DeprecateInstrumentSubstance: the same keys, dates and
 * optional part type, plus InstrmntSbstncVrsnId. InstrmntSbstnc leads back to the parent row.
 */
using System;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateInstrumentSubstanceVersion
    {
        public int SbstncId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int? SbstncPrtTypId { get; set; }
        public int InstrmntId { get; set; }
        public int InstrmntSbstncId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int InstrmntSbstncVrsnId { get; set; }

        public virtual DeprecateInstrumentSubstance InstrmntSbstnc { get; set; }
    }
}
