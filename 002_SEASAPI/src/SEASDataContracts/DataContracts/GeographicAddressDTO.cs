/*
 * Holds a location both as latitude and longitude (decimal) and as zone, north and east values
 * (int). Init creates every wrapper. Both the constructor and the OnDeserializing callback call
 * it, so members missing from a deserialized message are empty wrappers rather than null.
 */
using SEAS.Interfaces.Interfaces;
using SEAS.Interfaces.Model;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class GeographicAddressDTO : IGeoLocation
    {
        [DataMember(EmitDefaultValue = false)]
        public SEASType<decimal> Latitude { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<decimal> Longitude { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> Zone { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> North { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> East { get; set; }

        public GeographicAddressDTO() { Init(); }
        /// <summary>
        /// Any new property must be added here, or it will be null after deserialization whenever
        /// the input leaves it out.
        /// </summary>
        private void Init()
        {
            East = new SEASType<int>();
            North = new SEASType<int>();
            Zone = new SEASType<int>();
            Latitude = new SEASType<decimal>();
            Longitude = new SEASType<decimal>();
        }
        /// <summary>
        /// DataContractSerializer calls this before reading members and does not run the
        /// constructor. Values read from the input then overwrite the empty wrappers.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext ctx) { Init(); }
    }
}
