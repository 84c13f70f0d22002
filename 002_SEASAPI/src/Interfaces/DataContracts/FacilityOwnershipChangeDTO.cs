/*
 * Carries an ownership change for one facility: the ids are plain ints, and the effective date and
 * comments are SEASType wrappers that the constructor creates so callers can set them without null
 * checks.
 */
using System;
using System.Runtime.Serialization;
using SEAS.Interfaces.Model;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class FacilityOwnershipChangeDTO
    {
        /// <summary>
        /// Zero ids are left out of the serialized output because EmitDefaultValue is false.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int FacilityId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int StatusTypeId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<DateTime> EffectiveDate {get; set;}

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> Comments { get; set; }

        public FacilityOwnershipChangeDTO()
        {
            EffectiveDate = new SEASType<DateTime>();
            Comments = new SEASType<string>();
        }
    }
}
