/*
 * Holds one permit attached to a physical asset for IPermits: a number and an issuing agency. The
 * two ids are nullable ints and are left out of the output while null.
 */
using SEAS.Interfaces.Interfaces;
using SEAS.Interfaces.Model;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class PermitsDTO : IPermits
    {
        [DataMember(EmitDefaultValue = false)]
        public int? PhysicalAssetId { get; set; }

        [DataMember(EmitDefaultValue=false)]
        public int? PermitID { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> PermitNumber { get; set; }

        [DataMember(EmitDefaultValue=false)]
        public SEASType<string> IssuingAgency { get; set; }
         
        #region
        /// <summary>
        /// Creates empty wrappers for the number and agency. These are not re-created on
        /// deserialization, so they are null if missing from the input.
        /// </summary>
        public PermitsDTO() 
        {
            PermitNumber = new SEASType<string>();
            IssuingAgency = new SEASType<string>();
        }
        #endregion
    }
}
