/*
 * Keyless, read-only row of the MDREmail view holding one party's email address and name parts.
 */
namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class Mdremail
    {
        public int PrtyId { get; set; }
        public string Email { get; set; }
        public string FamilyName { get; set; }
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
    }
}
