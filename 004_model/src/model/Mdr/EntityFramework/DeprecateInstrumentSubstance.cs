/*
 * Entity tying a DeprecateSubstance to an instrument, optionally with a
 * DeprecateSubstancePartType. It holds dates, audit columns and a set of
 * DeprecateInstrumentSubstanceVersion rows.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateInstrumentSubstance
    {
        public DeprecateInstrumentSubstance()
        {
            // Starts empty, so substance versions can be added before saving.
            DeprecateInstrumentSubstanceVersion = new HashSet<DeprecateInstrumentSubstanceVersion>();
        }

        public int SbstncId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime CrtnDttm { get; set; }
        public int InstrmntId { get; set; }
        public int InstrmntSbstncId { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        /// <summary>
        /// SbstncPrtTypId is nullable, so a row may have no part type; SbstncPrtTyp is then null.
        /// </summary>
        public int? SbstncPrtTypId { get; set; }

        public virtual DeprecateInstrument Instrmnt { get; set; }
        public virtual DeprecateSubstance Sbstnc { get; set; }
        public virtual DeprecateSubstancePartType SbstncPrtTyp { get; set; }
        public virtual ICollection<DeprecateInstrumentSubstanceVersion> DeprecateInstrumentSubstanceVersion { get; set; }
    }
}
