/*
 * Same fields as Urladdress plus a nullable URL expiry date.
 */
using System;

namespace MileTra.Model.EfCore.Mdr
{
    public class UrladdressVersion
    {
        public int WebSiteAddressId { get; set; }
        public string WebSiteAddress { get; set; }
        public int PartyId { get; set; }
        public DateTime? UrlExpryDt { get; set; }
    }
}
