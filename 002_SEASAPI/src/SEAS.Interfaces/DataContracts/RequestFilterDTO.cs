using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SEAS.Interfaces.DataContracts
{
   /// <summary>
   /// This data transport object contains parameters to pass to the SP_GetTixList stored procedure.
   /// The stored procedure is provided for simple ticket inquiries to feed the ticket view lists.
   /// The user Id must match a personId in the Logii database.  Any null request counts as a type all.
   /// Any empty list to not have the appropriate parameter enforced as a limiting factor. For status ids, 
   /// you must explicitly call -1 for completed requests and explicitly call requests in any other status. 
   /// </summary>
   [DataContract(Namespace = "")]
   public class RequestFilterDTO
   {
      /// <summary>
      /// A null list is left out of the XML, but an empty list is written as an empty element. On
      /// deserialization an absent list stays null rather than empty.
      /// </summary>
      [DataMember(EmitDefaultValue = false)]
      public List<string> AppId { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public List<string> AppCodes { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string Keyword { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string ReferenceNbr { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string OrgName { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string FacName { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string RequestorName { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string RequestorEmail { get; set; }

      /// <summary>
      /// Status ids travel as strings, so the -1 for completed requests is sent as the text "-1".
      /// </summary>
      [DataMember(EmitDefaultValue = false)]
      public List<string> StatusIds { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public List<string> RequestType { get; set; }
   }

}
