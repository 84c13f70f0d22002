/*
 * Snapshot of Party's scalar columns without CrtnDttm and CrtdUsrId, keyed by PrtyVrsnId and
 * linked back through PrtyId and Prty.
 */
using System;

namespace MileTra.Model.EfCore.Mdr
{
    public class PartyVersion
    {
        public int PrtyId { get; set; }
        public int PrtyTypId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int PrtyVrsnId { get; set; }

        public virtual Party Prty { get; set; }
    }
}
