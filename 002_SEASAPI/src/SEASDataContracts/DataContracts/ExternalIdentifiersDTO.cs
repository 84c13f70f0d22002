/*
 * Holds one external identifier attached to a physical asset for IExternalIdentifier. Only
 * PhysicalAssetId is a bare nullable int. Value, description, code and the two int ids are wrapped
 * in SEASType.
 */
using SEAS.Interfaces.Interfaces;
using SEAS.Interfaces.Model;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class ExternalIdentifiersDTO : IExternalIdentifier
    {
        [DataMember(EmitDefaultValue=false)]
        public int? PhysicalAssetId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> Value { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> Description { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> Code { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> ExtTypeId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> ExtPhysicalAssetId { get; set; }

        #region
        /// <summary>
        /// Creates an empty wrapper for each SEASType member, leaving PhysicalAssetId null. After
        /// deserialization these wrappers are null if missing from the input, because this
        /// constructor does not run then.
        /// </summary>
        public ExternalIdentifiersDTO()
        {
            Value = new SEASType<string>();
            Description = new SEASType<string>();
            Code = new SEASType<string>();
            ExtTypeId = new SEASType<int>();
            ExtPhysicalAssetId = new SEASType<int>();
        }
        #endregion
    }
}
