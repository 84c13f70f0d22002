/*
 * Links a request and a ticket to an organization and a facility; every id is nullable, so any of
 * them may be absent.
 */
namespace MileTra.Model.Raac
{
    public class DeprecateRequestXmlfacDetail
    {
        public int? RequestId { get; set; }
        public string TicketId { get; set; }
        public int? OrgId { get; set; }
        public int? FacId { get; set; }
        public string FacilityName { get; set; }
    }
}
