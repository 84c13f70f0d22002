/*
 * Copy of a PhysicalAssetPartyRelationship's fields with its own PhysclAsstPrtyRltnshpVrsnId.
 * PrtyId, PhysclAsstId and OwnrshpRltnshpTypId are plain ints with no navigation here, so from
 * this class only the parent row is reachable.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class PhysicalAssetPartyRelationshipVersion
    {
        public string TtlNm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int PhysclAsstPrtyRltnshpId { get; set; }
        public int PhysclAsstPrtyRltnshpVrsnId { get; set; }
        public int PhysclAsstId { get; set; }
        public int PrtyId { get; set; }
        public int OwnrshpRltnshpTypId { get; set; }

        public virtual PhysicalAssetPartyRelationship PhysclAsstPrtyRltnshp { get; set; }
    }
}
