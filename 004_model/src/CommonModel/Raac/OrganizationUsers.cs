/*
 * Pairs an organization id with a user id, one link per instance.
 */
namespace MileTra.Model.Raac
{
    public class OrganizationUsers
    {
        public int OrgId { get; set; }
        public int UserId { get; set; }
    }
}
