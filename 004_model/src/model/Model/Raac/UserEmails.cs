/*
 * Pairs a PrtyId with one Email and the given, middle and family name strings.
 */
namespace MileTra.Model.Raac
{
    public class UserEmails
    {
        public int PrtyId { get; set; }
        public string Email { get; set; }
        public string GivenName { get; set; }
        public string FamilyName { get; set; }
        public string MiddleName { get; set; }
    }
}
