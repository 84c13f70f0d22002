/*
 * Describes an organization through IOrganization: a nullable id, text and numeric fields wrapped
 * in SEASType, and mailing and physical address objects. The constructor fills every wrapper and
 * address, so code that builds a new instance can set values without null checks.
 * ParentOrganizationDTO extends this class, and its constructor runs after this one.
 */
using SEAS.Interfaces.Model;
using SEAS.Interfaces.Interfaces;
using System.Runtime.Serialization;


namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class OrganizationDTO : IOrganization
    {
        /// <summary>
        /// A null OrgId is left out of the serialized output.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int? OrgId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> WebSiteAddress { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> LegalName { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> TradeNameFr { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> TradeNameEn { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> DUNSNumber { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> BusinessNumber { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> FacilityCount { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> ContactCount { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> OrganizationTypeId { get; set; }
       
        /// <summary>
        /// Mailing and Physical are public fields, not properties; DataContractSerializer still
        /// writes them because they carry DataMember.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public MailingAddressDTO Mailing = new MailingAddressDTO();
        [DataMember(EmitDefaultValue = false)]
        public PhysicalAddressDTO Physical = new PhysicalAddressDTO();

        /// <summary>
        /// DataContractSerializer runs no constructor or field initializer when it deserializes, so
        /// members missing from an incoming message stay null on the received object.
        /// </summary>
        public OrganizationDTO()
        {
            WebSiteAddress = new SEASType<string>();
            LegalName = new SEASType<string>();
            TradeNameFr = new SEASType<string>();
            TradeNameEn = new SEASType<string>();
            DUNSNumber = new SEASType<int>();
            BusinessNumber = new SEASType<int>();
            FacilityCount = new SEASType<int>();
            ContactCount = new SEASType<int>();
            OrganizationTypeId = new SEASType<int>();
            // These repeat the field initializers; the constructor body runs after them, so the
            // instances created here are the ones kept.
            Mailing = new MailingAddressDTO();
            Physical = new PhysicalAddressDTO();
        }
    }
}
