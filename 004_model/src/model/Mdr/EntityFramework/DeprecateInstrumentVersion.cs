/*
 * Entity holding one saved state of a DeprecateInstrument. It repeats the parent's scalar columns
 * and adds InstrmntVrsnId to tell versions of the same InstrmntId apart. Instrmnt is its only
 * navigation, so type lookups are reached through the parent.
 */
using System;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateInstrumentVersion
    {
        public int InstrmntId { get; set; }
        public int? InstrmntTypId { get; set; }
        public int? ActTypId { get; set; }
        public int? PrdcssrInstrmntId { get; set; }
        public string InstrmntVrsn { get; set; }
        public DateTime PblctnDt { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string ShrtDscrptn { get; set; }
        public string EnblngSctnCd { get; set; }
        public string CnfdntltyRqstActSctnCd { get; set; }
        public string CndnGzttVlmNmbr { get; set; }
        public string CndnGzttIssNmbr { get; set; }
        public DateTime InstrmntRfrncEffctvDt { get; set; }
        public DateTime? InstrmntRfrncExpryDt { get; set; }
        public string RspnsDdlnDtShrtDscrptn { get; set; }
        public int? DtCllctnFrqncyTypId { get; set; }
        public int? DtCllctnApprchTypId { get; set; }
        public int? CndnGzttPrtTypId { get; set; }
        /// <summary>
        /// Only modification audit columns are kept here; creation time and user stay on the parent
        /// instrument.
        /// </summary>
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int InstrmntVrsnId { get; set; }

        public virtual DeprecateInstrument Instrmnt { get; set; }
    }
}
