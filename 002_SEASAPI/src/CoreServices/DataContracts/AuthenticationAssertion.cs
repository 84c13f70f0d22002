/*
 * Holds the fields of an authentication assertion: issuer, credential, issue instant, assurance
 * level and method.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class AuthenticationAssertion
    {
        [DataMember(EmitDefaultValue = false)]
        public string Issuer { get; set; }
        
        [DataMember(EmitDefaultValue = false)]
        public string Credential { get; set; }
        
        /// <summary>
        /// IssueInstant is kept as a plain string and is never parsed here.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string IssueInstant { get; set; }
        
        /// <summary>
        /// An AssuranceLevel of 0 is left out of the output.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int AssuranceLevel { get; set; }
        
        [DataMember(EmitDefaultValue = false)]
        public string AuthenticationMethod { get; set; }
    }
}
