/*
 * Keyless, read-only row of the OrganizationUsers view, mapped entirely by naming convention.
 */
namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class OrganizationUsers
    {
        public int IndId { get; set; }
        public int OrgId { get; set; }
        public string OrgNm { get; set; }
        public string LastName { get; set; }
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
    }
}
