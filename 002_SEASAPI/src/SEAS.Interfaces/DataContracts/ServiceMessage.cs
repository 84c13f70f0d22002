/*
 * Carries a message between programs: a Guid id, source and target program keys, operation and
 * return URLs, and free-form details text.
 */
using System;
using System.Runtime.Serialization;

#region NOTUSED
namespace SEAS.Interfaces.DataContracts
{
   [DataContract(Namespace = "")]
   public class ServiceMessageDTO
   {
      /// <summary>
      /// Guid.Empty is the default value, so an id left unset is omitted from the output.
      /// </summary>
      [DataMember(EmitDefaultValue = false)]
      public Guid ServiceMessageId { get; set; }   

      [DataMember(EmitDefaultValue = false)]
      public string SourceProgramKey { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string TargetProgramKey { get; set; }      

      [DataMember(EmitDefaultValue = false)]
      public string OperationURL { get; set; }
      
      [DataMember(EmitDefaultValue = false)]
      public string ReturnURL { get; set; }
      
      [DataMember(EmitDefaultValue = false)]
      public string Details { get; set; }
   }
}
#endregion
