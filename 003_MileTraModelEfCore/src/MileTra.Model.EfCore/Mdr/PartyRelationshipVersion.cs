/*
 * Snapshot of PartyRelationship's columns under its own PrtyRltnshpVrsnId, pointing back through
 * PrtyRltnshpId and PrtyRltnshp. It omits CrtnDttm and CrtdUsrId, so among these types those
 * values are held only on the parent row.
 */
using System;

namespace MileTra.Model.EfCore.Mdr
{
    public class PartyRelationshipVersion
    {
        public int PrtyRltnshpId { get; set; }
        public int ObjctPrtyId { get; set; }
        public int PrtyRltnshpTypId { get; set; }
        public int SbjctPrtyId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int? OwnrshpStkTypId { get; set; }
        public int? RlTypId { get; set; }
        public int PrtyRltnshpVrsnId { get; set; }
        public string TtlNm { get; set; }
        public decimal? OwnrshpStkPrcntg { get; set; }

        public virtual PartyRelationship PrtyRltnshp { get; set; }
    }
}
