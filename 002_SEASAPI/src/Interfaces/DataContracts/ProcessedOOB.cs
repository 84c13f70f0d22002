/*
 * Holds the result of processing one out-of-band item: details text, a role key code, an int
 * response and a process Guid, all written every time because no member sets EmitDefaultValue
 * false.
 */
using System;
using System.Runtime.Serialization;
using SEAS.Interfaces.Interfaces;


namespace SEAS.Interfaces.DataContracts
{
    [DataContract]
    public class ProcessedOOB
    {
        [DataMember]
        public string Details { get; set; }

        [DataMember]
        public string RoleKeyCode { get; set; }

        [DataMember]
        public int Response { get; set; }

        [DataMember]
        public Guid ProcessId { get; set; }
    }
}
