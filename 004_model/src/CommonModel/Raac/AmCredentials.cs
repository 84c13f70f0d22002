/*
 * Plain record that pairs an issuer and a credential string with an integer IndividualId.
 */
namespace MileTra.Model.Raac
{
    public class AmCredentials
    {
        public string Issuer { get; set; }
        public string Credential { get; set; }
        public int IndividualId { get; set; }
    }
}
