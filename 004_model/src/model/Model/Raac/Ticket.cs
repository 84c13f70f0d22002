/*
 * Carries one ticket summary: an ID, a Reference, a TicketTypeEnum Type, role and app keys,
 * organization and facility names, the user's email and a Created time.
 */
using System;

namespace MileTra.Model.Raac
{
    public class Ticket
    {
        public int ID { get; set; }
        public string Reference { get; set; }
        public int? Relationship { get; set; }
        public string FacilityName { get; set; }
        public TicketTypeEnum Type { get; set; }
        public string RoleKey { get; set; }
        public string AppKey { get; set; }
        /// <summary>
        /// IsLate and Status are plain ints, not bool or enum values.
        /// </summary>
        public int IsLate { get; set; }
        public string OrganizationName { get; set; }
        public int Status { get; set; }
        public string UserEmail { get; set; }
        public DateTime Created { get; set; }
    }
}
