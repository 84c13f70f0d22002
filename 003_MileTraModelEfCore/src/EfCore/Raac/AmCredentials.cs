/*
 * Links an issuer and credential string pair to an individual id.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class AmCredentials
    {
        public string Issuer { get; set; }
        public string Credential { get; set; }
        public int IndividualId { get; set; }
    }
}
