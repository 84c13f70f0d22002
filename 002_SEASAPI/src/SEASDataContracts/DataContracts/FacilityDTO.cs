/*
 * Holds a facility for IFacility. It has ids, a name, an ownership type, English and French event
 * types, a portability flag, and mailing, physical and geographic addresses. The portability flag
 * is stored as "Y"/"N" text in a private field and exposed as SEASType<bool> through IsPortable.
 */
using SEAS.Interfaces.Interfaces;
using SEAS.Interfaces.Model;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class FacilityDTO : IFacility
    {
        [DataMember(EmitDefaultValue = false)]
        public int? OrgId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int? FacilityId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> Name { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<int> OwnershipType { get; set; }

        /// <summary>
        /// Maps to the private Portable string; Portable itself is not a data member, so it is
        /// serialized only through this property.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public SEASType<bool> IsPortable 
        {
            get
            {
                // Builds a new wrapper from Portable on every read. Changing the returned object
                // therefore never changes Portable.
                return new SEASType<bool>(Portable.ToBool());
            }
            set
            {
                // Stores "Y" when the wrapper converts to true and "N" otherwise.
                if ((bool)value)
                    Portable = "Y";
                else
                    Portable = "N";
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> EventTypeEn { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> EventTypeFr { get; set; }
        /// <summary>
        /// Holds the "Y"/"N" text behind IsPortable; the initializer sets "N".
        /// </summary>
        string Portable = "N";
        [DataMember(EmitDefaultValue = false)]
        public MailingAddressDTO Mailing;

        [DataMember(EmitDefaultValue=false)]
        public PhysicalAddressDTO Physical;

        [DataMember(EmitDefaultValue=false)]
        public GeographicAddressDTO Geographic;

        #region
        public FacilityDTO ()  
        {
            EventTypeEn = new SEASType<string>();
            EventTypeFr = new SEASType<string>();
            // Setting IsPortable here writes Portable through the setter, but that value is
            // discarded by the next assignment two lines down.
            IsPortable = new SEASType<bool>();
            Name = new SEASType<string>();
            OwnershipType = new SEASType<int>();
            // Runs after the IsPortable assignment, so Portable ends up null once the constructor
            // finishes.
            Portable = null;
            Mailing = new MailingAddressDTO();
            Physical = new PhysicalAddressDTO();
            Geographic = new GeographicAddressDTO();
        }

        #endregion
    }
}
