/*
 * Holds one flat physical-address row for a party with no navigations. It combines civic parts,
 * postal delivery parts and non-civic land-description parts such as lot, concession, township,
 * quarter section and parcel code. Lookups are an id with En and Fr text, for example
 * PConcessionId with PConcessionNameEn and PConcessionNameFr. Only PartyId and PPartyId are
 * non-nullable; everything else, including both physical ids, may be null.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public class PartyPhysicalAddress
    {
        /// <summary>
        /// Both PartyId and PPartyId, and both PhysicalId and PPhysicalId, are declared; nothing
        /// here ties each pair together, so code that sets one must decide whether the other needs
        /// the same value.
        /// </summary>
        public int PartyId { get; set; }
        public int? PhysicalId { get; set; }
        public int PPartyId { get; set; }
        public int? PPhysicalId { get; set; }
        public short? PUnitIntercomNumber { get; set; }
        public string PPlaceName { get; set; }
        public string PPostalZipCode { get; set; }
        public string PMunicipalityName { get; set; }
        public int? PProvStateId { get; set; }
        public string PAdditionalInformation { get; set; }
        public string PProvStateEn { get; set; }
        public string PProvStateFr { get; set; }
        /// <summary>
        /// The PProvStateCode pair exists here but not in PartyPhysicalAddressVersion, so these
        /// values have no target when a snapshot is made.
        /// </summary>
        public string PProvStateCodeEn { get; set; }
        public string PProvStateCodeFr { get; set; }
        public int? PCountryId { get; set; }
        public string PCountryEn { get; set; }
        public string PCountryFr { get; set; }
        public int? PStreetDirectionId { get; set; }
        public string PStreetDirectionEn { get; set; }
        public string PStreetDirectionFr { get; set; }
        public int? PStreetNumber { get; set; }
        public string PStreetName { get; set; }
        public string PSuffixNumber { get; set; }
        public string PBuildingUnitNumber { get; set; }
        public string PBuildingName { get; set; }
        /// <summary>
        /// PBuildingNumber is int? here while the version type uses string, so a value like 12A can
        /// be stored only in the version.
        /// </summary>
        public int? PBuildingNumber { get; set; }
        public string PComplexName { get; set; }
        public int? PStreetTypeId { get; set; }
        public string PStreetTypeEn { get; set; }
        public string PStreetTypeFr { get; set; }
        public string PInstallationQualifierName { get; set; }
        public string PInstallationAreaName { get; set; }
        public int? PSiteNumber { get; set; }
        public int? PCompartmentNumber { get; set; }
        public int? PRouteDeliveryAddressNumber { get; set; }
        public int? PPoBox { get; set; }
        public int? PDeliveryModeId { get; set; }
        public string PDeliveryModeEn { get; set; }
        public string PDeliveryModeFr { get; set; }
        public int? PDeliveryInstallationId { get; set; }
        public string PDeliveryInstallationNameEn { get; set; }
        public string PDeliveryInstallationNameFr { get; set; }
        public string PConcessionNumber { get; set; }
        public string PLotNumber { get; set; }
        public string PLandSurveyShortDescription { get; set; }
        /// <summary>
        /// The version type spells this column OntarioNonCivicScetionNumber, so name-based copying
        /// between the two classes will not pair it without an explicit mapping.
        /// </summary>
        public string POntarioNonCivicSectionNumber { get; set; }
        public string PTownshipName { get; set; }
        public string PPartLotShortDescription { get; set; }
        public int? PQuarterSectionId { get; set; }
        public string PQuarterSectionEn { get; set; }
        public string PQuarterSectionFr { get; set; }
        public int? PConcessionId { get; set; }
        public string PConcessionNameEn { get; set; }
        public string PConcessionNameFr { get; set; }
        public string POntarioRegisteredPlanLotNumber { get; set; }
        public string POntarioRegisteredPlanNumber { get; set; }
        public string PNonCivicAddressShortDescription { get; set; }
        public string PNonCivicAddressSectionNumber { get; set; }
        public string PNationalTopographicShortDescription { get; set; }
        public string PParcelNumberCode { get; set; }
        public int? PPlanLotTypeId { get; set; }
        public string PUpperTierMunicipalityName { get; set; }
    }
}
