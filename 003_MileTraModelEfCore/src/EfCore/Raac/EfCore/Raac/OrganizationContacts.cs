/*
 * Keyless, read-only row of the OrganizationContacts view; no column settings are configured, so
 * every property maps by name.
 */
namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class OrganizationContacts
    {
        public int PrtyId { get; set; }
        public int IdnId { get; set; }
        public string LastName { get; set; }
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
        public int StatusCode { get; set; }
        public int ContactCode { get; set; }
    }
}
