/*
 * Pairs an organization with an int relationship code; a null organization or a zero code is left
 * out of the serialized output.
 */
using System.Runtime.Serialization;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class FacilityOwnerDTO
    {
        [DataMember(EmitDefaultValue = false)]
        public OrganizationDTO Organization { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int Relationship { get; set; }
    }
}
