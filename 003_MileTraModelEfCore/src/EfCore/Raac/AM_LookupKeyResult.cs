/*
 * Row with a key type, details text, an integer Redeemed column and a user id that may be null.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class AM_LookupKeyResult
    {
        public string KeyType { get; set; }
        public string Details { get; set; }
        public int Redeemed { get; set; }
        public int? UserId { get; set; }
    }
}
