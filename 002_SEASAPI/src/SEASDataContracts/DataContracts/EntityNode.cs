/*
 * Holds a lightweight entity reference for IEntityNode. It has nullable entity and context ids, a
 * type, a name and two display strings. Every member is left out of the output while null.
 */
using SEAS.Interfaces.Interfaces;
using SEAS.Interfaces.Model;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace="")]
    public class EntityNode :  IEntityNode
    {
        [DataMember(EmitDefaultValue=false)]
        public int? EntityId {get; set;}
        [DataMember(EmitDefaultValue = false)]
        public int? ContextId { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string EntityType {get; set;}
        [DataMember(EmitDefaultValue=false)]
        public string EntityName { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string Display1 {get; set;}
        [DataMember(EmitDefaultValue=false)]
        public string Display2 {get; set;}

        #region
        /// <summary>
        /// The empty constructor leaves every member null.
        /// </summary>
        public EntityNode () { }
        #endregion
    }
}
