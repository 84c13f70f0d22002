/*
 * Holds one facility's full detail row. It has exactly the same properties as
 * GetFacilityDetailedListResult in a different order: base values, an M_ address block under
 * MailingId, a P_ address block under PhysicalId, and coordinates under GeoId. A column added or
 * renamed in the shared shape has to change in both classes to keep them alike.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public partial class GetFacilityDetailsResult
    {
        public int? OrgId { get; set; }
        public int FacilityId { get; set; }
        public int? OwnershipType { get; set; }
        public string Name { get; set; }
        public string EventTypeEn { get; set; }
        public string EventTypeFr { get; set; }
        public string Portable { get; set; }
        /// <summary>
        /// MailingId is nullable, and so are all M_ numeric fields, so a facility without this
        /// address reads as nulls, not zeros.
        /// </summary>
        public int? MailingId { get; set; }
        public string M_PostalZipCode { get; set; }
        public string M_MunicipalityName { get; set; }
        public int? M_ProvStateId { get; set; }
        /// <summary>
        /// Each M_ lookup pairs a nullable Id with En/Fr text: street direction, street type,
        /// province/state, country and delivery mode.
        /// </summary>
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
        /// <summary>
        /// M_RuralRouteNumber and M_PoBox are nullable ints, while M_UnitNumber and M_SuffixNumber
        /// are strings that can hold letters.
        /// </summary>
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
        /// <summary>
        /// The P_ block has no rural route, PO box or delivery mode, and instead carries land
        /// survey and national topographic short descriptions.
        /// </summary>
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
        /// <summary>
        /// GeoId heads the coordinate block: decimal Longitude/Latitude keep exact digits, while
        /// Zone, East and North are ints.
        /// </summary>
        public int? GeoId { get; set; }
        public decimal? Longitude { get; set; }
        public decimal? Latitude { get; set; }
        public int? Zone { get; set; }
        public int? East { get; set; }
        public int? North { get; set; }
    }
}
