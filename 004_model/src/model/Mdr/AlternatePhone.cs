/*
 * Stores one AlternatePhone1 string per TelephoneId key, tagged with a PartyId and a TlphnTypId,
 * with no navigation properties.
 */
using System.ComponentModel.DataAnnotations;

namespace MileTra.Model.Mdr
{
    public class AlternatePhone
    {
        public int PartyId { get; set; }
        [Key]
        public int TelephoneId { get; set; }
        public string AlternatePhone1 { get; set; }
        public int TlphnTypId { get; set; }
    }
}
