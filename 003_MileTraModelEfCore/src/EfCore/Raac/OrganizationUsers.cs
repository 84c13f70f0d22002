/*
 * Pairs an organisation id with a user id.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class OrganizationUsers
    {
        public int OrgId { get; set; }
        public int UserId { get; set; }
    }
}
