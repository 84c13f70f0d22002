/*
 * Flat record of one access request. It combines a ticket code, request and status type ids with
 * English and French status text, a contact email and phone, party, organization and administrator
 * ids with their names, program names, the correspondence language and raw RequestData.
 */
using System;

namespace MileTra.Model.Raac
{
    public class DeprecateRequestAccess
    {
        public string TcktCd { get; set; }
        public int RqstTypId { get; set; }
        public int SttsTypId { get; set; }
        public string StatusEn { get; set; }
        public string StatusFr { get; set; }
        public string EmailShrtDscptn { get; set; }
        /// <summary>
        /// Held as a long, so the phone number keeps no leading zeros, spaces or punctuation.
        /// </summary>
        public long TlphnNmbr { get; set; }
        public int? MdrPrtyId { get; set; }
        public string MdrPrtyNm { get; set; }
        public int? OrgnztnMdrPrtyId { get; set; }
        public string OrgnztnMdrPrtyEnNm { get; set; }
        public string OrgnztnMdrPrtyFrNm { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime RequestCreatedDate { get; set; }
        public int? AdmnstrtrMdrPrtyId { get; set; }
        public string AdmnstrtrMdrPrtyNm { get; set; }
        public int MdrPrgrmId { get; set; }
        public string MdrPrgrmEnNm { get; set; }
        public string MdrPrgrmFrNm { get; set; }
        public string LnggOfCrrspndncShrtDscrptn { get; set; }
        public string ShrtDscrptn { get; set; }
        public int RqstId { get; set; }
        public string RequestData { get; set; }
    }
}
