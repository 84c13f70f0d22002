/*
 * Entity for equipment stored against a PhysicalAsset by PhysclAsstId, with EqpmntTypId,
 * EqpmntBsnssId, creation and modification stamps, effective and expiry dates, a Stack navigation
 * and an EquipmentVersion history.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class Equipment
    {
        public Equipment()
        {
            // The history starts as an empty set, so versions can be added to a new Equipment
            // directly.
            EquipmentVersion = new HashSet<EquipmentVersion>();
        }

        public int PhysclAsstId { get; set; }
        public int EqpmntTypId { get; set; }
        public string EqpmntBsnssId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }

        public virtual PhysicalAsset PhysclAsst { get; set; }
        public virtual Stack Stack { get; set; }
        public virtual ICollection<EquipmentVersion> EquipmentVersion { get; set; }
    }
}
