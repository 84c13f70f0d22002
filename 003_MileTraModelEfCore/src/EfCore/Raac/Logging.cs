/*
 * Log entry with an id, creation time, integer severity, text info and a process Guid that may be
 * null.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class Logging
    {
        public int Id { get; set; }
        public DateTime CreationTime { get; set; }
        public int Severity { get; set; }
        public string Info { get; set; }
        public Guid? ProcessId { get; set; }
    }
}
