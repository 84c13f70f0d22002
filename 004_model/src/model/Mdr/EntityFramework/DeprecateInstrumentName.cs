/*
 * Entity for one instrument name, with Nm and NmAcrnym text in the language that LnggTypId
 * selects. It also holds dates, audit columns and a set of DeprecateInstrumentNameVersion rows.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateInstrumentName
    {
        public DeprecateInstrumentName()
        {
            // Empty on construction, so name versions can be added without a null check.
            DeprecateInstrumentNameVersion = new HashSet<DeprecateInstrumentNameVersion>();
        }

        public string Nm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string NmAcrnym { get; set; }
        public DateTime CrtnDttm { get; set; }
        public int InstrmntId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string CrtdUsrId { get; set; }
        /// <summary>
        /// Because the language is a column, one instrument can hold several name rows, each under
        /// its own InstrmntNmId.
        /// </summary>
        public int LnggTypId { get; set; }
        public int InstrmntNmId { get; set; }

        public virtual DeprecateInstrument Instrmnt { get; set; }
        public virtual LanguageType LnggTyp { get; set; }
        public virtual ICollection<DeprecateInstrumentNameVersion> DeprecateInstrumentNameVersion { get; set; }
    }
}
