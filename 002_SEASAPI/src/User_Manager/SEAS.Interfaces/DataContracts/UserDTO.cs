/*
 * Serializable data contract for a person that implements IIndividual, with each field held as a
 * SEASType or an address DTO. The constructor gives every wrapped member an empty instance, so a
 * new object built in code has no null wrappers. DataContractSerializer does not run constructors
 * when it deserializes, so members missing from incoming data stay null.
 */
namespace SEAS.Interfaces.DataContracts
{
    using System.Runtime.Serialization;
    using SEAS.Interfaces.Model;
    
    /// <summary>
    /// An empty Namespace places the serialized elements in no XML namespace.
    /// </summary>
    [DataContract(Namespace = "")]
    public class UserDTO : Interfaces.IIndividual
    {
        public UserDTO()
        {
            this.GivenName = new SEASType<string>();
            this.MiddleName = new SEASType<string>();
            this.FamilyName = new SEASType<string>();
            this.LangTypeId = new SEASType<int>();
            this.EmailAddress = new SEASType<string>();
            this.Telephone = new SEASType<string>();
            this.AlternatePhone = new SEASType<string>();
            this.Fax = new SEASType<string>();
            this.Mailing = new MailingAddressDTO();
            this.Physical = new PhysicalAddressDTO();
            this.Title = new SEASType<string>();
        }

        /// <summary>
        /// Nullable and never set by the constructor, so with EmitDefaultValue false it is left out
        /// of the output until a value is assigned.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int? IndividualId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> GivenName { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> MiddleName { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> FamilyName { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> LangTypeId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> EmailAddress { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> Telephone { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> AlternatePhone { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> Fax { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> Title { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public MailingAddressDTO Mailing { get; set; }

        /// <summary>
        /// A public field rather than a property, which DataMember serializes in the same way; its
        /// initializer runs before the constructor body, which then assigns another new instance.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public PhysicalAddressDTO Physical = new PhysicalAddressDTO();
    }
}
