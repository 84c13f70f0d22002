/*
 * Entity assigning a DeprecateProgramType to an instrument through PrgrmTypId and InstrmntId. It
 * holds dates, audit columns and a set of DeprecateInstrumentProgramVersion rows.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateInstrumentProgram
    {
        public DeprecateInstrumentProgram()
        {
            // Empty set on construction, so program versions can be added at once.
            DeprecateInstrumentProgramVersion = new HashSet<DeprecateInstrumentProgramVersion>();
        }

        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime CrtnDttm { get; set; }
        public int InstrmntPrgrmId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public string CrtdUsrId { get; set; }
        /// <summary>
        /// PrgrmTypId and InstrmntId are non-nullable, so every row names both a program type and
        /// an instrument.
        /// </summary>
        public int PrgrmTypId { get; set; }
        public int InstrmntId { get; set; }

        public virtual DeprecateInstrument Instrmnt { get; set; }
        public virtual DeprecateProgramType PrgrmTyp { get; set; }
        public virtual ICollection<DeprecateInstrumentProgramVersion> DeprecateInstrumentProgramVersion { get; set; }
    }
}
