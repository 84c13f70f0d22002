/*
 * Holds an individual contact for IIndividual. It has nullable ids, name, language and phone
 * fields wrapped in SEASType, and mailing and physical address objects. The constructor gives
 * every wrapped member and both addresses a fresh empty instance, so code that builds one can read
 * them without null checks. DataContractSerializer runs neither constructors nor field
 * initializers, so after deserialization any wrapped member missing from the input is null. The
 * nested PhysicalAddressDTO still fills in its own members through its OnDeserializing callback.
 */
using SEAS.Interfaces.Interfaces;
using SEAS.Interfaces.Model;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class ContactDTO : IIndividual
    {
        /// <summary>
        /// IndividualId and OrgId are nullable and are left out of the output while null.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public int? IndividualId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int? OrgId { get; set; }

        [DataMember(EmitDefaultValue=false)]
        public SEASType<string> Title { get; set; }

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

        /// <summary>
        /// Mailing and Physical are public fields rather than properties. DataMember still
        /// serializes them the same way.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public MailingAddressDTO Mailing;
         
        [DataMember(EmitDefaultValue=false)]
        public PhysicalAddressDTO Physical = new PhysicalAddressDTO();

        #region
        /// <summary>
        /// Assigns a new empty wrapper or address object to each reference member, so a new contact
        /// has no null parts.
        /// </summary>
        public ContactDTO() 
        {
            GivenName = new SEASType<string>();
            MiddleName = new SEASType<string>();
            FamilyName = new SEASType<string>();
            LangTypeId = new SEASType<int>();
            EmailAddress = new SEASType<string>();
            Telephone = new SEASType<string>();
            AlternatePhone = new SEASType<string>();
            Fax = new SEASType<string>();
            Mailing = new MailingAddressDTO();
            Physical = new PhysicalAddressDTO();
            Title = new SEASType<string>();
        }
        #endregion
    }
}
