/*
 * Describes a role for the IRoleSchema contract. It holds a code, English and French names and
 * descriptions, a program code, a rank and an implied role. Null strings are left out of the
 * serialized output.
 */
using SEAS.Interfaces.Interfaces;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class AMRoleSchemaDTO : IRoleSchema
    {
        [DataMember(EmitDefaultValue = false)]
        public string RoleCode { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string DescriptionFr { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string DescriptionEn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string NameFr { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string NameEn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string PrgCode { get; set; }

        /// <summary>
        /// With EmitDefaultValue=false, a Rank of 0 is not written at all, so a reader sees the
        /// member missing and falls back to 0.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int Rank { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string ImpliedRole { get; set; }
    }
}
