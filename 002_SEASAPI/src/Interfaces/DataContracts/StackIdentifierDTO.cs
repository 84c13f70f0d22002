/*
 * Describes an identifier attached to a stack, with nullable stack and identifier ids and a value
 * and type wrapped in SEASType.
 */
using System.Runtime.Serialization;
using SEAS.Interfaces.Model;
using SEAS.Interfaces.Interfaces;


namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class StackIdentifierDTO : IStackIdentifier
    {
        #region IStackIdentifier Members

        [DataMember(EmitDefaultValue = false)]
        public int? StackId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public int? StackIdentifierId { get; set; }
        /// <summary>
        /// No constructor creates these wrappers, so unlike most contracts here they start null and
        /// must be assigned before use.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> Value { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> IdentifierType { get; set; }
        #endregion
    }
}
