/*
 * Holds an info string with an optional Guid process id.
 */
using System;

namespace MileTra.Model.Raac
{
    public class DeprecateSeeInfoLogging
    {
        public string Info { get; set; }
        public Guid? ProcessId { get; set; }
    }
}
