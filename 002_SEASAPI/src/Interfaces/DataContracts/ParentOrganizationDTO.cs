/*
 * Adds a nullable parent id and an ownership percentage to an organization; the base constructor
 * runs first, so every inherited wrapper exists before this constructor adds OwnershipPercentage.
 */
using System.Runtime.Serialization;
using SEAS.Interfaces.Model;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class ParentOrganizationDTO : OrganizationDTO
    {
        [DataMember(EmitDefaultValue = false)]
        public int? ParentOrgId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<decimal> OwnershipPercentage { get; set; }

        public ParentOrganizationDTO()
        {
            OwnershipPercentage = new SEASType<decimal>();
        }
    }
}
