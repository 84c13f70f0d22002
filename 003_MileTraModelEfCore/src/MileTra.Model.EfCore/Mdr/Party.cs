/*
 * Defines a party entity whose scalar columns sit beside virtual navigations to its PartyType, its
 * Individual and Organisation rows, and collections of addresses, identifiers, relationships,
 * versions, asset links and telephones. The constructor fills every collection with an empty
 * HashSet, so callers can add children to a new Party without a null check. Because the
 * navigations are virtual, Entity Framework Core can substitute lazy-loading proxies when that
 * option is enabled.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.EfCore.Mdr
{
    public class Party
    {
        public Party()
        {
            ElectronicAddress = new HashSet<ElectronicAddress>();
            ExternalPartyIdentifier = new HashSet<ExternalPartyIdentifier>();
            PartyAddress = new HashSet<PartyAddress>();
            // The two PartyRelationship collections match the two Party references ObjctPrty and
            // SbjctPrty on PartyRelationship, so one party can sit on either side of a
            // relationship.
            PartyRelationshipObjctPrty = new HashSet<PartyRelationship>();
            PartyRelationshipSbjctPrty = new HashSet<PartyRelationship>();
            PartyVersion = new HashSet<PartyVersion>();
            PhysicalAssetPartyRelationship = new HashSet<PhysicalAssetPartyRelationship>();
            Telephone = new HashSet<Telephone>();
        }

        public int PrtyId { get; set; }
        public int PrtyTypId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime EffctvDt { get; set; }
        /// <summary>
        /// ExpryDt is the only nullable date, so a row may leave it empty while EffctvDt, CrtnDttm
        /// and MdfdDttm are always required.
        /// </summary>
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }

        public virtual PartyType PrtyTyp { get; set; }
        public virtual Individual Individual { get; set; }
        public virtual Organisation Organisation { get; set; }
        public virtual ICollection<ElectronicAddress> ElectronicAddress { get; set; }
        public virtual ICollection<ExternalPartyIdentifier> ExternalPartyIdentifier { get; set; }
        public virtual ICollection<PartyAddress> PartyAddress { get; set; }
        public virtual ICollection<PartyRelationship> PartyRelationshipObjctPrty { get; set; }
        public virtual ICollection<PartyRelationship> PartyRelationshipSbjctPrty { get; set; }
        public virtual ICollection<PartyVersion> PartyVersion { get; set; }
        public virtual ICollection<PhysicalAssetPartyRelationship> PhysicalAssetPartyRelationship { get; set; }
        public virtual ICollection<Telephone> Telephone { get; set; }
    }
}
