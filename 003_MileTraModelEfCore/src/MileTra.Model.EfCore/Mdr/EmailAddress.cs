/*
 * Three plain values, EmailId, Email and PartyId, with no navigations.
 */
#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class EmailAddress
    {
        public int EmailId { get; set; }
        public string Email { get; set; }
        public int PartyId { get; set; }
    }
}
