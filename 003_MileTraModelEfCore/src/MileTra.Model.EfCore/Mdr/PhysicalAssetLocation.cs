/*
 * Links a physical asset to a location under a required AddrssUsgTypId. LctnAddrssId, GgrphcLctnId
 * and PhysclAsstId are nullable ints, so a row may lack any of those links, and the version
 * collection keeps copies of the row.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class PhysicalAssetLocation
    {
        public PhysicalAssetLocation()
        {
            PhysicalAssetLocationVersion = new HashSet<PhysicalAssetLocationVersion>();
        }

        public int? LctnAddrssId { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime EffctvDt { get; set; }
        public int PhysclAsstLctnId { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int? GgrphcLctnId { get; set; }
        public DateTime CrtnDttm { get; set; }
        /// <summary>
        /// PhysclAsstId is int? here but int in PhysicalAssetLocationVersion, so copying it into a
        /// version needs a null check, because .Value on a null throws InvalidOperationException.
        /// </summary>
        public int? PhysclAsstId { get; set; }
        public int AddrssUsgTypId { get; set; }

        public virtual AddressUsageType AddrssUsgTyp { get; set; }
        public virtual GeographicLocation GgrphcLctn { get; set; }
        public virtual LocationAddress LctnAddrss { get; set; }
        public virtual PhysicalAsset PhysclAsst { get; set; }
        public virtual ICollection<PhysicalAssetLocationVersion> PhysicalAssetLocationVersion { get; set; }
    }
}
