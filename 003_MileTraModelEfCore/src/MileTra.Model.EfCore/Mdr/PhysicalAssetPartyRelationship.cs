/*
 * Connects a physical asset to a Party under an OwnershipRelationshipType, with a TtlNm string, an
 * effective period and audit fields. The version collection holds copies of these rows.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class PhysicalAssetPartyRelationship
    {
        /// <summary>
        /// The collection is empty at construction, so versions can be added without a null check.
        /// </summary>
        public PhysicalAssetPartyRelationship()
        {
            PhysicalAssetPartyRelationshipVersion = new HashSet<PhysicalAssetPartyRelationshipVersion>();
        }

        public int PrtyId { get; set; }
        public int PhysclAsstId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public int OwnrshpRltnshpTypId { get; set; }
        public string TtlNm { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        /// <summary>
        /// PhysicalAssetPartyRelationshipVersion has a field of the same name.
        /// </summary>
        public int PhysclAsstPrtyRltnshpId { get; set; }

        public virtual OwnershipRelationshipType OwnrshpRltnshpTyp { get; set; }
        public virtual PhysicalAsset PhysclAsst { get; set; }
        public virtual Party Prty { get; set; }
        public virtual ICollection<PhysicalAssetPartyRelationshipVersion> PhysicalAssetPartyRelationshipVersion { get; set; }
    }
}
