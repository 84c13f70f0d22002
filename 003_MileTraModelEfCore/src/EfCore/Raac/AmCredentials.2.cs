/*
 * Keyless, read-only row of the AM_Credentials view, pairing a credential with its issuer.
 */
namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class AmCredentials
    {
        public int RowIdentifier { get; set; }
        public string Issuer { get; set; }
        public string Credential { get; set; }
    }
}
