/*
 * Row carrying an error string, a process Guid that may be null and an error message.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class AM_InsertRoleResult
    {
        public string Error { get; set; }
        public Guid? ProcessID { get; set; }
        public string ErrorMessage { get; set; }
    }
}
