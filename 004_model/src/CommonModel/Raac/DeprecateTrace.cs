/*
 * Trace record with an id, a user IP address string, application text, a creation timestamp, a
 * byte payload and further descriptive strings.
 */
using System;

namespace MileTra.Model.Raac
{
    public class DeprecateTrace
    {
        public int TrcId { get; set; }
        public string UsrIpAddrssDscrptn { get; set; }
        public string ApplctnNm { get; set; }
        public DateTime ActnCrtnDttm { get; set; }
        public byte[] TckgObjct { get; set; }
        public string ArNm { get; set; }
        public string BgShrtDscrptn { get; set; }
        public string ApplctnBldKy { get; set; }
    }
}
