/*
 * Represents one event row tied to a physical asset and an event type. It keeps a set of
 * PhysicalAssetEventVersion rows that repeat most of its fields.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class PhysicalAssetEvent
    {
        /// <summary>
        /// The version collection starts empty, so versions can be added at once. Adding the same
        /// instance twice leaves one entry.
        /// </summary>
        public PhysicalAssetEvent()
        {
            PhysicalAssetEventVersion = new HashSet<PhysicalAssetEventVersion>();
        }

        public DateTime? PhysclAsstEvntDt { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string LngDscrptn { get; set; }
        public int PhysclAsstId { get; set; }
        public int PhysclAsstEvntTypId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string CrtdUsrId { get; set; }
        public int PhysclAsstEvntId { get; set; }
        /// <summary>
        /// EndDt and PhysclAsstEvntDt are nullable, unlike EffctvDt, so either may be absent.
        /// </summary>
        public DateTime? EndDt { get; set; }

        public virtual PhysicalAsset PhysclAsst { get; set; }
        public virtual PhysicalAssetEventType PhysclAsstEvntTyp { get; set; }
        public virtual ICollection<PhysicalAssetEventVersion> PhysicalAssetEventVersion { get; set; }
    }
}
