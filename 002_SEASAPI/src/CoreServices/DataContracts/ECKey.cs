/*
 * Describes a key record with a type, details, a redeemed flag and a user id. Its DataContract
 * sets no Namespace, so it keeps the default contract namespace.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract]
    public class ECKey
    {
        [DataMember(EmitDefaultValue = false)]
        public string KeyType { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Details { get; set; }

        /// <summary>
        /// Redeemed and UserId are non-nullable ints, so a value of 0 is not written.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int Redeemed { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int UserId { get; set; }
    }
}
