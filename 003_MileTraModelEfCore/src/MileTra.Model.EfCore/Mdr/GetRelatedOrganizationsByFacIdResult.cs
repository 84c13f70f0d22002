/*
 * Flat result row that describes one organisation linked to a facility, with its identifiers,
 * website, trade names and two address blocks, M_ tied to MailingId and P_ tied to PhysicalId.
 * Every property is nullable, including OrgId, so callers must check each value before using it. A
 * raw Relationship number heads the row. Each coded address value in both blocks appears as an id
 * with En and Fr texts.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public partial class GetRelatedOrganizationsByFacIdResult
    {
        /// <summary>
        /// Relationship is kept as a bare int? with no enum or lookup attached here, so any
        /// interpretation of its values has to come from elsewhere.
        /// </summary>
        public int? Relationship { get; set; }
        /// <summary>
        /// OrgId, BusinessNumber and DUNSNumber are all int?, so each is null or a whole number up
        /// to 2,147,483,647.
        /// </summary>
        public int? OrgId { get; set; }
        public int? BusinessNumber { get; set; }
        public int? DUNSNumber { get; set; }
        public string LegalName { get; set; }
        public int? WebSiteAddressId { get; set; }
        public string WebSiteAddress { get; set; }
        public string TradeNameEn { get; set; }
        public string TradeNameFr { get; set; }
        /// <summary>
        /// Start of the M_ block; it matches the P_ block except for the P_-only description
        /// fields.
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
        /// <summary>
        /// Street number, rural route and PO box are int?, while suffix and unit numbers are
        /// strings, so values such as a lettered unit belong only in the string fields.
        /// </summary>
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
        /// Start of the P_ block; here AdditionalInformation comes right after P_ProvStateId rather
        /// than after the Fr text.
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
        /// These three description strings have no M_ counterpart.
        /// </summary>
        public string P_ConcessionNumber { get; set; }
        public string P_LandSurveyShortDescription { get; set; }
        public string P_NationalTopographicShortDescription { get; set; }
    }
}
