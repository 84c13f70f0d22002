/*
 * Entity for one row of the AL_ActivityLog table as mapped in GaltetroContext, keyed by
 * ActivityLogId. Apart from the key, every member is a string, including the dates, times, IP
 * addresses and port, so values are stored and compared as text up to the lengths set in the
 * mapping. The members prefixed Cs and S map to snake case columns such as cs_host and s_datetime.
 */
#nullable disable

namespace MileTra.Model.EfCore.Galtetro
{
    public class AlActivityLog
    {
        public int ActivityLogId { get; set; }
        public string CredentialIssuer { get; set; }
        public string Credential { get; set; }
        public string CredentialStartDate { get; set; }
        public string CredentialEndDate { get; set; }
        public string ProgramCode { get; set; }
        public string Reason { get; set; }
        public string SDatetime { get; set; }
        public string CIp { get; set; }
        public string SSitename { get; set; }
        public string SComputername { get; set; }
        public string SIp { get; set; }
        public string SPort { get; set; }
        public string CsMethod { get; set; }
        public string CsUriStem { get; set; }
        public string CsUriQuery { get; set; }
        public string CsVersion { get; set; }
        public string CsHost { get; set; }
        public string CsUserAgent { get; set; }
        public string CsReferer { get; set; }
    }
}
