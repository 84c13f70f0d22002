/*
 * Entity holding one saved state of a DeprecateInstrumentProgram, with the same keys and dates
 * plus InstrmntPrgrmVrsnId. InstrmntPrgrm leads back to the parent row.
 */
using System;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateInstrumentProgramVersion
    {
        public int PrgrmTypId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int InstrmntId { get; set; }
        public int InstrmntPrgrmId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int InstrmntPrgrmVrsnId { get; set; }

        public virtual DeprecateInstrumentProgram InstrmntPrgrm { get; set; }
    }
}
