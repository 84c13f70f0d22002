/*
 * Flat audit record with an id, a user account id, application, service and operation text, a
 * record id, a logged time and a raw byte payload.
 */
using System;

namespace MileTra.Model.Raac
{
    public class DeprecateAudit
    {
        public int AdtId { get; set; }
        public int UsrAccntId { get; set; }
        public string ApplctnNm { get; set; }
        public string ApplctnShrtDscrptn { get; set; }
        public string SrvcNm { get; set; }
        public string OprtnLngDscrptn { get; set; }
        public int RcrdId { get; set; }
        public DateTime LggdDt { get; set; }
        /// <summary>
        /// The byte array is held by reference and stays null until set.
        /// </summary>
        public byte[] RqstdPckgObjct { get; set; }
    }
}
