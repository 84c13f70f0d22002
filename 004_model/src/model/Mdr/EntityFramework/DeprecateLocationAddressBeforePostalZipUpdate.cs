/*
 * Flat entity with the columns of a location address row: PlcNm, PstlZpCd, MncpltyNm, country and
 * subdivision type ids, dates and audit fields. It has no navigations.
 */
using System;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateLocationAddressBeforePostalZipUpdate
    {
        public int LctnAddrssId { get; set; }
        /// <summary>
        /// UntIntrcmNmbr is a nullable short, so it cannot hold values above 32767.
        /// </summary>
        public short? UntIntrcmNmbr { get; set; }
        public string PlcNm { get; set; }
        public string PstlZpCd { get; set; }
        public string MncpltyNm { get; set; }
        public int? CntrySbdvsnTypId { get; set; }
        public DateTime EffctvDt { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string AddtnlLngDscrptn { get; set; }
        public int? CntryTypId { get; set; }
    }
}
