/*
 * Builds the EF Core model for MdrContext. It names the primary key of each keyed entity type,
 * marks the rest keyless, and pairs the two references held by PartyRelationship and by
 * PhysicalAssetRelationship with their collections and foreign keys. By default EF runs
 * OnModelCreating once, when it first needs the model for this context type, and caches the
 * result. All MdrContext instances then share this configuration, and the schema that
 * Database.EnsureCreated builds comes from it. With #nullable disable, reference-type properties
 * carry no annotations, so EF treats string properties as optional columns unless they are
 * configured otherwise.
 */
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class MdrContext
    {
        /// <summary>
        /// Nothing here names tables, columns or column types, so those come from EF's conventions
        /// and from whatever the entity classes declare. Only keys and the two relationship pairs
        /// are set explicitly. Each entity type is configured on its own, so the order of these
        /// calls does not matter.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // These keys need HasKey because their names don't fit EF's key convention, which
            // looks for a property called Id or <type name>Id. For ActType the convention expects
            // ActTypeId, but the property is ActTypId. Without HasKey, EF finds no key and
            // building the model fails for the type.
            modelBuilder.Entity<ActType>(entity => entity.HasKey(e => e.ActTypId));
            modelBuilder.Entity<AddressUsageType>(entity => entity.HasKey(e => e.AddrssUsgTypId));
            // EF never tracks keyless types. Their rows can be read through queries, but
            // SaveChanges will not insert, update or delete them, and no navigation can point at
            // them. This holds for every HasNoKey type below.
            modelBuilder.Entity<AlternatePhone>(entity => entity.HasNoKey());
            modelBuilder.Entity<AssetGeoAddress>(entity => entity.HasNoKey());
            modelBuilder.Entity<AssetMailingAddress>(entity => entity.HasNoKey());
            modelBuilder.Entity<AssetPhysicalAddress>(entity => entity.HasNoKey());
            modelBuilder.Entity<BusinessOperationDurationType>(entity => entity.HasKey(e => e.BsnssOprtnDrtnTypId));
            modelBuilder.Entity<CanadianGazettePartType>(entity => entity.HasKey(e => e.CndnGzttPrtTypId));
            // CivicAddress, DeliveryAddress, LegalAddress and LocationAddress all use a property
            // named LctnAddrssId as their key. EF keys each entity type on its own, so nothing in
            // this method ties equal values in two of them together.
            modelBuilder.Entity<CivicAddress>(entity => entity.HasKey(e => e.LctnAddrssId));
            // Each Version type is keyed on its own id, here CvcAddrssVrsnId, not on the key of
            // the type before it. This method configures no relationship between the two.
            modelBuilder.Entity<CivicAddressVersion>(entity => entity.HasKey(e => e.CvcAddrssVrsnId));
            modelBuilder.Entity<CollectionMethodType>(entity => entity.HasKey(e => e.CllctnMthdTypId));
            modelBuilder.Entity<ConcessionType>(entity => entity.HasKey(e => e.CncssnTypId));
            modelBuilder.Entity<CorporationType>(entity => entity.HasKey(e => e.CrprtnTypId));
            modelBuilder.Entity<CountrySubdivisionType>(entity => entity.HasKey(e => e.CntrySbdvsnTypId));
            modelBuilder.Entity<CountryType>(entity => entity.HasKey(e => e.CntryTypId));
            modelBuilder.Entity<DataCollectionApproachType>(entity => entity.HasKey(e => e.DtCllctnApprchTypId));
            modelBuilder.Entity<DataCollectionFrequencyType>(entity => entity.HasKey(e => e.DtCllctnFrqncyTypId));
            modelBuilder.Entity<DataSourceType>(entity => entity.HasKey(e => e.DataSrcTypId));
            modelBuilder.Entity<DatumType>(entity => entity.HasKey(e => e.DtmTypId));
            modelBuilder.Entity<DeliveryAddress>(entity => entity.HasKey(e => e.LctnAddrssId));
            modelBuilder.Entity<DeliveryAddressVersion>(entity => entity.HasKey(e => e.DlvryAddrssVrsnId));
            modelBuilder.Entity<DeliveryInstallationType>(entity => entity.HasKey(e => e.DlvryInstlltnTypId));
            modelBuilder.Entity<DeliveryModeType>(entity => entity.HasKey(e => e.DlvryMdTypId));
            modelBuilder.Entity<DirectionType>(entity => entity.HasKey(e => e.DrctnTypId));
            modelBuilder.Entity<ElectronicAddress>(entity => entity.HasKey(e => e.ElctrncAddrssId));
            modelBuilder.Entity<ElectronicAddressType>(entity => entity.HasKey(e => e.ElctrncAddrssTypId));
            modelBuilder.Entity<ElectronicAddressVersion>(entity => entity.HasKey(e => e.ElctrncAddrssVrsnId));
            // EmailAddress, FaxAddress and TelephoneAddress are keyless, while ElectronicAddress
            // and Telephone have keys. Only the keyed ones can be saved through this context.
            modelBuilder.Entity<EmailAddress>(entity => entity.HasNoKey());
            // Equipment, Facility, Stack and PhysicalAsset are all keyed on PhysclAsstId, each as
            // a separate entity type.
            modelBuilder.Entity<Equipment>(entity => entity.HasKey(e => e.PhysclAsstId));
            modelBuilder.Entity<EquipmentType>(entity => entity.HasKey(e => e.EqpmntTypId));
            modelBuilder.Entity<EquipmentVersion>(entity => entity.HasKey(e => e.EqpmntVrsnId));
            modelBuilder.Entity<ExternalIdentifierType>(entity => entity.HasKey(e => e.ExtrnlIdTypId));
            modelBuilder.Entity<ExternalPartyIdentifier>(entity => entity.HasKey(e => e.ExtrnlPrtyId));
            modelBuilder.Entity<ExternalPartyIdentifierVersion>(entity => entity.HasKey(e => e.ExtrnlPrtyVrsnId));
            modelBuilder.Entity<ExternalPhysicalAssetIdentifier>(entity => entity.HasKey(e => e.ExtrnlPhysclAsstId));
            modelBuilder.Entity<ExternalPhysicalAssetIdentifierVersion>(entity => entity.HasKey(e => e.ExtrnlPhysclAsstVrsnId));
            modelBuilder.Entity<Facility>(entity => entity.HasKey(e => e.PhysclAsstId));
            modelBuilder.Entity<FacilityCnmts>(entity => entity.HasNoKey());
            modelBuilder.Entity<FacilityEntity>(entity => entity.HasNoKey());
            modelBuilder.Entity<FacilityJoinAddress>(entity => entity.HasNoKey());
            modelBuilder.Entity<FacilityName>(entity => entity.HasNoKey());
            modelBuilder.Entity<FacilityType>(entity => entity.HasKey(e => e.FcltyTypId));
            modelBuilder.Entity<FacilityVersion>(entity => entity.HasKey(e => e.FcltyVrsnId));
            modelBuilder.Entity<FaxAddress>(entity => entity.HasNoKey());
            modelBuilder.Entity<GeographicLocation>(entity => entity.HasKey(e => e.GgrphcLctnId));
            modelBuilder.Entity<GeographicLocationVersion>(entity => entity.HasKey(e => e.GgrphcLctnVrsnId));
            modelBuilder.Entity<GovernmentDepartmentType>(entity => entity.HasKey(e => e.GvrnmntDptTypId));
            modelBuilder.Entity<GovernmentOrganisationType>(entity => entity.HasKey(e => e.GovtOrgnstnTypId));
            modelBuilder.Entity<HonorificType>(entity => entity.HasKey(e => e.HnrfcTypId));
            // Individual, Organisation and Party share the key property name PrtyId. The example
            // program sets no PrtyId on its Party, so the id it prints is whatever was stored for
            // it on SaveChanges.
            modelBuilder.Entity<Individual>(entity => entity.HasKey(e => e.PrtyId));
            modelBuilder.Entity<IndividualCnmts>(entity => entity.HasNoKey());
            modelBuilder.Entity<IndividualEntity>(entity => entity.HasNoKey());
            modelBuilder.Entity<IndividualJoinAddress>(entity => entity.HasNoKey());
            modelBuilder.Entity<IndividualName>(entity => entity.HasKey(e => e.IndvdlNmId));
            modelBuilder.Entity<IndividualNameType>(entity => entity.HasKey(e => e.IndvdlNmTypId));
            modelBuilder.Entity<IndividualNameVersion>(entity => entity.HasKey(e => e.IndvdlNmVrsnId));
            modelBuilder.Entity<IndividualVersion>(entity => entity.HasKey(e => e.IndvdlVrsnId));
            modelBuilder.Entity<IndustryClassification>(entity => entity.HasKey(e => e.IndstryClssfctnId));
            // IndustryClassification2012 and IndustryClassificationType2012 reuse the key property
            // names of their counterparts above, yet they stay distinct entity types with keys of
            // their own.
            modelBuilder.Entity<IndustryClassification2012>(entity => entity.HasKey(e => e.IndstryClssfctnId));
            modelBuilder.Entity<IndustryClassificationSchemeType>(entity => entity.HasKey(e => e.IndstryClssfctnSchmTypId));
            modelBuilder.Entity<IndustryClassificationType>(entity => entity.HasKey(e => e.IndstryClssfctnTypId));
            modelBuilder.Entity<IndustryClassificationType2012>(entity => entity.HasKey(e => e.IndstryClssfctnTypId));
            modelBuilder.Entity<IndustryClassificationVersion>(entity => entity.HasKey(e => e.IndstryClssfctnVrsnId));
            modelBuilder.Entity<JurisdictionType>(entity => entity.HasKey(e => e.JrsdctnTypId));
            modelBuilder.Entity<LanguageType>(entity => entity.HasKey(e => e.LnggTypId));
            modelBuilder.Entity<LegalAddress>(entity => entity.HasKey(e => e.LctnAddrssId));
            modelBuilder.Entity<LegalAddressVersion>(entity => entity.HasKey(e => e.LglAddrssVrsnId));
            modelBuilder.Entity<LocationAddress>(entity => entity.HasKey(e => e.LctnAddrssId));
            modelBuilder.Entity<LocationAddressVersion>(entity => entity.HasKey(e => e.LctnAddrssVrsnId));
            modelBuilder.Entity<Naics2007>(entity => entity.HasNoKey());
            modelBuilder.Entity<OperatingSchedule>(entity => entity.HasKey(e => e.OprtngSchdlId));
            modelBuilder.Entity<OperatingScheduleVersion>(entity => entity.HasKey(e => e.OprtngSchdlVrsnId));
            modelBuilder.Entity<OperationType>(entity => entity.HasKey(e => e.OprtnTypId));
            modelBuilder.Entity<Organisation>(entity => entity.HasKey(e => e.PrtyId));
            modelBuilder.Entity<OrganisationEvent>(entity => entity.HasKey(e => e.OrgnstinEvntId));
            modelBuilder.Entity<OrganisationEventType>(entity => entity.HasKey(e => e.OrgnstnEvntTypId));
            modelBuilder.Entity<OrganisationEventVersion>(entity => entity.HasKey(e => e.OrgnstnEvntVersnId));
            modelBuilder.Entity<OrganisationName>(entity => entity.HasKey(e => e.OrgnstnNmId));
            modelBuilder.Entity<OrganisationNameType>(entity => entity.HasKey(e => e.OrgnstnNmTypId));
            modelBuilder.Entity<OrganisationNameVersion>(entity => entity.HasKey(e => e.OrgnstnNmVrsnId));
            modelBuilder.Entity<OrganisationType>(entity => entity.HasKey(e => e.OrgnstnTypId));
            modelBuilder.Entity<OrganisationVersion>(entity => entity.HasKey(e => e.OrgnstnVrsnId));
            // OrganizationCnmts through OrgEntityVersion are all keyless. So OrgEntityVersion,
            // unlike most Version types here, cannot be saved.
            modelBuilder.Entity<OrganizationCnmts>(entity => entity.HasNoKey());
            modelBuilder.Entity<OrganizationJoinAddress>(entity => entity.HasNoKey());
            modelBuilder.Entity<OrganizationJoinAddressVersion>(entity => entity.HasNoKey());
            modelBuilder.Entity<OrgEntity>(entity => entity.HasNoKey());
            modelBuilder.Entity<OrgEntityLegalName>(entity => entity.HasNoKey());
            modelBuilder.Entity<OrgEntityVersion>(entity => entity.HasNoKey());
            modelBuilder.Entity<OwnershipRelationshipType>(entity => entity.HasKey(e => e.OwnrshpRltnshpTypId));
            modelBuilder.Entity<OwnershipStakeType>(entity => entity.HasKey(e => e.OwnrshpStkTypId));
            modelBuilder.Entity<ParentOrgLegalNameView>(entity => entity.HasNoKey());
            modelBuilder.Entity<ParentOrgView>(entity => entity.HasNoKey());
            modelBuilder.Entity<Party>(entity => entity.HasKey(e => e.PrtyId));
            modelBuilder.Entity<PartyAddress>(entity => entity.HasKey(e => e.PrtyAddrssId));
            modelBuilder.Entity<PartyAddressVersion>(entity => entity.HasKey(e => e.PrtyAddrssVrsnId));
            // The party mailing and physical address types and their Version types are keyless,
            // unlike PartyAddress and PartyAddressVersion just above.
            modelBuilder.Entity<PartyMailingAddress>(entity => entity.HasNoKey());
            modelBuilder.Entity<PartyMailingAddressVersion>(entity => entity.HasNoKey());
            modelBuilder.Entity<PartyPhysicalAddress>(entity => entity.HasNoKey());
            modelBuilder.Entity<PartyPhysicalAddressVersion>(entity => entity.HasNoKey());

            // PartyRelationship holds two references, ObjctPrty and SbjctPrty, and each is matched
            // here with its own collection on the other side. Pairing them explicitly means EF
            // does not have to guess which collection goes with which reference, or which column
            // holds each foreign key.
            modelBuilder.Entity<PartyRelationship>(entity =>
            {
                entity.HasKey(e => e.PrtyRltnshpId);

                // For example, a row whose ObjctPrtyId is 7 is loaded into
                // PartyRelationshipObjctPrty of the entity with key 7, never into its
                // PartyRelationshipSbjctPrty. No OnDelete is set, so deleting that entity follows
                // EF's default for the foreign key: cascade if ObjctPrtyId is required, client
                // set-null if it is optional.
                entity.HasOne(d => d.ObjctPrty)
                    .WithMany(p => p.PartyRelationshipObjctPrty)
                    .HasForeignKey(d => d.ObjctPrtyId);

                // The subject side is paired the same way, independently of the object side.
                // SbjctPrtyId fills SbjctPrty and the target's PartyRelationshipSbjctPrty
                // collection, and nothing here stops both keys naming the same entity.
                entity.HasOne(d => d.SbjctPrty)
                    .WithMany(p => p.PartyRelationshipSbjctPrty)
                    .HasForeignKey(d => d.SbjctPrtyId);
            });

            modelBuilder.Entity<PartyRelationshipType>(entity => entity.HasKey(e => e.PrtyRltnshpTypId));
            modelBuilder.Entity<PartyRelationshipVersion>(entity => entity.HasKey(e => e.PrtyRltnshpVrsnId));
            modelBuilder.Entity<PartyType>(entity => entity.HasKey(e => e.PrtyTypId));
            modelBuilder.Entity<PartyVersion>(entity => entity.HasKey(e => e.PrtyVrsnId));
            modelBuilder.Entity<Permit>(entity => entity.HasKey(e => e.PrmtId));
            modelBuilder.Entity<PermitVersion>(entity => entity.HasKey(e => e.PrmtVrsnId));
            modelBuilder.Entity<PhysicalAsset>(entity => entity.HasKey(e => e.PhysclAsstId));
            modelBuilder.Entity<PhysicalAssetEvent>(entity => entity.HasKey(e => e.PhysclAsstEvntId));
            modelBuilder.Entity<PhysicalAssetEventType>(entity => entity.HasKey(e => e.PhysclAsstEvntTypId));
            modelBuilder.Entity<PhysicalAssetEventVersion>(entity => entity.HasKey(e => e.PhysclAsstEvntVrsnId));
            modelBuilder.Entity<PhysicalAssetLocation>(entity => entity.HasKey(e => e.PhysclAsstLctnId));
            modelBuilder.Entity<PhysicalAssetLocationVersion>(entity => entity.HasKey(e => e.PhysclAsstLctnVrsnId));
            modelBuilder.Entity<PhysicalAssetName>(entity => entity.HasKey(e => e.PhysclAsstNmId));
            modelBuilder.Entity<PhysicalAssetNameVersion>(entity => entity.HasKey(e => e.PhysclAsstNmVrsnId));
            modelBuilder.Entity<PhysicalAssetPartyRelationship>(entity => entity.HasKey(e => e.PhysclAsstPrtyRltnshpId));
            modelBuilder.Entity<PhysicalAssetPartyRelationshipVersion>(entity => entity.HasKey(e => e.PhysclAsstPrtyRltnshpVrsnId));

            // PhysicalAssetRelationship follows the PartyRelationship pattern. PhysclAsstObjctId
            // and PhysclAsstSbjctId each fill one reference and one matching collection.
            modelBuilder.Entity<PhysicalAssetRelationship>(entity =>
            {
                entity.HasKey(e => e.PhysclAsstRltnshpId);

                // No OnDelete is given, so delete behaviour again follows EF's default for each
                // foreign key.
                entity.HasOne(d => d.PhysclAsstObjct)
                    .WithMany(p => p.PhysicalAssetRelationshipPhysclAsstObjct)
                    .HasForeignKey(d => d.PhysclAsstObjctId);

                entity.HasOne(d => d.PhysclAsstSbjct)
                    .WithMany(p => p.PhysicalAssetRelationshipPhysclAsstSbjct)
                    .HasForeignKey(d => d.PhysclAsstSbjctId);
            });

            modelBuilder.Entity<PhysicalAssetRelationshipType>(entity => entity.HasKey(e => e.PhysclAsstRltnshpTypId));
            modelBuilder.Entity<PhysicalAssetRelationshipVersion>(entity => entity.HasKey(e => e.PhysclAsstRltnshpVrsnId));
            modelBuilder.Entity<PhysicalAssetType>(entity => entity.HasKey(e => e.PhysclAsstTypId));
            modelBuilder.Entity<PhysicalAssetVersion>(entity => entity.HasKey(e => e.PhysclAsstVrsnId));
            modelBuilder.Entity<PlanLotType>(entity => entity.HasKey(e => e.PlnLtTypId));
            modelBuilder.Entity<ProductStoredType>(entity => entity.HasKey(e => e.PrdctStrdTypId));
            modelBuilder.Entity<ProjectedCoordinateSystemType>(entity => entity.HasKey(e => e.PrjctdCrdntTypId));
            modelBuilder.Entity<QuarterSectionType>(entity => entity.HasKey(e => e.QrtrSctnTypId));
            modelBuilder.Entity<RoleType>(entity => entity.HasKey(e => e.RlTypId));
            modelBuilder.Entity<SourceType>(entity => entity.HasKey(e => e.SrcTypId));
            modelBuilder.Entity<Stack>(entity => entity.HasKey(e => e.PhysclAsstId));
            // StacksView, like the other keyless types, is read-only through this context, while
            // Stack and StackVersion around it can be saved.
            modelBuilder.Entity<StacksView>(entity => entity.HasNoKey());
            modelBuilder.Entity<StackVersion>(entity => entity.HasKey(e => e.StckVrsnId));
            modelBuilder.Entity<StreetType>(entity => entity.HasKey(e => e.StrtTypId));
            // Telephone has a key, which lets the example program add one with its party and save
            // it. The keyless TelephoneAddress could not be added that way.
            modelBuilder.Entity<Telephone>(entity => entity.HasKey(e => e.TlphnId));
            modelBuilder.Entity<TelephoneAddress>(entity => entity.HasNoKey());
            modelBuilder.Entity<TelephoneType>(entity => entity.HasKey(e => e.TlphnTypId));
            modelBuilder.Entity<TelephoneVersion>(entity => entity.HasKey(e => e.TlphnVrsnId));
            // Urladdress and UrladdressVersion end the list as keyless types, so neither can be
            // saved through this context.
            modelBuilder.Entity<Urladdress>(entity => entity.HasNoKey());
            modelBuilder.Entity<UrladdressVersion>(entity => entity.HasNoKey());
        }
    }
}
