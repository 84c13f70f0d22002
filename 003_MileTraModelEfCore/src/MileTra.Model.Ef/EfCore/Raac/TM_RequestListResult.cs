/*
 * Summary row for one request: ID, Reference, requester and organisation, creation time, an int
 * IsLate flag, app and role keys, Status and Type as plain ints rather than lookup entities, the
 * facility name and an optional Relationship.
 */
using System;

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class TM_RequestListResult
    {
        public int ID { get; set; }
        public string Reference { get; set; }
        public string UserEmail { get; set; }
        public string OrganizationName { get; set; }
        public DateTime Created { get; set; }
        public int IsLate { get; set; }
        public string AppKey { get; set; }
        public string RoleKey { get; set; }
        public int Status { get; set; }
        public int Type { get; set; }
        public string FacilityName { get; set; }
        public int? Relationship { get; set; }
    }
}
