/*
 * Holds a ticket resolution as settable properties: a Guid reference, integer status, comments and
 * who decided.
 */
using System;

namespace MileTra.Model.EfCore.AdditionalTypes
{
    public class TicketResolution
    {
        public System.Guid Reference { get; set; }
        public int Status { get; set; }
        public string Comments { get; set; }
        public string DecisionBy { get; set; }
        public int DecisionById { get; set; }
    }


}
