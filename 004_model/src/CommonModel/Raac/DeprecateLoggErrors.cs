/*
 * Log entry record holding an integer id, a creation time, an integer severity and free-text info.
 */
using System;

namespace MileTra.Model.Raac
{
    public class DeprecateLoggErrors
    {
        public int Id { get; set; }
        public DateTime CreationTime { get; set; }
        public int Severity { get; set; }
        public string Info { get; set; }
    }
}
