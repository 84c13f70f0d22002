/*
 * Row of the Logging table; CreationTime is stamped by the database when left unset, and ProcessId
 * may be null.
 */
using System;

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class Logging
    {
        public int Id { get; set; }
        public string Info { get; set; }
        public DateTime CreationTime { get; set; }
        public Guid? ProcessId { get; set; }
    }
}
