using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using SEAS.Interfaces.Interfaces;
using SEAS.Interfaces.Model;

namespace SEAS.Interfaces.DataContracts
{
   /// <summary>
   /// There is a 1 in total of 3 DTOs in which this message must be mapped as for the service operations specified in IMessage.cs
   /// </summary>
   [DataContract(Namespace = "")]
   public class SEASNewMessageDTO : ISEASNewMessage
   {
      /// <summary>
      /// Presets every wrapper and both address lists so that messages built in code never hold
      /// nulls. The serializer does not run this constructor, so a received message keeps null for
      /// any element it lacked.
      /// </summary>
      public SEASNewMessageDTO()
      {
         ProgramKey = new SEASType<string>();
         RecipientID = new SEASType<int>();
         SenderID = new SEASType<int>();
         IsImportant = new SEASType<int>();
	      SummaryEN = new SEASType<string>();
	      SummaryFR = new SEASType<string>();
	      ContentEN = new SEASType<string>();
	      ContentFR = new SEASType<string>();
         // The nullable type argument lets a wrapper be present while its date is empty.
         ValidFrom = new SEASType<DateTime?>();
         ValidUntil = new SEASType<DateTime?>();
         AddToQueue = new SEASType<int>();
         CcAddresses = new List<string>();
         BccAddresses = new List<string>();
      }

      /// <summary> Prty_Cd from Program </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> ProgramKey { get; set; }

      /// <summary> Message recipient - MDR_Prty_Id </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> RecipientID { get; set; }

      /// <summary> Message sender - Prty_Id</summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> SenderID { get; set; }

      /// <summary> Represents a bool as a structure publishable in WSDL and integrally associable with the table. </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> IsImportant { get; set; }
      
      /// <summary> Message summary in English </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> SummaryEN { get; set; }      

      /// <summary> Message summary in French </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> SummaryFR { get; set; }
      
      /// <summary> Message in English </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> ContentEN { get; set; }  
      
      /// <summary> Message in French </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> ContentFR { get; set; }
      
      /// <summary> Optimally set the message as valid from this date </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<DateTime?> ValidFrom { get; set; }
      
      /// <summary> Optimally set the message as valid until this date </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<DateTime?> ValidUntil { get; set; }

      /// <summary> Instructs the service operation to add the <program>-formatted email to the send queue </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> AddToQueue { get; set; }

      /// <summary>
      /// EmitDefaultValue only drops a null list. Because the constructor fills both lists, a
      /// message built in code always sends them, possibly as empty elements.
      /// </summary>
      [DataMember(EmitDefaultValue = false)]
      public List<string> CcAddresses { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public List<string> BccAddresses { get; set; }
   }

   /// <summary> Full data model for a message - privately known to service. </summary>
   [DataContract(Namespace = "")]
   public class SEASMessageDTO : ISEASMessage
   {
      /// <summary>
      /// Same rule as the new-message constructor: wrappers are non-null only for objects built in
      /// code, so every wrapper, set or not, is emitted when sending.
      /// </summary>
      public SEASMessageDTO()
      {
         MessageId = new SEASType<int>();
         ProgramKey = new SEASType<string>();
         RecipientID = new SEASType<int>();
         SenderID = new SEASType<int>();
         RecipientEmail = new SEASType<string>();
         SenderEmail = new SEASType<string>();
         IsImportant = new SEASType<int>();
         SummaryEN = new SEASType<string>();
         SummaryFR = new SEASType<string>();
         ContentEN = new SEASType<string>();
         ContentFR = new SEASType<string>();
         ValidFrom = new SEASType<DateTime?>();
         ValidUntil = new SEASType<DateTime?>();
         Created = new SEASType<DateTime?>();
      }

      /// <summary>
      /// A wrapper is a reference, so it is omitted only when null. The empty wrapper created by
      /// the constructor still appears in the XML.
      /// </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> MessageId { get; set; }

      /// <summary> Prty_Cd from Program </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> ProgramKey { get; set; }   

      /// <summary> Message recipient - MDR_Prty_Id </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> RecipientID { get; set; }   

      /// <summary> Message sender - Prty_Id</summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> SenderID { get; set; } 

      /// <summary> Email address corresponding to message recpient </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> RecipientEmail { get; set; }

      /// <summary> Email address corresponding to message sender </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> SenderEmail { get; set; }

      /// <summary> Represents a bool as a structure publishable in WSDL and integrally associable with the table. </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> IsImportant { get; set; }
      
      /// <summary> Message summary in English </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> SummaryEN { get; set; }     

      /// <summary> Message summary in French </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> SummaryFR { get; set; }

      /// <summary> Message in English </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> ContentEN { get; set; }  
      
      /// <summary> Message in French </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> ContentFR { get; set; }
      
      /// <summary> This message valid from the date </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<DateTime?> ValidFrom { get; set; }
      
      /// <summary> This message is valid until </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<DateTime?> ValidUntil { get; set; }

      /// <summary> UTC date. User must convert for display. The read queries will provide formatted output. </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<DateTime?> Created { get; set; }
   }

   /// <summary>
   /// This contract has no constructor, so every wrapper starts null and unset members are left out
   /// of the XML. It carries no ContentEN or ContentFR.
   /// </summary>
   [DataContract(Namespace = "")]
   public class SEASHeaderMessageDTO : ISEASHeaderMessage
   {
      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> MessageId { get; set; }

      /// <summary> Prty_Cd from Program </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> ProgramKey { get; set; }

      /// <summary> Message recipient - MDR_Prty_Id </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> RecipientID { get; set; }

      /// <summary> Message sender - Prty_Id</summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> SenderID { get; set; }

      /// <summary> Email address corresponding to message recpient </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> RecipientEmail { get; set; }

      /// <summary> Email address corresponding to message sender </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> SenderEmail { get; set; }

      /// <summary> Represents a bool as a structure publishable in WSDL and integrally associable with the table. </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> IsImportant { get; set; }

      /// <summary> Message summary in English </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> SummaryEN { get; set; }

      /// <summary> Message summary in French </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> SummaryFR { get; set; }

      /// <summary> This message valid from the date </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<DateTime?> ValidFrom { get; set; }

      /// <summary> This message is valid until </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<DateTime?> ValidUntil { get; set; }

      /// <summary> UTC date. User must convert for display. The read queries will provide formatted output. </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<DateTime?> Created { get; set; }
   }

   /// <summary>
   /// MessageCount is set on its own and is not computed from the list here. Both start non-null
   /// only for objects built in code.
   /// </summary>
   [DataContract(Namespace = "")]
   public class SEASImportantMessageWithCountDTO
   {
      public SEASImportantMessageWithCountDTO()
      {
         MessageCount = new SEASType<int>();
         ImportantMessage = new List<SEASMessageDTO>();
      }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> MessageCount { get; set; }

      /// <summary>
      /// Holds full SEASMessageDTO items, content fields included, unlike the header contract.
      /// </summary>
      [DataMember(EmitDefaultValue = false)]
      public List<SEASMessageDTO> ImportantMessage { get; set; }
   }
}
