/*
 * Holds one flat mailing-address row for a party with no navigation properties, so lookup text
 * sits in its own columns instead of loaded entities. Most lookups appear as an id with matching
 * En and Fr text, such as MCountryId with MCountryEn and MCountryFr. Every address part is
 * nullable; only MailingId and PrtyId are required ints.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public class PartyMailingAddress
    {
        public int MailingId { get; set; }
        public short? MUnitIntercomNumber { get; set; }
        public string MPlaceName { get; set; }
        public string MPostalZipCode { get; set; }
        public string MMunicipalityName { get; set; }
        public int? MProvStateId { get; set; }
        public string MAdditionalInformation { get; set; }
        public string MProvStateEn { get; set; }
        /// <summary>
        /// The MProvStateCode pair has no counterpart in PartyMailingAddressVersion, so copying a
        /// row into a version has nowhere to put these two values.
        /// </summary>
        public string MProvStateCodeEn { get; set; }
        public string MProvStateCodeFr { get; set; }
        public string MProvStateFr { get; set; }
        public int? MCountryId { get; set; }
        public string MCountryEn { get; set; }
        public string MCountryFr { get; set; }
        public int? MStreetDirectionId { get; set; }
        public string MStreetDirectionEn { get; set; }
        public string MStreetDirectionFr { get; set; }
        public int? MStreetNumber { get; set; }
        public string MStreetName { get; set; }
        public string MSuffixNumber { get; set; }
        public string MBuildingUnitNumber { get; set; }
        public string MBuildingName { get; set; }
        /// <summary>
        /// MBuildingNumber is int? here but string in PartyMailingAddressVersion, so copying
        /// between the two types needs a conversion.
        /// </summary>
        public int? MBuildingNumber { get; set; }
        public string MComplexName { get; set; }
        public int? MStreetTypeId { get; set; }
        public string MStreetTypeEn { get; set; }
        public string MStreetTypeFr { get; set; }
        public string MInstallationQualifierName { get; set; }
        public string MInstallationAreaName { get; set; }
        public int? MSiteNumber { get; set; }
        public int? MCompartmentNumber { get; set; }
        public int? MRouteDeliveryAddressNumber { get; set; }
        public int? MPoBox { get; set; }
        public int? MDeliveryModeId { get; set; }
        public string MDeliveryModeEn { get; set; }
        public string MDeliveryModeFr { get; set; }
        public int? MDeliveryInstallationId { get; set; }
        public string MDeliveryInstallationNameEn { get; set; }
        public string MDeliveryInstallationNameFr { get; set; }
        public int PrtyId { get; set; }
    }
}
