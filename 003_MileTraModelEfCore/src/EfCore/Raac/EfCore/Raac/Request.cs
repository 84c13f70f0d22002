/*
 * Request record keyed by RqstId, carrying requester, administrator, organization, facility and
 * program details, a role key, an XML payload and contact fields. Its type and status are required
 * lookups, and the link to an out-of-band key is optional.
 */
using System;

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class Request
    {
        public int RqstId { get; set; }
        public int? AdmnstrtrMdrPrtyId { get; set; }
        public string AdmnstrtrMdrPrtyNm { get; set; }
        /// <summary>
        /// CrtdDt, CrtnDttm and EffctvDt have no database default, so each must be set within the
        /// datetime column's range before saving.
        /// </summary>
        public DateTime CrtdDt { get; set; }
        public DateTime CrtnDttm { get; set; }
        public DateTime EffctvDt { get; set; }
        public string EmailShrtDscptn { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int? FacilityId { get; set; }
        public string FacilityName { get; set; }
        public string LnggOfCrrspndncShrtDscrptn { get; set; }
        public string MdrPrgrmEnNm { get; set; }
        public string MdrPrgrmFrNm { get; set; }
        public int MdrPrgrmId { get; set; }
        public int? MdrPrtyId { get; set; }
        public string MdrPrtyNm { get; set; }
        public string OrgnztnMdrPrtyEnNm { get; set; }
        public string OrgnztnMdrPrtyFrNm { get; set; }
        public int? OrgnztnMdrPrtyId { get; set; }
        public int? OutOfBandKeyId { get; set; }
        public int? RelationshipTypId { get; set; }
        /// <summary>
        /// Plain role string; it is not configured as a foreign key, so no constraint checks it.
        /// </summary>
        public string RoleKey { get; set; }
        public int RqstTypId { get; set; }
        public string RqstXml { get; set; }
        public string ShrtDscrptn { get; set; }
        public int SttsTypId { get; set; }
        public string TcktNmbr { get; set; }
        public string TlphnNmbr { get; set; }
        public DateTime? TrmntnDttm { get; set; }

        public virtual OutOfBandKey OutOfBandKey { get; set; }
        public virtual RequestType RqstTyp { get; set; }
        public virtual StatusType SttsTyp { get; set; }
    }
}
