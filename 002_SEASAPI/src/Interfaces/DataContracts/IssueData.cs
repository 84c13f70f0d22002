/*
 * Holds a serializable issue log entry: a message, an int severity and the Guid of a process; a
 * zero severity or a Guid.Empty process id is not written.
 */
using System;
using System.Runtime.Serialization;
using SEAS.Interfaces.Interfaces;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class IssueData : IIssueData
    {

        #region IIssueData Members

        [DataMember(EmitDefaultValue = false)]
        public string LogMsg { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public int Severity { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public Guid ProcessId { get; set; }
        #endregion
    }
}
