namespace SEAS.Interfaces.Interfaces
{
    using SEAS.Interfaces.Model;

    /// <summary>
    /// Interface for Mailing Address
    /// </summary>
    public interface IMailing
    {
        /// <summary>
        /// Gets or sets Postal Zip Code 
        /// </summary>
        SEASType<string> M_PostalZipCode { get; set; }

        /// <summary>
        /// Gets or sets Municipality Name 
        /// </summary>
        SEASType<string> M_MunicipalityName { get; set; }

        /// <summary>
        /// Gets or sets Province Id 
        /// </summary>
        SEASType<int> M_ProvStateId { get; set; }

        /// <summary>
        /// Gets or sets Province Description in English 
        /// </summary>
        SEASType<string> M_ProvStateEn { get; set; }

        /// <summary>
        /// Gets or sets Province Description in French
        /// </summary>
        SEASType<string> M_ProvStateFr { get; set; }

        /// <summary>
        /// Gets or sets Additional Information 
        /// </summary>
        SEASType<string> M_AdditionalInformation { get; set; }

        /// <summary>
        /// Gets or sets Country Id 
        /// </summary>
        SEASType<int> M_CountryId { get; set; }

        /// <summary>
        /// Gets or sets Country Description in English 
        /// </summary>
        SEASType<string> M_CountryEn { get; set; }

        /// <summary>
        /// Gets or sets Country Description in French 
        /// </summary>
        SEASType<string> M_CountryFr { get; set; }

        /// <summary>
        /// Gets or sets Street Direction Id 
        /// </summary>
        SEASType<int> M_StreetDirectionId { get; set; }

        /// <summary>
        /// Gets or sets Street Direction in English 
        /// </summary>
        SEASType<string> M_StreetDirectionEn { get; set; }

        /// <summary>
        /// Gets or sets Street Direction in French 
        /// </summary>
        SEASType<string> M_StreetDirectionFr { get; set; }

        /// <summary>
        /// Gets or sets Street No 
        /// </summary>
        SEASType<int> M_StreetNumber { get; set; }

        /// <summary>
        /// Gets or sets Street Name 
        /// </summary>
        SEASType<string> M_StreetName { get; set; }

        /// <summary>
        /// Gets or sets Suffix Number 
        /// </summary>
        SEASType<string> M_SuffixNumber { get; set; }

        /// <summary>
        /// Gets or sets Unit Number 
        /// </summary>
        SEASType<string> M_UnitNumber { get; set; }

        /// <summary>
        /// Gets or sets Street Type Id 
        /// </summary>
        SEASType<int> M_StreetTypeId { get; set; }

        /// <summary>
        /// Gets or sets Street Type in English 
        /// </summary>
        SEASType<string> M_StreetTypeEn { get; set; }

        /// <summary>
        /// Gets or sets Street Type in French 
        /// </summary>
        SEASType<string> M_StreetTypeFr { get; set; }

        /// <summary>
        /// Gets or sets Rural Route No. 
        /// </summary>
        SEASType<int> M_RuralRouteNumber { get; set; }

        /// <summary>
        /// Gets or sets Post Box number 
        /// </summary>
        SEASType<int> M_PoBox { get; set; }

        /// <summary>
        /// Gets or sets delivary mode Id 
        /// </summary>
        SEASType<int> M_DeliveryModeId { get; set; }

        /// <summary>
        /// Gets or sets deliver mode in English 
        /// </summary>
        SEASType<string> M_DeliveryModeEn { get; set; }

        /// <summary>
        /// Gets or sets delivery mode in French 
        /// </summary>
        SEASType<string> M_DeliveryModeFr { get; set; }
    }
}
