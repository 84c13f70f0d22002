/*
 * Carries a mailing address as a data contract in which every member is a SEASType wrapper, and
 * lookup values come as members ending in Id, En and Fr. The constructor and the OnDeserializing
 * callback both run Init. So all 24 wrappers are non-null, both on a new object and on one that
 * DataContractSerializer has just filled. A member absent from the XML stays an empty wrapper
 * whose Value is default(T), so callers can read M_X.Value without a null check.
 */
using SEAS.Interfaces.Interfaces;
using SEAS.Interfaces.Model;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SEAS.Interfaces.DataContracts
{
    /// <summary>
    /// Namespace = "" puts the contract's elements in no XML namespace. Incoming XML must therefore
    /// carry them unqualified for DataContractSerializer to match them.
    /// </summary>
    [DataContract(Namespace = "")]
    public class MailingAddressDTO : IMailing
    {
        /// <summary>
        /// EmitDefaultValue = false drops a member only when the wrapper itself is null. Init fills
        /// every wrapper, so a member is left out of the XML only if a caller sets it to null; a
        /// wrapper whose Value is 0 or null is still written.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public SEASType<string> M_PostalZipCode { get; set; }

        [DataMember(EmitDefaultValue=false)]
        public SEASType<string> M_MunicipalityName { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> M_ProvStateId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> M_ProvStateEn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> M_ProvStateFr { get; set; }

        [DataMember(EmitDefaultValue=false)]
        public SEASType<string> M_AdditionalInformation { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> M_CountryId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> M_CountryEn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> M_CountryFr { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> M_StreetDirectionId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> M_StreetDirectionEn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> M_StreetDirectionFr { get; set; }

        [DataMember(EmitDefaultValue=false)]
        public SEASType<int> M_StreetNumber { get; set; }

        [DataMember(EmitDefaultValue=false)]
        public SEASType<string> M_StreetName { get; set; }

        [DataMember(EmitDefaultValue=false)]
        public SEASType<string> M_SuffixNumber { get; set; }

        [DataMember(EmitDefaultValue=false)]
        public SEASType<string> M_UnitNumber { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> M_StreetTypeId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> M_StreetTypeEn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> M_StreetTypeFr { get; set; }

        [DataMember(EmitDefaultValue=false)]
        public SEASType<int> M_RuralRouteNumber { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> M_PoBox { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> M_DeliveryModeId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> M_DeliveryModeEn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> M_DeliveryModeFr { get; set; }

        #region
        public MailingAddressDTO() { Init(); }


        /// <summary>
        /// Must assign every property of the class. Any property left out is null after
        /// construction and after deserialization, and reading its Value then throws. Each
        /// assignment builds a fresh wrapper, so two DTOs never share one.
        /// </summary>
        private void Init()
        {
            M_AdditionalInformation = new SEASType<string>();
            M_CountryEn = new SEASType<string>();
            M_CountryFr = new SEASType<string>();
            M_CountryId = new SEASType<int>();
            M_DeliveryModeEn = new SEASType<string>();
            M_DeliveryModeFr = new SEASType<string>();
            M_DeliveryModeId = new SEASType<int>();
            M_MunicipalityName = new SEASType<string>();
            M_PoBox= new SEASType<int>();
            M_PostalZipCode= new SEASType<string>();
            M_ProvStateEn= new SEASType<string>();
            M_ProvStateFr= new SEASType<string>();
            M_ProvStateId= new SEASType<int>();
            M_RuralRouteNumber= new SEASType<int>();
            M_StreetDirectionEn= new SEASType<string>();
            M_StreetDirectionFr= new SEASType<string>();
            M_StreetDirectionId= new SEASType<int>();
            M_StreetName= new SEASType<string>();
            M_StreetNumber= new SEASType<int>();
            M_StreetTypeEn= new SEASType<string>();
            M_StreetTypeFr= new SEASType<string>();
            M_StreetTypeId= new SEASType<int>();
            M_SuffixNumber= new SEASType<string>();
            M_UnitNumber= new SEASType<string>();
        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so without this callback a received
        /// object would start with null wrappers. The callback runs before member values are read,
        /// so values present in the XML replace the empty wrappers that Init creates.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext ctx) { Init(); }
        #endregion
    }
}
