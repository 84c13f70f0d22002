/*
 * Represents one physical asset row as a mutable entity: scalar properties hold its stored values,
 * and virtual navigation properties reach its PhysicalAssetType, an Equipment, a Facility and ten
 * collections of related rows such as names, locations, events, party links and versions. Being
 * partial, the class can take further members from another part.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class PhysicalAsset
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so related rows can be added to a new asset
        /// without a null check. A HashSet keeps a given instance only once, so adding the same
        /// object twice leaves one entry.
        /// </summary>
        public PhysicalAsset()
        {
            ExternalPhysicalAssetIdentifier = new HashSet<ExternalPhysicalAssetIdentifier>();
            OperatingSchedule = new HashSet<OperatingSchedule>();
            Permit = new HashSet<Permit>();
            PhysicalAssetEvent = new HashSet<PhysicalAssetEvent>();
            PhysicalAssetLocation = new HashSet<PhysicalAssetLocation>();
            PhysicalAssetName = new HashSet<PhysicalAssetName>();
            PhysicalAssetPartyRelationship = new HashSet<PhysicalAssetPartyRelationship>();
            // Both collections hold PhysicalAssetRelationship rows. Their suffixes Objct and Sbjct
            // match the PhysclAsstObjct and PhysclAsstSbjct navigations on that class, so one
            // relationship row can appear under two different assets.
            PhysicalAssetRelationshipPhysclAsstObjct = new HashSet<PhysicalAssetRelationship>();
            PhysicalAssetRelationshipPhysclAsstSbjct = new HashSet<PhysicalAssetRelationship>();
            PhysicalAssetVersion = new HashSet<PhysicalAssetVersion>();
        }

        public int PhysclAsstId { get; set; }
        public int? RgstrtnNmbr { get; set; }
        public string LngDscrptn { get; set; }
        public int PhysclAsstTypId { get; set; }
        public DateTime? InOprtnSncDt { get; set; }
        public string FdrlWrkUndrtkngIndctr { get; set; }
        /// <summary>
        /// EffctvDt is a non-nullable DateTime and holds default(DateTime) until it is set, while
        /// ExpryDt and InOprtnSncDt may be null.
        /// </summary>
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string CrtdUsrId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public int? BsnssOprtnDrtnTypId { get; set; }
        public string PrtbltyIndctr { get; set; }

        public virtual PhysicalAssetType PhysclAsstTyp { get; set; }
        public virtual Equipment Equipment { get; set; }
        public virtual Facility Facility { get; set; }
        public virtual ICollection<ExternalPhysicalAssetIdentifier> ExternalPhysicalAssetIdentifier { get; set; }
        public virtual ICollection<OperatingSchedule> OperatingSchedule { get; set; }
        public virtual ICollection<Permit> Permit { get; set; }
        public virtual ICollection<PhysicalAssetEvent> PhysicalAssetEvent { get; set; }
        public virtual ICollection<PhysicalAssetLocation> PhysicalAssetLocation { get; set; }
        public virtual ICollection<PhysicalAssetName> PhysicalAssetName { get; set; }
        public virtual ICollection<PhysicalAssetPartyRelationship> PhysicalAssetPartyRelationship { get; set; }
        public virtual ICollection<PhysicalAssetRelationship> PhysicalAssetRelationshipPhysclAsstObjct { get; set; }
        public virtual ICollection<PhysicalAssetRelationship> PhysicalAssetRelationshipPhysclAsstSbjct { get; set; }
        public virtual ICollection<PhysicalAssetVersion> PhysicalAssetVersion { get; set; }
    }
}
