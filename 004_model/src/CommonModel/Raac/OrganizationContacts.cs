/*
 * Pairs an organization id with a contact id, one link per instance.
 */
namespace MileTra.Model.Raac
{
    public class OrganizationContacts
    {
        public int OrgId { get; set; }
        public int ContactId { get; set; }
    }
}
