/*
 * Describes a stack at a facility: nullable facility and stack ids; a name, height, diameter, exit
 * velocity and exit temperature in SEASType wrappers; and a geographic address. It implements
 * IStacks, and the constructor creates every wrapper and the address, so a new instance has no
 * null members.
 */
using System.Runtime.Serialization;
using SEAS.Interfaces.Model;
using SEAS.Interfaces.Interfaces;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class StackDTO : IStacks
    {
        #region IStacks Members
        [DataMember(EmitDefaultValue = false)]
        public int? FacilityId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public int? StackId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> StackName { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<decimal> StackHeight { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<decimal> StackDiameter { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<decimal> StackExitVelocity { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<decimal> StackExitTemperature { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public GeographicAddressDTO Geographic { get; set; }

        /// <summary>
        /// The constructor sits inside the IStacks region but is not an interface member;
        /// deserialization skips it, so members absent from a message stay null.
        /// </summary>
        public StackDTO()
        {
            StackName = new SEASType<string>();
            StackHeight = new SEASType<decimal>();
            StackDiameter = new SEASType<decimal>();
            StackExitVelocity = new SEASType<decimal>();
            StackExitTemperature = new SEASType<decimal>();
            Geographic = new GeographicAddressDTO();
        }
        #endregion
    }
}
