/*
 * Declares, nested inside the partial MdrSpContext class, a set of plain result classes built only
 * from public auto-properties, with no constructors, methods or validation. Each class is a flat
 * row shape made of scalar identifiers, text pairs with En and Fr suffixes (or English and French
 * prefixes), and in several classes two parallel address groups whose properties carry an M_ or P_
 * prefix. None of the classes refers to another, and none sets a value of its own: whatever
 * creates an instance fills the setters, and consumers read the getters. Because the classes are
 * nested, outside code names them through the enclosing type, as in
 * MdrSpContext.GetFacilityDetailsResult. Nullable annotations are disabled for the file, so any
 * string property may hold null without compiler warnings.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using MileTra.Model.EfCore.Mdr;

#nullable disable

namespace MileTra.Model.Mdr
{
    public partial class MdrSpContext : MdrContext
    {



        public partial class deprecate_SearchOrganizationByBusinessNameResult
        {
            /// <summary>
            /// This partial class holds physical-address fields starting from the concession names.
            /// It spells the prefix out in full (PhysicalAddress...) and marks the language with
            /// English/French prefixes, where the classes below use P_ prefixes and En/Fr suffixes,
            /// so code mapping between the two styles must translate each name by hand.
            /// </summary>
            public string EnglishPhysicalAddressConcessionName { get; set; }
            public string FrenchPhysicalAddressConcessionName { get; set; }
            /// <summary>
            /// The type id is an int? and independent of the two name strings that follow, so code
            /// should not assume that a set id implies set names, or the reverse.
            /// </summary>
            public int? PhysicalAddressQuarterSectionTypeId { get; set; }
            public string EnglishPhysicalAddressQuarterSectionName { get; set; }
            public string FrenchPhysicalAddressQuarterSectionName { get; set; }
            public string PhysicalAddressUpperTierMunicipalityName { get; set; }
            /// <summary>
            /// Plan lot and plan numbers are strings, so values such as leading zeros or letters
            /// are kept exactly as given and are not checked for format.
            /// </summary>
            public string PlanLotNumber { get; set; }
            public string PlanNumber { get; set; }
            public string PhysicalAddressDominionLandSurveyShortDescription { get; set; }
            public string PhysicalAddressNationalTopographicSystemShortDescription { get; set; }
            public string PhysicalAddressParcelNumberCode { get; set; }
            public string PhysicalAddressPlaceName { get; set; }
            /// <summary>
            /// The intercom number is an int?, so it can hold only a whole number or null, unlike
            /// the string unit and suffix fields in other classes.
            /// </summary>
            public int? PhysicalAddressUnitIntercomNumber { get; set; }
            public string PhysicalAddressMunicipalityName { get; set; }
            /// <summary>
            /// The province id, its English and French names and its English and French codes are
            /// five separate properties that nothing here keeps consistent with each other.
            /// </summary>
            public int? PhysicalAddressProvinceId { get; set; }
            public string EnglishPhysicalAddressProvince { get; set; }
            public string FrenchPhysicalAddressProvince { get; set; }
            public string EnglishPhysicalAddressProvinceCode { get; set; }
            public string FrenchPhysicalAddressProvinceCode { get; set; }
            public int? PhysicalAddressCountryTypeId { get; set; }
            public string EnglishPhysicalAddressCountry { get; set; }
            public string FrenchPhysicalAddressCountry { get; set; }
            /// <summary>
            /// The postal or zip code is kept as free text, so neither Canadian nor other formats
            /// are enforced by this type.
            /// </summary>
            public string PhysicalAddressPostalZipCode { get; set; }
        }
        /// <summary>
        /// One row links a parent and a child organization id. It carries an ownership share,
        /// business identifiers and names, a P_ group introduced by PhysicalId, an M_ group
        /// introduced by MailingId, a relationship type id and a web-site pair.
        /// </summary>
        public class deprecate_SearchParentOrganizationResult
        {
            /// <summary>
            /// Both ids are plain int and cannot be null; if never assigned they read as 0, which
            /// code cannot tell apart from a real zero.
            /// </summary>
            public int ParentOrgId { get; set; }
            public int ChildOrgId { get; set; }
            /// <summary>
            /// A decimal? keeps null distinct from a share of 0, so a check such as
            /// OwnershipPercentage &gt; 0 treats null as false.
            /// </summary>
            public decimal? OwnershipPercentage { get; set; }
            /// <summary>
            /// BusinessNumber and DUNSNumber are strings here but int? in
            /// GetOrganizationDetailedListResult, so values moved between the two classes need
            /// conversion, and text that is not a whole number cannot fit the int form.
            /// </summary>
            public string BusinessNumber { get; set; }
            public string DUNSNumber { get; set; }
            /// <summary>
            /// The legal and trade names come as En/Fr pairs; BusinessLegalNameBoth further down is
            /// a separate property that nothing here derives from these two.
            /// </summary>
            public string BusinessLegalNameEn { get; set; }
            public string BusinessLegalNameFr { get; set; }
            public string TradeNameEn { get; set; }
            public string TradeNameFr { get; set; }
            /// <summary>
            /// PhysicalId opens the P_ group, which runs down to P_UpperTierMunicipalityName; the
            /// id and each group field are set independently.
            /// </summary>
            public int? PhysicalId { get; set; }
            /// <summary>
            /// Numeric parts such as the intercom, street and building numbers are int?, while
            /// suffix, unit and building names are strings. Because of this, a street number like
            /// "12A" must be split between P_StreetNumber (12) and P_SuffixNumber ("A").
            /// </summary>
            public int? P_UnitIntercomNumber { get; set; }
            public string P_PlaceName { get; set; }
            public string P_PostalZipCode { get; set; }
            public string P_MunicipalityName { get; set; }
            /// <summary>
            /// Each lookup in the group follows the same pattern of an int? id plus English and
            /// French text, here the province or state with its names and codes.
            /// </summary>
            public int? P_ProvStateId { get; set; }
            public string P_AdditionalInformation { get; set; }
            public string P_ProvStateEn { get; set; }
            public string P_ProvStateFr { get; set; }
            public string P_ProvStateCodeEn { get; set; }
            public string P_ProvStateCodeFr { get; set; }
            public int? P_CountryId { get; set; }
            public string P_CountryEn { get; set; }
            public string P_CountryFr { get; set; }
            /// <summary>
            /// Street direction, street type, delivery mode and delivery installation repeat the
            /// id-plus-En/Fr pattern, each as three unrelated setters.
            /// </summary>
            public int? P_StreetDirectionId { get; set; }
            public string P_StreetDirectionEn { get; set; }
            public string P_StreetDirectionFr { get; set; }
            public int? P_StreetNumber { get; set; }
            public string P_StreetName { get; set; }
            public string P_SuffixNumber { get; set; }
            public string P_BuildingUnitNumber { get; set; }
            public string P_BuildingName { get; set; }
            public int? P_BuildingNumber { get; set; }
            public string P_ComplexName { get; set; }
            public int? P_StreetTypeId { get; set; }
            public string P_StreetTypeEn { get; set; }
            public string P_StreetTypeFr { get; set; }
            public string P_InstallationQualifierName { get; set; }
            public string P_InstallationAreaName { get; set; }
            public int? P_SiteNumber { get; set; }
            public int? P_CompartmentNumber { get; set; }
            public int? P_RouteDeliveryAddressNumber { get; set; }
            /// <summary>
            /// P_PoBox is an int?, so a box value that is not purely numeric has no place in this
            /// field.
            /// </summary>
            public int? P_PoBox { get; set; }
            public int? P_DeliveryModeId { get; set; }
            public string P_DeliveryModeEn { get; set; }
            public string P_DeliveryModeFr { get; set; }
            public int? P_DeliveryInstallationId { get; set; }
            public string P_DeliveryInstallationNameEn { get; set; }
            public string P_DeliveryInstallationNameFr { get; set; }
            /// <summary>
            /// P_ConcessionNumber is a string, while P_ConcessionId and its En/Fr names are
            /// separate properties further down; the two concession forms are not linked by this
            /// class.
            /// </summary>
            public string P_ConcessionNumber { get; set; }
            public string P_LotNumber { get; set; }
            public string P_LandSurveyShortDescription { get; set; }
            public string P_OntarioNonCivicSectionNumber { get; set; }
            public string P_TownshipName { get; set; }
            public string P_PartLotShortDescription { get; set; }
            public int? P_QuarterSectionId { get; set; }
            public string P_QuarterSectionEn { get; set; }
            public string P_QuarterSectionFr { get; set; }
            public int? P_ConcessionId { get; set; }
            public string P_ConcessionNameEn { get; set; }
            public string P_ConcessionNameFr { get; set; }
            public string P_OntarioRegisteredPlanLotNumber { get; set; }
            public string P_OntarioRegisteredPlanNumber { get; set; }
            public string P_NonCivicAddressShortDescription { get; set; }
            public string P_NonCivicAddressSectionNumber { get; set; }
            public string P_NationalTopographicShortDescription { get; set; }
            public string P_ParcelNumberCode { get; set; }
            /// <summary>
            /// P_PlanLotTypeId is an int? with no name pair, unlike the other type ids in this
            /// group.
            /// </summary>
            public int? P_PlanLotTypeId { get; set; }
            public string P_UpperTierMunicipalityName { get; set; }
            /// <summary>
            /// MailingId opens the M_ group, which mirrors the P_ fields from the intercom number
            /// through the delivery installation names. It has no land-description fields such as
            /// concession, lot, township or parcel, so these exist only for the P_ address.
            /// </summary>
            public int? MailingId { get; set; }
            public int? M_UnitIntercomNumber { get; set; }
            public string M_PlaceName { get; set; }
            public string M_PostalZipCode { get; set; }
            public string M_MunicipalityName { get; set; }
            public int? M_ProvStateId { get; set; }
            public string M_AdditionalInformation { get; set; }
            /// <summary>
            /// The province code properties appear in a different order than in the P_ group;
            /// declaration order does not affect property access, so the order can be read as
            /// cosmetic.
            /// </summary>
            public string M_ProvStateEn { get; set; }
            public string M_ProvStateCodeEn { get; set; }
            public string M_ProvStateCodeFr { get; set; }
            public string M_ProvStateFr { get; set; }
            public int? M_CountryId { get; set; }
            public string M_CountryEn { get; set; }
            public string M_CountryFr { get; set; }
            public int? M_StreetDirectionId { get; set; }
            public string M_StreetDirectionEn { get; set; }
            public string M_StreetDirectionFr { get; set; }
            public int? M_StreetNumber { get; set; }
            public string M_StreetName { get; set; }
            public string M_SuffixNumber { get; set; }
            public string M_BuildingUnitNumber { get; set; }
            public string M_BuildingName { get; set; }
            public int? M_BuildingNumber { get; set; }
            public string M_ComplexName { get; set; }
            public int? M_StreetTypeId { get; set; }
            public string M_StreetTypeEn { get; set; }
            public string M_StreetTypeFr { get; set; }
            public string M_InstallationQualifierName { get; set; }
            public string M_InstallationAreaName { get; set; }
            public int? M_SiteNumber { get; set; }
            public int? M_CompartmentNumber { get; set; }
            public int? M_RouteDeliveryAddressNumber { get; set; }
            public int? M_PoBox { get; set; }
            public int? M_DeliveryModeId { get; set; }
            public string M_DeliveryModeEn { get; set; }
            public string M_DeliveryModeFr { get; set; }
            public int? M_DeliveryInstallationId { get; set; }
            public string M_DeliveryInstallationNameEn { get; set; }
            public string M_DeliveryInstallationNameFr { get; set; }
            /// <summary>
            /// The relationship type id is a non-nullable int, so an unassigned value reads as 0,
            /// just like the two organization ids above.
            /// </summary>
            public int Prty_Rltnshp_Typ_Id { get; set; }
            /// <summary>
            /// BusinessLegalNameBoth is a single string independent of BusinessLegalNameEn and
            /// BusinessLegalNameFr; updating one does not change the others.
            /// </summary>
            public string BusinessLegalNameBoth { get; set; }
            /// <summary>
            /// The web-site id and address are the same pair as in
            /// GetOrganizationDetailedListResult, with a nullable id and free-text address.
            /// </summary>
            public int? WebSiteAddressId { get; set; }
            public string WebSiteAddress { get; set; }
        }
        /// <summary>
        /// Carries an outcome with two error strings and a process id, all nullable, so a row with
        /// every field null is representable.
        /// </summary>
        public class deprecate_SetGEOAddress_oldResult
        {
            public string Error { get; set; }
            /// <summary>
            /// Guid? keeps an absent id (null) apart from Guid.Empty, so code should test HasValue
            /// rather than compare with an empty guid.
            /// </summary>
            public Guid? ProcessID { get; set; }
            public string ErrorMessage { get; set; }
        }
        /// <summary>
        /// The lower-case property names are kept as they stand; spid, ecid and request_id are
        /// non-nullable ints, while the remaining fields are strings.
        /// </summary>
        public class deprecate_usp_who_SLResult
        {
            public int spid { get; set; }
            public int ecid { get; set; }
            public string status { get; set; }
            public string loginame { get; set; }
            public string hostname { get; set; }
            /// <summary>
            /// blk is a string, not an int, so comparing it with a numeric id needs parsing first.
            /// </summary>
            public string blk { get; set; }
            public string dbname { get; set; }
            public string cmd { get; set; }
            public int request_id { get; set; }
        }
        /// <summary>
        /// Declares the same property names and types as GetFacilityDetailsResult, in a different
        /// order, so keeping the two aligned means editing both.
        /// </summary>
        public class GetFacilityDetailedListResult
        {
            public int? OrgId { get; set; }
            /// <summary>
            /// FacilityId cannot be null while OrgId can, so a row may name a facility with no
            /// organization id.
            /// </summary>
            public int FacilityId { get; set; }
            public int? OwnershipType { get; set; }
            public string Name { get; set; }
            public string EventTypeEn { get; set; }
            public string EventTypeFr { get; set; }
            /// <summary>
            /// Portable is a string rather than a bool, so any test on it is a text comparison.
            /// </summary>
            public string Portable { get; set; }
            public int? MailingId { get; set; }
            public string M_PostalZipCode { get; set; }
            public string M_MunicipalityName { get; set; }
            public int? M_ProvStateId { get; set; }
            public string M_ProvStateFr { get; set; }
            public string M_ProvStateEn { get; set; }
            public string M_CountryEn { get; set; }
            public string M_CountryFr { get; set; }
            public string M_AdditionalInformation { get; set; }
            public int? M_StreetDirectionId { get; set; }
            public string M_StreetDirectionEn { get; set; }
            public string M_StreetDirectionFr { get; set; }
            public string M_StreetTypeEn { get; set; }
            public string M_StreetTypeFr { get; set; }
            public int? M_StreetNumber { get; set; }
            public string M_StreetName { get; set; }
            public string M_SuffixNumber { get; set; }
            public int? M_StreetTypeId { get; set; }
            /// <summary>
            /// The M_ group here adds a rural route number and a unit number but has none of the
            /// building, installation or intercom fields found in
            /// deprecate_SearchParentOrganizationResult.
            /// </summary>
            public int? M_RuralRouteNumber { get; set; }
            public string M_UnitNumber { get; set; }
            public int? M_PoBox { get; set; }
            public int? M_CountryId { get; set; }
            public int? M_DeliveryModeId { get; set; }
            public string M_DeliveryModeEn { get; set; }
            public string M_DeliveryModeFr { get; set; }
            /// <summary>
            /// PhysicalId opens a shorter P_ group with no rural route, box or delivery mode
            /// fields; only the land-survey and topographic descriptions go beyond the street
            /// parts.
            /// </summary>
            public int? PhysicalId { get; set; }
            public int? P_CountryId { get; set; }
            public string P_CountryEn { get; set; }
            public string P_CountryFr { get; set; }
            public int? P_ProvStateId { get; set; }
            public string P_ProvStateEn { get; set; }
            public string P_ProvStateFr { get; set; }
            public string P_MunicipalityName { get; set; }
            public string P_PostalZipCode { get; set; }
            public string P_AdditionalInformation { get; set; }
            public int? P_StreetDirectionId { get; set; }
            public string P_StreetDirectionEn { get; set; }
            public string P_StreetDirectionFr { get; set; }
            public int? P_StreetNumber { get; set; }
            public string P_StreetName { get; set; }
            public string P_SuffixNumber { get; set; }
            public int? P_StreetTypeId { get; set; }
            public string P_StreetTypeEn { get; set; }
            public string P_StreetTypeFr { get; set; }
            public string P_UnitNumber { get; set; }
            public string P_LandSurveyShortDescription { get; set; }
            public string P_NationalTopographicShortDescription { get; set; }
            /// <summary>
            /// The position is held in two forms, decimal longitude and latitude plus integer Zone,
            /// East and North, each nullable on its own, so one form may be set while the other is
            /// null. The decimal type keeps exact decimal digits, and the int fields hold whole
            /// numbers only.
            /// </summary>
            public int? GeoId { get; set; }
            public decimal? Longitude { get; set; }
            public decimal? Latitude { get; set; }
            public int? Zone { get; set; }
            public int? East { get; set; }
            public int? North { get; set; }
        }
        /// <summary>
        /// Has the same properties as GetFacilityDetailedListResult, listed in a different order;
        /// see that class for the nullable and string-typed fields.
        /// </summary>
        public class GetFacilityDetailsResult
        {
            public int? OrgId { get; set; }
            public int FacilityId { get; set; }
            public int? OwnershipType { get; set; }
            public string Name { get; set; }
            public string EventTypeEn { get; set; }
            public string EventTypeFr { get; set; }
            public string Portable { get; set; }
            public int? MailingId { get; set; }
            public string M_PostalZipCode { get; set; }
            public string M_MunicipalityName { get; set; }
            public int? M_ProvStateId { get; set; }
            public string M_AdditionalInformation { get; set; }
            public int? M_StreetDirectionId { get; set; }
            public int? M_StreetNumber { get; set; }
            public string M_StreetName { get; set; }
            public string M_SuffixNumber { get; set; }
            public int? M_StreetTypeId { get; set; }
            public string M_StreetDirectionEn { get; set; }
            public string M_StreetDirectionFr { get; set; }
            public string M_StreetTypeEn { get; set; }
            public string M_StreetTypeFr { get; set; }
            public int? M_RuralRouteNumber { get; set; }
            public string M_UnitNumber { get; set; }
            public int? M_PoBox { get; set; }
            public int? M_CountryId { get; set; }
            public string M_ProvStateFr { get; set; }
            public string M_ProvStateEn { get; set; }
            public string M_CountryEn { get; set; }
            public string M_CountryFr { get; set; }
            public int? M_DeliveryModeId { get; set; }
            public string M_DeliveryModeEn { get; set; }
            public string M_DeliveryModeFr { get; set; }
            public int? PhysicalId { get; set; }
            public int? P_CountryId { get; set; }
            public string P_CountryEn { get; set; }
            public string P_CountryFr { get; set; }
            public string P_ProvStateFr { get; set; }
            public string P_ProvStateEn { get; set; }
            public int? P_StreetDirectionId { get; set; }
            public string P_MunicipalityName { get; set; }
            public string P_PostalZipCode { get; set; }
            public int? P_ProvStateId { get; set; }
            public string P_AdditionalInformation { get; set; }
            public string P_StreetDirectionEn { get; set; }
            public string P_StreetDirectionFr { get; set; }
            public string P_StreetTypeEn { get; set; }
            public string P_StreetTypeFr { get; set; }
            public int? P_StreetNumber { get; set; }
            public string P_StreetName { get; set; }
            public string P_SuffixNumber { get; set; }
            public string P_UnitNumber { get; set; }
            public int? P_StreetTypeId { get; set; }
            public string P_LandSurveyShortDescription { get; set; }
            public string P_NationalTopographicShortDescription { get; set; }
            public int? GeoId { get; set; }
            public decimal? Longitude { get; set; }
            public decimal? Latitude { get; set; }
            public int? Zone { get; set; }
            public int? East { get; set; }
            public int? North { get; set; }
        }
        /// <summary>
        /// FacilityId, StatusTypeId and EventId are required ints that read 0 if unassigned. The
        /// date is nullable, and the type name comes as an En/Fr pair.
        /// </summary>
        public class GetFacilityEventStatusResult
        {
            public int FacilityId { get; set; }
            public int StatusTypeId { get; set; }
            public int EventId { get; set; }
            /// <summary>
            /// DateTime? rather than DateTimeOffset, so the value carries no UTC offset, and null
            /// is allowed.
            /// </summary>
            public DateTime? EffectiveDate { get; set; }
            public string Comments { get; set; }
            public string TypeEn { get; set; }
            public string TypeFr { get; set; }
        }
        /// <summary>
        /// A reduced row with a nullable context id, a required entity id, a name and a single
        /// physical line of text in place of the detailed address fields.
        /// </summary>
        public class GetFacListByIdsLimitedResult
        {
            public int? ContextId { get; set; }
            public int EntityId { get; set; }
            public string Name { get; set; }
            public string PhysicalLineOne { get; set; }
        }
        /// <summary>
        /// Declares the same property names, types and order as GetIndividualDetailsResult, so a
        /// change to one normally needs a matching change to the other.
        /// </summary>
        public class GetIndividualDetailedListResult
        {
            /// <summary>
            /// IndividualId is nullable while LangTypeId below is a required int, so a row can lack
            /// an individual id but always reads some language type value, 0 if never set.
            /// </summary>
            public int? IndividualId { get; set; }
            public string GivenName { get; set; }
            public string MiddleName { get; set; }
            public string FamilyName { get; set; }
            public int LangTypeId { get; set; }
            /// <summary>
            /// Email, telephone, alternate phone and fax are plain strings with no format checks in
            /// this class.
            /// </summary>
            public string EmailAddress { get; set; }
            public string Telephone { get; set; }
            public string AlternatePhone { get; set; }
            public string Fax { get; set; }
            public string Title { get; set; }
            public int? MailingId { get; set; }
            public string M_PostalZipCode { get; set; }
            public string M_MunicipalityName { get; set; }
            public int? M_ProvStateId { get; set; }
            public string M_ProvStateEn { get; set; }
            public string M_ProvStateFr { get; set; }
            public string M_AdditionalInformation { get; set; }
            public int? M_CountryId { get; set; }
            public string M_CountryEn { get; set; }
            public string M_CountryFr { get; set; }
            public int? M_StreetDirectionId { get; set; }
            public string M_StreetDirectionEn { get; set; }
            public string M_StreetDirectionFr { get; set; }
            public int? M_StreetNumber { get; set; }
            public string M_StreetName { get; set; }
            public string M_SuffixNumber { get; set; }
            public string M_UnitNumber { get; set; }
            public int? M_StreetTypeId { get; set; }
            public string M_StreetTypeEn { get; set; }
            public string M_StreetTypeFr { get; set; }
            public int? M_RuralRouteNumber { get; set; }
            public int? M_PoBox { get; set; }
            public int? M_DeliveryModeId { get; set; }
            public string M_DeliveryModeEn { get; set; }
            public string M_DeliveryModeFr { get; set; }
            /// <summary>
            /// This P_ group goes beyond the facility classes with a rural route number, box,
            /// delivery mode and concession number, matching the fields of the M_ group above.
            /// </summary>
            public int? PhysicalId { get; set; }
            public string P_PostalZipCode { get; set; }
            public string P_MunicipalityName { get; set; }
            public int? P_ProvStateId { get; set; }
            public string P_AdditionalInformation { get; set; }
            public string P_ProvStateEn { get; set; }
            public string P_ProvStateFr { get; set; }
            public int? P_CountryId { get; set; }
            public string P_CountryEn { get; set; }
            public string P_CountryFr { get; set; }
            public int? P_StreetDirectionId { get; set; }
            public string P_StreetDirectionEn { get; set; }
            public string P_StreetDirectionFr { get; set; }
            public int? P_StreetNumber { get; set; }
            public string P_StreetName { get; set; }
            public string P_SuffixNumber { get; set; }
            public string P_UnitNumber { get; set; }
            public int? P_StreetTypeId { get; set; }
            public string P_StreetTypeEn { get; set; }
            public string P_StreetTypeFr { get; set; }
            public int? P_RuralRouteNumber { get; set; }
            public int? P_PoBox { get; set; }
            public int? P_DeliveryModeId { get; set; }
            public string P_DeliveryModeEn { get; set; }
            public string P_DeliveryModeFr { get; set; }
            /// <summary>
            /// P_ConcessionNumber is a string, and no concession id or names accompany it in this
            /// class.
            /// </summary>
            public string P_ConcessionNumber { get; set; }
            public string P_LandSurveyShortDescription { get; set; }
            public string P_NationalTopographicShortDescription { get; set; }
        }
        /// <summary>
        /// Matches GetIndividualDetailedListResult field for field; see that class for the
        /// nullability notes.
        /// </summary>
        public class GetIndividualDetailsResult
        {
            public int? IndividualId { get; set; }
            public string GivenName { get; set; }
            public string MiddleName { get; set; }
            public string FamilyName { get; set; }
            public int LangTypeId { get; set; }
            public string EmailAddress { get; set; }
            public string Telephone { get; set; }
            public string AlternatePhone { get; set; }
            public string Fax { get; set; }
            public string Title { get; set; }
            public int? MailingId { get; set; }
            public string M_PostalZipCode { get; set; }
            public string M_MunicipalityName { get; set; }
            public int? M_ProvStateId { get; set; }
            public string M_ProvStateEn { get; set; }
            public string M_ProvStateFr { get; set; }
            public string M_AdditionalInformation { get; set; }
            public int? M_CountryId { get; set; }
            public string M_CountryEn { get; set; }
            public string M_CountryFr { get; set; }
            public int? M_StreetDirectionId { get; set; }
            public string M_StreetDirectionEn { get; set; }
            public string M_StreetDirectionFr { get; set; }
            public int? M_StreetNumber { get; set; }
            public string M_StreetName { get; set; }
            public string M_SuffixNumber { get; set; }
            public string M_UnitNumber { get; set; }
            public int? M_StreetTypeId { get; set; }
            public string M_StreetTypeEn { get; set; }
            public string M_StreetTypeFr { get; set; }
            public int? M_RuralRouteNumber { get; set; }
            public int? M_PoBox { get; set; }
            public int? M_DeliveryModeId { get; set; }
            public string M_DeliveryModeEn { get; set; }
            public string M_DeliveryModeFr { get; set; }
            public int? PhysicalId { get; set; }
            public string P_PostalZipCode { get; set; }
            public string P_MunicipalityName { get; set; }
            public int? P_ProvStateId { get; set; }
            public string P_AdditionalInformation { get; set; }
            public string P_ProvStateEn { get; set; }
            public string P_ProvStateFr { get; set; }
            public int? P_CountryId { get; set; }
            public string P_CountryEn { get; set; }
            public string P_CountryFr { get; set; }
            public int? P_StreetDirectionId { get; set; }
            public string P_StreetDirectionEn { get; set; }
            public string P_StreetDirectionFr { get; set; }
            public int? P_StreetNumber { get; set; }
            public string P_StreetName { get; set; }
            public string P_SuffixNumber { get; set; }
            public string P_UnitNumber { get; set; }
            public int? P_StreetTypeId { get; set; }
            public string P_StreetTypeEn { get; set; }
            public string P_StreetTypeFr { get; set; }
            public int? P_RuralRouteNumber { get; set; }
            public int? P_PoBox { get; set; }
            public int? P_DeliveryModeId { get; set; }
            public string P_DeliveryModeEn { get; set; }
            public string P_DeliveryModeFr { get; set; }
            public string P_ConcessionNumber { get; set; }
            public string P_LandSurveyShortDescription { get; set; }
            public string P_NationalTopographicShortDescription { get; set; }
        }
        /// <summary>
        /// RecordId is required, and codes and names come in En/Fr pairs; the shape is identical to
        /// GetNaicsCodesBySchemaYearResult.
        /// </summary>
        public class GetNaicsCodesBySchemaTypeIdResult
        {
            public int RecordId { get; set; }
            /// <summary>
            /// Codes are strings, so leading zeros and any non-digit characters survive as given.
            /// </summary>
            public string CodeEn { get; set; }
            public string CodeFr { get; set; }
            public string NameEn { get; set; }
            public string NameFr { get; set; }
        }
        /// <summary>
        /// Same five properties, names and types as GetNaicsCodesBySchemaTypeIdResult.
        /// </summary>
        public class GetNaicsCodesBySchemaYearResult
        {
            public int RecordId { get; set; }
            public string CodeEn { get; set; }
            public string CodeFr { get; set; }
            public string NameEn { get; set; }
            public string NameFr { get; set; }
        }
        public partial class GetOrganizationDetailedListResult
        {
            /// <summary>
            /// This partial class can gain members from further declarations of
            /// GetOrganizationDetailedListResult. OrgId is nullable, so a row may carry no
            /// organization id.
            /// </summary>
            public int? OrgId { get; set; }
            /// <summary>
            /// BusinessNumber and DUNSNumber are int? here, unlike the string forms in
            /// deprecate_SearchParentOrganizationResult, so only whole numbers within the int range
            /// fit.
            /// </summary>
            public int? BusinessNumber { get; set; }
            public int? DUNSNumber { get; set; }
            /// <summary>
            /// LegalName is a single string, while trade names come as an En/Fr pair.
            /// </summary>
            public string LegalName { get; set; }
            public int? WebSiteAddressId { get; set; }
            public string WebSiteAddress { get; set; }
            /// <summary>
            /// The counts are int?, so null (not supplied) stays distinct from a count of 0;
            /// summing them needs a null check or GetValueOrDefault.
            /// </summary>
            public int? FacilityCount { get; set; }
            public int? ContactCount { get; set; }
            public string TradeNameEn { get; set; }
            public string TradeNameFr { get; set; }
            /// <summary>
            /// OrganizationTypeId is an int? with no name pair in this class.
            /// </summary>
            public int? OrganizationTypeId { get; set; }
            /// <summary>
            /// The M_ group here matches the one in the individual classes, including rural route,
            /// box and delivery mode fields.
            /// </summary>
            public int? MailingId { get; set; }
            public string M_PostalZipCode { get; set; }
            public string M_MunicipalityName { get; set; }
            public int? M_ProvStateId { get; set; }
            public string M_ProvStateEn { get; set; }
            public string M_ProvStateFr { get; set; }
            public string M_AdditionalInformation { get; set; }
            public int? M_CountryId { get; set; }
            public string M_CountryEn { get; set; }
            public string M_CountryFr { get; set; }
            public int? M_StreetDirectionId { get; set; }
            public string M_StreetDirectionEn { get; set; }
            public string M_StreetDirectionFr { get; set; }
            public int? M_StreetNumber { get; set; }
            public string M_StreetName { get; set; }
            public string M_SuffixNumber { get; set; }
            public string M_UnitNumber { get; set; }
            public int? M_StreetTypeId { get; set; }
            public string M_StreetTypeEn { get; set; }
            public string M_StreetTypeFr { get; set; }
            public int? M_RuralRouteNumber { get; set; }
            public int? M_PoBox { get; set; }
            public int? M_DeliveryModeId { get; set; }
            public string M_DeliveryModeEn { get; set; }
            public string M_DeliveryModeFr { get; set; }
            /// <summary>
            /// The P_ group in this declaration ends at P_SuffixNumber, with no unit, street type,
            /// box or delivery fields alongside it.
            /// </summary>
            public int? PhysicalId { get; set; }
            public string P_PostalZipCode { get; set; }
            public string P_MunicipalityName { get; set; }
            public int? P_ProvStateId { get; set; }
            public string P_AdditionalInformation { get; set; }
            public string P_ProvStateEn { get; set; }
            public string P_ProvStateFr { get; set; }
            public int? P_CountryId { get; set; }
            public string P_CountryEn { get; set; }
            public string P_CountryFr { get; set; }
            public int? P_StreetDirectionId { get; set; }
            public string P_StreetDirectionEn { get; set; }
            public string P_StreetDirectionFr { get; set; }
            public int? P_StreetNumber { get; set; }
            public string P_StreetName { get; set; }
            public string P_SuffixNumber { get; set; }
        }
    }
}
