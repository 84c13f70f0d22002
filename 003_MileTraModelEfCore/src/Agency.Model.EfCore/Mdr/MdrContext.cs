/*
 * Exposes, through Entity Framework Core, one queryable and trackable set per entity type of the
 * data model, so callers run LINQ queries and stage inserts, updates and deletes through a single
 * unit-of-work object. A caller either builds the context with options supplied by dependency
 * injection or a factory, or uses the parameterless constructor and relies on configuration done
 * in an OnConfiguring override. The base DbContext fills every DbSet property during construction.
 * Queries through those sets are translated to SQL when enumerated, and staged changes reach the
 * database only when SaveChanges or SaveChangesAsync is called on the same instance.
 */
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class MdrContext : DbContext
    {
        /// <summary>
        /// Leaves the options empty, so the database provider and connection must come from an
        /// OnConfiguring override. If nothing configures a provider, EF Core throws
        /// InvalidOperationException on first use, such as a query or SaveChanges, not here at
        /// construction. Design-time tooling can also create the context through this constructor
        /// when it finds no other way to build one.
        /// </summary>
        public MdrContext()
        {
        }

        /// <summary>
        /// Takes options typed to this context, which is what AddDbContext&lt;MdrContext&gt; or a
        /// DbContextOptionsBuilder&lt;MdrContext&gt; produces, and passes them to DbContext so the
        /// provider, connection and logging are fixed before any set is used. An instance holds its
        /// own change tracker and connection state and must not be shared across concurrent
        /// operations. Two overlapping async queries on one instance throw
        /// InvalidOperationException.
        /// </summary>
        public MdrContext(DbContextOptions<MdrContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Each DbSet property has a public setter so DbContext can assign it when the context is
        /// constructed. With nullable annotations disabled above, the compiler does not warn that
        /// these properties are never set in the constructors. By convention EF Core also uses the
        /// property name as the default table name for its entity, so renaming a property can
        /// change the table the model maps to unless that mapping is configured explicitly.
        /// </summary>
        public virtual DbSet<ActType> ActType { get; set; }
        /// <summary>
        /// Because each property is virtual, a derived class can override the getter and return a
        /// different set from the one the base context assigns.
        /// </summary>
        public virtual DbSet<AddressUsageType> AddressUsageType { get; set; }
        public virtual DbSet<AlternatePhone> AlternatePhone { get; set; }
        public virtual DbSet<AssetGeoAddress> AssetGeoAddress { get; set; }
        public virtual DbSet<AssetMailingAddress> AssetMailingAddress { get; set; }
        public virtual DbSet<AssetPhysicalAddress> AssetPhysicalAddress { get; set; }
        public virtual DbSet<BusinessOperationDurationType> BusinessOperationDurationType { get; set; }
        public virtual DbSet<CanadianGazettePartType> CanadianGazettePartType { get; set; }
        public virtual DbSet<CivicAddress> CivicAddress { get; set; }
        public virtual DbSet<CivicAddressVersion> CivicAddressVersion { get; set; }
        public virtual DbSet<CollectionMethodType> CollectionMethodType { get; set; }
        public virtual DbSet<ConcessionType> ConcessionType { get; set; }
        public virtual DbSet<CorporationType> CorporationType { get; set; }
        public virtual DbSet<CountrySubdivisionType> CountrySubdivisionType { get; set; }
        public virtual DbSet<CountryType> CountryType { get; set; }
        public virtual DbSet<DataCollectionApproachType> DataCollectionApproachType { get; set; }
        public virtual DbSet<DataCollectionFrequencyType> DataCollectionFrequencyType { get; set; }
        public virtual DbSet<DataSourceType> DataSourceType { get; set; }
        public virtual DbSet<DatumType> DatumType { get; set; }
        public virtual DbSet<DeliveryAddress> DeliveryAddress { get; set; }
        public virtual DbSet<DeliveryAddressVersion> DeliveryAddressVersion { get; set; }
        public virtual DbSet<DeliveryInstallationType> DeliveryInstallationType { get; set; }
        public virtual DbSet<DeliveryModeType> DeliveryModeType { get; set; }
        public virtual DbSet<DirectionType> DirectionType { get; set; }
        public virtual DbSet<ElectronicAddress> ElectronicAddress { get; set; }
        public virtual DbSet<ElectronicAddressType> ElectronicAddressType { get; set; }
        public virtual DbSet<ElectronicAddressVersion> ElectronicAddressVersion { get; set; }
        public virtual DbSet<EmailAddress> EmailAddress { get; set; }
        /// <summary>
        /// A set is only a query root and a way to stage changes. Calling Add on it marks the
        /// entity Added in the change tracker, and related entities reachable through its
        /// navigations are tracked with it. Nothing is written to the database until SaveChanges
        /// runs.
        /// </summary>
        public virtual DbSet<Equipment> Equipment { get; set; }
        public virtual DbSet<EquipmentType> EquipmentType { get; set; }
        public virtual DbSet<EquipmentVersion> EquipmentVersion { get; set; }
        public virtual DbSet<ExternalIdentifierType> ExternalIdentifierType { get; set; }
        public virtual DbSet<ExternalPartyIdentifier> ExternalPartyIdentifier { get; set; }
        public virtual DbSet<ExternalPartyIdentifierVersion> ExternalPartyIdentifierVersion { get; set; }
        public virtual DbSet<ExternalPhysicalAssetIdentifier> ExternalPhysicalAssetIdentifier { get; set; }
        public virtual DbSet<ExternalPhysicalAssetIdentifierVersion> ExternalPhysicalAssetIdentifierVersion { get; set; }
        public virtual DbSet<Facility> Facility { get; set; }
        public virtual DbSet<FacilityCnmts> FacilityCnmts { get; set; }
        public virtual DbSet<FacilityEntity> FacilityEntity { get; set; }
        public virtual DbSet<FacilityJoinAddress> FacilityJoinAddress { get; set; }
        public virtual DbSet<FacilityName> FacilityName { get; set; }
        public virtual DbSet<FacilityType> FacilityType { get; set; }
        public virtual DbSet<FacilityVersion> FacilityVersion { get; set; }
        public virtual DbSet<FaxAddress> FaxAddress { get; set; }
        public virtual DbSet<GeographicLocation> GeographicLocation { get; set; }
        public virtual DbSet<GeographicLocationVersion> GeographicLocationVersion { get; set; }
        public virtual DbSet<GovernmentDepartmentType> GovernmentDepartmentType { get; set; }
        public virtual DbSet<GovernmentOrganisationType> GovernmentOrganisationType { get; set; }
        public virtual DbSet<HonorificType> HonorificType { get; set; }
        public virtual DbSet<Individual> Individual { get; set; }
        public virtual DbSet<IndividualCnmts> IndividualCnmts { get; set; }
        public virtual DbSet<IndividualEntity> IndividualEntity { get; set; }
        public virtual DbSet<IndividualJoinAddress> IndividualJoinAddress { get; set; }
        public virtual DbSet<IndividualName> IndividualName { get; set; }
        public virtual DbSet<IndividualNameType> IndividualNameType { get; set; }
        public virtual DbSet<IndividualNameVersion> IndividualNameVersion { get; set; }
        public virtual DbSet<IndividualVersion> IndividualVersion { get; set; }
        public virtual DbSet<IndustryClassification> IndustryClassification { get; set; }
        /// <summary>
        /// Queries against any of these sets track the returned entities by default, so repeated
        /// reads on one long-lived instance keep growing its change tracker. AsNoTracking skips
        /// that when results are only read and never saved back.
        /// </summary>
        public virtual DbSet<IndustryClassification2012> IndustryClassification2012 { get; set; }
        public virtual DbSet<IndustryClassificationSchemeType> IndustryClassificationSchemeType { get; set; }
        public virtual DbSet<IndustryClassificationType> IndustryClassificationType { get; set; }
        public virtual DbSet<IndustryClassificationType2012> IndustryClassificationType2012 { get; set; }
        public virtual DbSet<IndustryClassificationVersion> IndustryClassificationVersion { get; set; }
        public virtual DbSet<JurisdictionType> JurisdictionType { get; set; }
        public virtual DbSet<LanguageType> LanguageType { get; set; }
        public virtual DbSet<LegalAddress> LegalAddress { get; set; }
        public virtual DbSet<LegalAddressVersion> LegalAddressVersion { get; set; }
        public virtual DbSet<LocationAddress> LocationAddress { get; set; }
        public virtual DbSet<LocationAddressVersion> LocationAddressVersion { get; set; }
        public virtual DbSet<Naics2007> Naics2007 { get; set; }
        public virtual DbSet<OperatingSchedule> OperatingSchedule { get; set; }
        public virtual DbSet<OperatingScheduleVersion> OperatingScheduleVersion { get; set; }
        public virtual DbSet<OperationType> OperationType { get; set; }
        public virtual DbSet<OrgEntity> OrgEntity { get; set; }
        public virtual DbSet<OrgEntityLegalName> OrgEntityLegalName { get; set; }
        public virtual DbSet<OrgEntityVersion> OrgEntityVersion { get; set; }
        public virtual DbSet<Organisation> Organisation { get; set; }
        public virtual DbSet<OrganisationEvent> OrganisationEvent { get; set; }
        public virtual DbSet<OrganisationEventType> OrganisationEventType { get; set; }
        public virtual DbSet<OrganisationEventVersion> OrganisationEventVersion { get; set; }
        public virtual DbSet<OrganisationName> OrganisationName { get; set; }
        public virtual DbSet<OrganisationNameType> OrganisationNameType { get; set; }
        public virtual DbSet<OrganisationNameVersion> OrganisationNameVersion { get; set; }
        public virtual DbSet<OrganisationType> OrganisationType { get; set; }
        public virtual DbSet<OrganisationVersion> OrganisationVersion { get; set; }
        public virtual DbSet<OrganizationCnmts> OrganizationCnmts { get; set; }
        public virtual DbSet<OrganizationJoinAddress> OrganizationJoinAddress { get; set; }
        public virtual DbSet<OrganizationJoinAddressVersion> OrganizationJoinAddressVersion { get; set; }
        public virtual DbSet<OwnershipRelationshipType> OwnershipRelationshipType { get; set; }
        public virtual DbSet<OwnershipStakeType> OwnershipStakeType { get; set; }
        public virtual DbSet<ParentOrgLegalNameView> ParentOrgLegalNameView { get; set; }
        public virtual DbSet<ParentOrgView> ParentOrgView { get; set; }
        /// <summary>
        /// Find on a set such as this one first checks entities already tracked by this instance
        /// and only queries the database if the key is not found there. It can therefore return an
        /// added entity that has not yet been saved.
        /// </summary>
        public virtual DbSet<Party> Party { get; set; }
        public virtual DbSet<PartyAddress> PartyAddress { get; set; }
        public virtual DbSet<PartyAddressVersion> PartyAddressVersion { get; set; }
        public virtual DbSet<PartyMailingAddress> PartyMailingAddress { get; set; }
        public virtual DbSet<PartyMailingAddressVersion> PartyMailingAddressVersion { get; set; }
        public virtual DbSet<PartyPhysicalAddress> PartyPhysicalAddress { get; set; }
        public virtual DbSet<PartyPhysicalAddressVersion> PartyPhysicalAddressVersion { get; set; }
        public virtual DbSet<PartyRelationship> PartyRelationship { get; set; }
        public virtual DbSet<PartyRelationshipType> PartyRelationshipType { get; set; }
        public virtual DbSet<PartyRelationshipVersion> PartyRelationshipVersion { get; set; }
        public virtual DbSet<PartyType> PartyType { get; set; }
        public virtual DbSet<PartyVersion> PartyVersion { get; set; }
        public virtual DbSet<Permit> Permit { get; set; }
        public virtual DbSet<PermitVersion> PermitVersion { get; set; }
        public virtual DbSet<PhysicalAsset> PhysicalAsset { get; set; }
        public virtual DbSet<PhysicalAssetEvent> PhysicalAssetEvent { get; set; }
        public virtual DbSet<PhysicalAssetEventType> PhysicalAssetEventType { get; set; }
        public virtual DbSet<PhysicalAssetEventVersion> PhysicalAssetEventVersion { get; set; }
        public virtual DbSet<PhysicalAssetLocation> PhysicalAssetLocation { get; set; }
        public virtual DbSet<PhysicalAssetLocationVersion> PhysicalAssetLocationVersion { get; set; }
        public virtual DbSet<PhysicalAssetName> PhysicalAssetName { get; set; }
        public virtual DbSet<PhysicalAssetNameVersion> PhysicalAssetNameVersion { get; set; }
        public virtual DbSet<PhysicalAssetPartyRelationship> PhysicalAssetPartyRelationship { get; set; }
        public virtual DbSet<PhysicalAssetPartyRelationshipVersion> PhysicalAssetPartyRelationshipVersion { get; set; }
        public virtual DbSet<PhysicalAssetRelationship> PhysicalAssetRelationship { get; set; }
        public virtual DbSet<PhysicalAssetRelationshipType> PhysicalAssetRelationshipType { get; set; }
        public virtual DbSet<PhysicalAssetRelationshipVersion> PhysicalAssetRelationshipVersion { get; set; }
        public virtual DbSet<PhysicalAssetType> PhysicalAssetType { get; set; }
        public virtual DbSet<PhysicalAssetVersion> PhysicalAssetVersion { get; set; }
        public virtual DbSet<PlanLotType> PlanLotType { get; set; }
        public virtual DbSet<ProductStoredType> ProductStoredType { get; set; }
        public virtual DbSet<ProjectedCoordinateSystemType> ProjectedCoordinateSystemType { get; set; }
        public virtual DbSet<QuarterSectionType> QuarterSectionType { get; set; }
        public virtual DbSet<RoleType> RoleType { get; set; }
        public virtual DbSet<SourceType> SourceType { get; set; }
        public virtual DbSet<Stack> Stack { get; set; }
        public virtual DbSet<StackIdentifier> StackIdentifier { get; set; }
        public virtual DbSet<StackIdentifierVersion> StackIdentifierVersion { get; set; }
        public virtual DbSet<StackVersion> StackVersion { get; set; }
        /// <summary>
        /// Local on any set exposes only the entities this instance already tracks, without
        /// querying the database, so it can differ from what a query on the same set returns.
        /// </summary>
        public virtual DbSet<StacksView> StacksView { get; set; }
        public virtual DbSet<StreetType> StreetType { get; set; }
        public virtual DbSet<Telephone> Telephone { get; set; }
        public virtual DbSet<TelephoneAddress> TelephoneAddress { get; set; }
        public virtual DbSet<TelephoneType> TelephoneType { get; set; }
        public virtual DbSet<TelephoneVersion> TelephoneVersion { get; set; }
        public virtual DbSet<Urladdress> Urladdress { get; set; }
        /// <summary>
        /// Entity types reachable through navigation properties of mapped entities join the model
        /// even without a set here. Adding or removing a DbSet property therefore does not by
        /// itself decide whether a type is mapped. It only provides a direct query root and the
        /// convention table name.
        /// </summary>
        public virtual DbSet<UrladdressVersion> UrladdressVersion { get; set; }
    }
}
