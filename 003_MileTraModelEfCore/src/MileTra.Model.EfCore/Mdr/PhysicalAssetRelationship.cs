/*
 * Links two physical assets, one through PhysclAsstObjctId and one through PhysclAsstSbjctId,
 * under a relationship type. It also carries audit fields and a collection of version copies.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class PhysicalAssetRelationship
    {
        public PhysicalAssetRelationship()
        {
            PhysicalAssetRelationshipVersion = new HashSet<PhysicalAssetRelationshipVersion>();
        }

        /// <summary>
        /// Both ids are plain ints, and nothing in this class stops them from being equal or the
        /// same pair from being linked twice.
        /// </summary>
        public int PhysclAsstObjctId { get; set; }
        public int PhysclAsstSbjctId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public int PhysclAsstRltnshpTypId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string CrtdUsrId { get; set; }
        public int PhysclAsstRltnshpId { get; set; }

        public virtual PhysicalAsset PhysclAsstObjct { get; set; }
        public virtual PhysicalAssetRelationshipType PhysclAsstRltnshpTyp { get; set; }
        public virtual PhysicalAsset PhysclAsstSbjct { get; set; }
        public virtual ICollection<PhysicalAssetRelationshipVersion> PhysicalAssetRelationshipVersion { get; set; }
    }
}
