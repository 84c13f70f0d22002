/*
 * Stores a copy of a PhysicalAssetLocation's fields with its own PhysclAsstLctnVrsnId and a link
 * back to that location. It carries no creation timestamp or creating user.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class PhysicalAssetLocationVersion
    {
        public int? LctnAddrssId { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime EffctvDt { get; set; }
        public int PhysclAsstId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int? GgrphcLctnId { get; set; }
        public int PhysclAsstLctnVrsnId { get; set; }
        public int PhysclAsstLctnId { get; set; }
        /// <summary>
        /// Here AddrssUsgTypId is optional and PhysclAsstId required, the reverse of the parent.
        /// </summary>
        public int? AddrssUsgTypId { get; set; }

        public virtual PhysicalAssetLocation PhysclAsstLctn { get; set; }
    }
}
