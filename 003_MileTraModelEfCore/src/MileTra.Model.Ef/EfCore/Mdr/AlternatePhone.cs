/*
 * Flat row tying a PartyId and TelephoneId to a phone string and a TlphnTypId, with no navigation
 * properties.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public partial class AlternatePhone
    {
        public int PartyId { get; set; }
        public int TelephoneId { get; set; }
        public string AlternatePhone1 { get; set; }
        public int TlphnTypId { get; set; }
    }
}
