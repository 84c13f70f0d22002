/*
 * Row linking an individual id to an email and given, family and middle names.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class Mdremail
    {
        public int IndividualId { get; set; }
        public string Email { get; set; }
        public string GivenName { get; set; }
        public string FamilyName { get; set; }
        public string MiddleName { get; set; }
    }
}
