/*
 * Stores a physical-address snapshot with the same parts as PartyPhysicalAddress but without the P
 * prefix, plus PartyPhysicalExpryDt, and no navigations. Every column is nullable, including
 * PartyId and PhysicalId, so a row can exist with no party link. Mapping from the unversioned
 * class must account for the absent PPartyId, PPhysicalId and province-state code columns, and for
 * a few type and spelling differences.
 */
using System;

namespace MileTra.Model.EfCore.Mdr
{
    public class PartyPhysicalAddressVersion
    {
        /// <summary>
        /// PartyId is int? here though PartyPhysicalAddress requires it, so a value read back from
        /// a snapshot needs a null check before it can be assigned to the source's PartyId.
        /// </summary>
        public int? PartyId { get; set; }
        public int? PhysicalId { get; set; }
        public short? UnitIntercomNumber { get; set; }
        public string PlaceName { get; set; }
        public string PostalZipCode { get; set; }
        public string MunicipalityName { get; set; }
        public int? ProvStateId { get; set; }
        public string AdditionalInformation { get; set; }
        public string ProvStateEn { get; set; }
        public string ProvStateFr { get; set; }
        public int? CountryId { get; set; }
        public string CountryEn { get; set; }
        public string CountryFr { get; set; }
        public int? StreetDirectionId { get; set; }
        public string StreetDirectionEn { get; set; }
        public string StreetDirectionFr { get; set; }
        public int? StreetNumber { get; set; }
        public string StreetName { get; set; }
        public string SuffixNumber { get; set; }
        public string BuildingUnitNumber { get; set; }
        public string BuildingName { get; set; }
        /// <summary>
        /// BuildingNumber is a string, while PBuildingNumber in PartyPhysicalAddress is int?; text
        /// such as 12A fits only here.
        /// </summary>
        public string BuildingNumber { get; set; }
        public string ComplexName { get; set; }
        public int? StreetTypeId { get; set; }
        public string StreetTypeEn { get; set; }
        public string StreetTypeFr { get; set; }
        public string InstallationQualifierName { get; set; }
        public string InstallationAreaName { get; set; }
        public int? SiteNumber { get; set; }
        public int? CompartmentNumber { get; set; }
        public int? RouteDeliveryAddressNumber { get; set; }
        public int? PoBox { get; set; }
        public int? DeliveryModeId { get; set; }
        public string DeliveryModeEn { get; set; }
        public string DeliveryModeFr { get; set; }
        public int? DeliveryInstallationId { get; set; }
        public string DeliveryInstallationNameEn { get; set; }
        public string DeliveryInstallationNameFr { get; set; }
        public string ConcessionNumber { get; set; }
        public string LotNumber { get; set; }
        public string LandSurveyShortDescription { get; set; }
        /// <summary>
        /// Spelled Scetion, not Section as in POntarioNonCivicSectionNumber, so it must be matched
        /// by hand when copying between the two types.
        /// </summary>
        public string OntarioNonCivicScetionNumber { get; set; }
        public string TownshipName { get; set; }
        public string PartLotShortDescription { get; set; }
        public int? QuarterSectionId { get; set; }
        public string QuarterSectionEn { get; set; }
        public string QuarterSectionFr { get; set; }
        public int? ConcessionId { get; set; }
        public string ConcessionNameEn { get; set; }
        public string ConcessionNameFr { get; set; }
        public string OntarioRegisteredPlanLotNumber { get; set; }
        public string OntarioRegisteredPlanNumber { get; set; }
        public string NonCivicAddressShortDescription { get; set; }
        public string NonCivicAddressSectionNumber { get; set; }
        public string NationalTopographicShortDescription { get; set; }
        public string ParcelNumberCode { get; set; }
        public int? PlanLotTypeId { get; set; }
        public string UpperTierMunicipalityName { get; set; }
        /// <summary>
        /// PartyPhysicalExpryDt is the only date column and is nullable, so a snapshot may leave it
        /// empty.
        /// </summary>
        public DateTime? PartyPhysicalExpryDt { get; set; }
    }
}
