/*
 * Shapes one ticket row for list views, and through RequestDetailsDTO a fuller view that adds a
 * user id and a request packet. The database late indicator is kept as the integer IsLate, which
 * is not serialized. FlaggedLate converts it to and from a bool on the wire.
 */
using System;
using System.Runtime.Serialization;

namespace SEAS.Interfaces.DataContracts
{
   [DataContract(Namespace = "")]
   public class TicketListDTO
   {
      /// <summary>
      /// Only FlaggedLate carries this value in serialized form. Any value other than 1 reads as
      /// not late.
      /// </summary>
      public int IsLate { get; set; } //Number resulting IsLate is an integer (0,1) in DB, writing a conversion to be used when serializing.

      [DataMember(EmitDefaultValue = false)]
      public int ID { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string Reference { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string UserEmail { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public int Status { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string OrganizationName { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public DateTime Created { get; set; }

      /// <summary>
      /// EmitDefaultValue = false means a false flag is omitted, so a client must treat a missing
      /// element as false.
      /// </summary>
      [DataMember(EmitDefaultValue = false)]
      public bool FlaggedLate
      {
         // For example, IsLate 1 gives true, while 0, 2 or -1 all give false.
         get { return IsLate != 1 ? false : true; }
         // Setting the flag stores only 1 or 0, so writing back through FlaggedLate turns any
         // other stored value into 0.
         set
         {
            if(value)
               IsLate = 1;
            else
               IsLate = 0;
         }
      }

      [DataMember(EmitDefaultValue = false)]
      public string AppKey { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string RoleKey { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public int Type { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string FacilityName { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string Comments { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public int Relationship { get; set; }

      /// <summary>
      /// A Resolved date left at DateTime's default value is omitted from the output.
      /// </summary>
      [DataMember(EmitDefaultValue = false)]
      public DateTime Resolved { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string DecisionBy { get; set; }


   }

   /// <summary>
   /// Inherits ticket list and can be used to access the expensive ticket details for display.
   /// </summary>
   [DataContract(Namespace = "")]
   public class RequestDetailsDTO : TicketListDTO
   {
      [DataMember(EmitDefaultValue = false)]
      public int UserId { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string RequestPacket { get; set; }
   }

}
