/*
 * Flat row of party id, telephone id, number text and type id, without navigation properties.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public class TelephoneAddress
    {
        public int PartyId { get; set; }
        public int TelephoneId { get; set; }
        public string Telephone { get; set; }
        public int TlphnTypId { get; set; }
    }
}
