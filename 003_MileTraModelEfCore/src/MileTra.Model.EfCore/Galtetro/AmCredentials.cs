/*
 * Entity for AM_Credentials rows, keyed by the Issuer and Credential pair and tied to an
 * individual id.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.Galtetro
{
    public class AmCredentials
    {
        public string Issuer { get; set; }
        public string Credential { get; set; }
        public int IndividualId { get; set; }
        public DateTime? ExpiryDate { get; set; }
    }
}
