/*
 * Describes a shutdown period for a physical asset, exposed through IShutdownPeriods: nullable ids
 * plus comments and start and end dates in SEASType wrappers, which the constructor creates.
 */
using System;
using SEAS.Interfaces.Model;
using SEAS.Interfaces.Interfaces;
using System.Runtime.Serialization;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class ShutdownPeriodsDTO : IShutdownPeriods
    {
        #region IShutdownPeriods Members
        /// <summary>
        /// Null ids are left out of the serialized output.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int? PhysicalAssetId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public int? ShutdownPeriodId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<string> Comments { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<DateTime> StartDate { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public SEASType<DateTime> EndDate { get; set; }
        #endregion
        public ShutdownPeriodsDTO()
        {
            Comments = new SEASType<string>();
            StartDate = new SEASType<DateTime>();
            EndDate = new SEASType<DateTime>();

        }
    }
}
