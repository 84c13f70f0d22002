/*
 * Carries the caller's credentials: access key, account name, version and computer name. All are
 * strings and are left out of the output when null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class Credentials
    {
        [DataMember(EmitDefaultValue = false)]
        public string AccessAuthorizationKey { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string AccountName { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Version { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string ComputerName { get; set; }
    }
}
