/*
 * Pairs an organisation id with a contact id.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class OrganizationContacts
    {
        public int OrgId { get; set; }
        public int ContactId { get; set; }
    }
}
