namespace SEAS.Interfaces.Interfaces
{
    using SEAS.Interfaces.Model;

    /// <summary>
    /// Interface for Physical Address
    /// </summary>
    public interface IPhysical
    {
        /// <summary>
        /// Gets or sets the Postal Zip Code
        /// </summary>
        SEASType<string> P_PostalZipCode { get; set; }

        /// <summary>
        /// Gets or sets Municipality Name
        /// </summary>
        SEASType<string> P_MunicipalityName { get; set; }

        /// <summary>
        /// Gets or sets Province Id
        /// </summary>
        SEASType<int> P_ProvStateId { get; set; }

        /// <summary>
        /// Gets or sets Province Description in English
        /// </summary>
        SEASType<string> P_ProvStateEn { get; set; }

        /// <summary>
        /// Gets or sets Province Description in French
        /// </summary>
        SEASType<string> P_ProvStateFr { get; set; }

        /// <summary>
        /// Gets or sets Additional Information
        /// </summary>
        SEASType<string> P_AdditionalInformation { get; set; }

        /// <summary>
        /// Gets or sets Country Id
        /// </summary>
        SEASType<int> P_CountryId { get; set; }

        /// <summary>
        /// Gets or sets Country Description in English
        /// </summary>
        SEASType<string> P_CountryEn { get; set; }

        /// <summary>
        /// Gets or sets Country Description in French
        /// </summary>
        SEASType<string> P_CountryFr { get; set; }

        /// <summary>
        /// Gets or sets Street Direction Id
        /// </summary>
        SEASType<int> P_StreetDirectionId { get; set; }

        /// <summary>
        /// Gets or sets Street Direction in English
        /// </summary>
        SEASType<string> P_StreetDirectionEn { get; set; }

        /// <summary>
        /// Gets or sets Street Direction in French
        /// </summary>
        SEASType<string> P_StreetDirectionFr { get; set; }

        /// <summary>
        /// Gets or sets Street Number 
        /// </summary>
        SEASType<int> P_StreetNumber { get; set; }

        /// <summary>
        /// Gets or sets Street Name
        /// </summary>
        SEASType<string> P_StreetName { get; set; }

        /// <summary>
        /// Gets or sets Suffix Number 
        /// </summary>
        SEASType<string> P_SuffixNumber { get; set; }

        /// <summary>
        /// Gets or sets Unit Number
        /// </summary>
        SEASType<string> P_UnitNumber { get; set; }

        /// <summary>
        /// Gets or sets Street Type Id
        /// </summary>
        SEASType<int> P_StreetTypeId { get; set; }

        /// <summary>
        /// Gets or sets Street Type in English
        /// </summary>
        SEASType<string> P_StreetTypeEn { get; set; }

        /// <summary>
        /// Gets or sets Street Type in French
        /// </summary>
        SEASType<string> P_StreetTypeFr { get; set; }

        /// <summary>
        /// Gets or sets Rural Route Number
        /// </summary>
        SEASType<int> P_RuralRouteNumber { get; set; }

        /// <summary>
        /// Gets or sets Post Box Number
        /// </summary>
        SEASType<string> P_PoBox { get; set; }

        /// <summary>
        /// Gets or sets Delivery Mode Id
        /// </summary>
        SEASType<int> P_DeliveryModeId { get; set; }

        /// <summary>
        /// Gets or sets Delivery Mode in English
        /// </summary>
        SEASType<string> P_DeliveryModeEn { get; set; }

        /// <summary>
        /// Gets or sets Delivery Mode in French
        /// </summary>
        SEASType<string> P_DeliveryModeFr { get; set; }

        /// <summary>
        /// Gets or sets Land Survey Description
        /// </summary>
        SEASType<string> P_LandSurveyShortDescription { get; set; }

        /// <summary>
        /// Gets or sets National Topographic Description
        /// </summary>
        SEASType<string> P_NationalTopographicShortDescription { get; set; }
    }
}
