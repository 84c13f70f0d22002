/*
 * Flat row linking a web site address string to a party id.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public class Urladdress
    {
        public int WebSiteAddressId { get; set; }
        public string WebSiteAddress { get; set; }
        public int PartyId { get; set; }
    }
}
