/*
 * Entity holding one saved state of a DeprecateInstrumentName: Nm, NmAcrnym, dates, language and
 * keys, plus InstrmntNmVrsnId. InstrmntNm leads back to the parent name.
 */
using System;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateInstrumentNameVersion
    {
        public string Nm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string NmAcrnym { get; set; }
        public int InstrmntId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public int LnggTypId { get; set; }
        public int InstrmntNmId { get; set; }
        public int InstrmntNmVrsnId { get; set; }

        public virtual DeprecateInstrumentName InstrmntNm { get; set; }
    }
}
