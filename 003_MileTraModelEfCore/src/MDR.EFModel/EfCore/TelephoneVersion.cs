/*
 * History row for a Telephone that repeats its type, party, number, dates and modifier, is
 * identified by TlphnVrsnId and links back through Tlphn to the Telephone with the matching
 * TlphnId.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public class TelephoneVersion
    {
        public int TlphnId { get; set; }
        public int TlphnTypId { get; set; }
        public int PrtyId { get; set; }
        public string LclNmbr { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int TlphnVrsnId { get; set; }

        public virtual Telephone Tlphn { get; set; }
    }
}
