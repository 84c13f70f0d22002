/*
 * Flat entity pairing ActvPrtyId with InctvPrtyId under PrtyMppngId, with dates, audit columns and
 * LngDscrptn. Neither party id has a navigation, so the parties are not loaded through this class.
 */
using System;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecatePartyMapping
    {
        public int PrtyMppngId { get; set; }
        public int ActvPrtyId { get; set; }
        public int InctvPrtyId { get; set; }
        public DateTime EffctvDt { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public string LngDscrptn { get; set; }
    }
}
