/*
 * Holds one attribute entry tied to a role code. No member sets EmitDefaultValue, so every member
 * is written even when null or zero.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class AMRoleAttributes
    {
        [DataMember]
        public string AttributeType { get; set; }

        [DataMember]
        public int IsRequired { get; set; }

        [DataMember]
        public int Sort { get; set; }

        [DataMember]
        public string RoleCode { get; set; }
    }
}
