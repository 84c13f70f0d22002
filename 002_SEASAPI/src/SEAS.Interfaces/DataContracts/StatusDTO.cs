/*
 * Reports the results of a health check as strings: whether the service is responding, several
 * query checks, DNS lookups and the version.
 */
using System.Runtime.Serialization;

namespace SEAS.Interfaces.DataContracts
{
   [DataContract(Namespace = "")]
   public class StatusDTO
   {
      /// <summary>
      /// EmitDefaultValue = true, unlike the other contracts, so null members still appear as
      /// elements and every check shows up in the output even when it is unset.
      /// </summary>
      [DataMember(EmitDefaultValue = true)]
      public string SEASResponding { get; set; }
      [DataMember(EmitDefaultValue = true)]
      public string GALTETROQuery { get; set; }
      [DataMember(EmitDefaultValue = true)]
      public string MDRQuery { get; set; }
      [DataMember(EmitDefaultValue = true)]
      public string RAACQuery { get; set; }
      [DataMember(EmitDefaultValue = true)]
      public string DNSLookup { get; set; }
      [DataMember(EmitDefaultValue = true)]
      public string Version { get; set; }
      [DataMember(EmitDefaultValue = true)]
      public string EmailExchangeQuery { get; set; }
      [DataMember(EmitDefaultValue = true)]
      public string EmailExchangeDNSLookup { get; set; }
   }
}
