/*
 * Describes a water body with an id and English and French names, province names and province
 * codes, all in SEASType wrappers that the constructor creates.
 */
using System;
using System.Runtime.Serialization;
using SEAS.Interfaces.Model;

namespace SEAS.Interfaces.DataContracts
{
    /// <summary>
    /// Error set to true turns every reference to this type from other code into a compile error
    /// rather than a warning.
    /// </summary>
    [Obsolete("This is not currently used", true)]
    [DataContract(Namespace = "")]
    public class WaterBodiesDTO
    {
        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> WaterBodyId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> NameEn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> NameFr { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> ProvinceEn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> ProvinceFr { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> ProvinceCodeEn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> ProvinceCodeFr { get; set; }

        public WaterBodiesDTO()
        {
            WaterBodyId = new SEASType<int>();
            NameEn = new SEASType<string>();
            NameFr = new SEASType<string>();
            ProvinceEn = new SEASType<string>();
            ProvinceFr = new SEASType<string>();
            ProvinceCodeEn = new SEASType<string>();
            ProvinceCodeFr = new SEASType<string>();
        }
    }
}
