/*
 * Carries a decision on a ticket identified by a Guid, or on several tickets through the
 * References string. It includes status, ticket type, comments, who decided and when, and optional
 * out-of-band details for a single or batch case.
 */
using System;
using System.Runtime.Serialization;

namespace SEAS.Interfaces.DataContracts
{
   [DataContract(Namespace = "")]
   public class TicketResolutionDTO
   {
      [DataMember(EmitDefaultValue = false)]
      public Guid Reference { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string References { get; set; } //used for batch files

      [DataMember(EmitDefaultValue = false)]
      public int Status { get; set; }

      /// <summary> Should be in some enum's range </summary>
      [DataMember(EmitDefaultValue = false)]
      public int TicketType { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string Comments { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string DecisionBy { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string DecisionById { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public DateTime Resolved { get; set; }

      /// <summary>
      /// When this is null it is left out of the output, and it stays null after deserializing a
      /// message that lacks it.
      /// </summary>
      [DataMember(EmitDefaultValue = false)]
      public OutOfBandDetailsDTO NewOOB { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public BatchOutOfBandDetailsDTO NewBatchOOB { get; set; }
   }
}
