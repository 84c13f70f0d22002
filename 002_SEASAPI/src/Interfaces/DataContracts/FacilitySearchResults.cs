/*
 * Holds one row of a facility search result, exposed through IFacilitySearchResults and serialized
 * with no XML namespace.
 */
using System.Runtime.Serialization;
using SEAS.Interfaces.Interfaces;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class FacilitySearchResults : IFacilitySearchResults
    {
        #region IFacilitySearchResults Members
        /// <summary>
        /// EmitDefaultValue false drops zero ids and null strings from the output, so readers must
        /// treat a missing element as 0 or null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int ContextId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public int EntityId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string Name { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string PhysicalLineOne { get; set; }
        #endregion
    }
}
