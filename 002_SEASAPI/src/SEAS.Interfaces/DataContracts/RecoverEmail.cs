/*
 * Data contracts for email recovery. RecoverEmail holds an entity id, entity type, creation date
 * and email address. RedeemKey holds a recovery status, an email reference id and a generated Guid
 * key.
 */
using SEAS.Interfaces.Interfaces;
using System;
using System.Runtime.Serialization;

namespace SEAS.Interfaces.DataContracts
{
   [DataContract(Namespace = "")]
   public class RecoverEmail : IRecoverEmail
   {
      [DataMember(EmitDefaultValue = false)]
      public int EntityId { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string EntityType { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public DateTime CreationDate { get; set; }

      /// <summary>
      /// Email has no DataMember attribute, so DataContractSerializer leaves it out of the
      /// serialized form and does not fill it when deserializing.
      /// </summary>
      public string Email { get; set; }
   }

   [DataContract]
   public class RedeemKey
   {
      [DataMember]
      public int RecoverStatus { get; set; }

      [DataMember]
      public int EmailIdReference { get; set; }

      [DataMember]
      public Guid GeneratedKey { get; set; }
   }
}
