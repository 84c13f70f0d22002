/*
 * Links a PartyId to one fax number held as text, with its own FaxId.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public partial class FaxAddress
    {
        public int PartyId { get; set; }
        public int FaxId { get; set; }
        public string Fax { get; set; }
    }
}
