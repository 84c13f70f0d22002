/*
 * Copy of a PhysicalAssetRelationship's ids, type and effective period with its own
 * PhysclAsstRltnshpVrsnId. It lacks CrtnDttm and CrtdUsrId and reaches the assets only through its
 * parent relationship.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class PhysicalAssetRelationshipVersion
    {
        public int PhysclAsstObjctId { get; set; }
        public int PhysclAsstSbjctId { get; set; }
        public int PhysclAsstRltnshpTypId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int PhysclAsstRltnshpId { get; set; }
        public int PhysclAsstRltnshpVrsnId { get; set; }

        public virtual PhysicalAssetRelationship PhysclAsstRltnshp { get; set; }
    }
}
