/*
 * Internal shape of a logged issue: message, integer severity, process Guid.
 */
namespace SEAS.Interfaces.Interfaces
{
    using System;

    internal interface IIssueData
    {
        string LogMsg { get; set; }

        int Severity { get; set; }

        Guid ProcessId { get; set; }
    }
}
