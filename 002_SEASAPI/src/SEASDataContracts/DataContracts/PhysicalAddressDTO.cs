/*
 * Holds a physical street or rural address for IPhysical. Every member carries the P_ prefix and
 * is wrapped in SEASType. Province or state, country, street direction, street type and delivery
 * mode each appear as an int id plus English and French text. Nothing here keeps the id and its
 * texts in step. Init creates all 26 wrappers and is run both by the constructor and before
 * deserialization. Because of this, a deserialized address, even one nested in a ContactDTO or
 * FacilityDTO, has empty wrappers instead of nulls for missing members.
 */
using SEAS.Interfaces.Interfaces;
using SEAS.Interfaces.Model;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class PhysicalAddressDTO : IPhysical
    {
        [DataMember(EmitDefaultValue=false)]
        public SEASType<string> P_PostalZipCode { get; set; }

        [DataMember(EmitDefaultValue=false)]
        public SEASType<string> P_MunicipalityName { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> P_ProvStateId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> P_ProvStateEn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> P_ProvStateFr { get; set; }

        [DataMember(EmitDefaultValue=false)]
        public SEASType<string> P_AdditionalInformation { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> P_CountryId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> P_CountryEn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> P_CountryFr { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> P_StreetDirectionId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> P_StreetDirectionEn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> P_StreetDirectionFr { get; set; }

        /// <summary>
        /// The street number is an int, while the suffix and unit number that follow are strings.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public SEASType<int> P_StreetNumber { get; set; }

        [DataMember(EmitDefaultValue=false)]
        public SEASType<string> P_StreetName { get; set; }

        [DataMember(EmitDefaultValue=false)]
        public SEASType<string> P_SuffixNumber { get; set; }

        [DataMember(EmitDefaultValue=false)]
        public SEASType<string> P_UnitNumber { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> P_StreetTypeId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> P_StreetTypeEn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> P_StreetTypeFr { get; set; }

        /// <summary>
        /// The rural route number is an int, while the PO box is string text.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public SEASType<int> P_RuralRouteNumber { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> P_PoBox { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> P_DeliveryModeId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> P_DeliveryModeEn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> P_DeliveryModeFr { get; set; }

        /// <summary>
        /// The land survey and national topographic descriptions are short free-text strings with
        /// no id.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> P_LandSurveyShortDescription { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> P_NationalTopographicShortDescription { get; set; }
        #region
        /// <summary>
        /// Sharing Init with OnDeserializing keeps construction and deserialization from starting
        /// with different member sets.
        /// </summary>
        public PhysicalAddressDTO() { Init(); }


        /// <summary>
        /// Must assign every property. Any property added to the class but not here will be null
        /// after construction and after deserialization.
        /// </summary>
        private void Init()
        {
            P_AdditionalInformation = new SEASType<string>();
            P_CountryEn = new SEASType<string>();
            P_CountryFr = new SEASType<string>();
            P_CountryId = new SEASType<int>();
            P_DeliveryModeEn = new SEASType<string>();
            P_DeliveryModeFr = new SEASType<string>();
            P_DeliveryModeId = new SEASType<int>();
            P_LandSurveyShortDescription = new SEASType<string>();
            P_MunicipalityName = new SEASType<string>();
            P_NationalTopographicShortDescription= new SEASType<string>();
            P_PoBox= new SEASType<string>();
            P_PostalZipCode= new SEASType<string>();
            P_ProvStateEn= new SEASType<string>();
            P_ProvStateFr= new SEASType<string>();
            P_ProvStateId= new SEASType<int>();
            P_RuralRouteNumber= new SEASType<int>();
            P_StreetDirectionEn= new SEASType<string>();
            P_StreetDirectionFr= new SEASType<string>();
            P_StreetDirectionId= new SEASType<int>();
            P_StreetName= new SEASType<string>();
            P_StreetNumber= new SEASType<int>();
            P_StreetTypeEn= new SEASType<string>();
            P_StreetTypeFr= new SEASType<string>();
            P_StreetTypeId= new SEASType<int>();
            P_SuffixNumber= new SEASType<string>();
            P_UnitNumber= new SEASType<string>();
        }

        /// <summary>
        /// DataContractSerializer calls this before reading members and does not run the
        /// constructor. Values read from the input then overwrite the empty wrappers, and missing
        /// members stay empty.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext ctx) { Init(); }
        #endregion
    }
}
