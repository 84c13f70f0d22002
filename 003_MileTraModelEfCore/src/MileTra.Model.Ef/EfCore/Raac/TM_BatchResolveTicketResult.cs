/*
 * Outcome row with Error and ErrorMessage strings and a nullable ProcessID Guid.
 */
using System;

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class TM_BatchResolveTicketResult
    {
        public string Error { get; set; }
        public Guid? ProcessID { get; set; }
        public string ErrorMessage { get; set; }
    }
}
