/*
 * Same columns as AM_InsertRoleResult: an error string, a process Guid that may be null and an
 * error message.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class DuplicateHighestRankOnNewFacilityResult
    {
        public string Error { get; set; }
        public Guid? ProcessID { get; set; }
        public string ErrorMessage { get; set; }
    }
}
