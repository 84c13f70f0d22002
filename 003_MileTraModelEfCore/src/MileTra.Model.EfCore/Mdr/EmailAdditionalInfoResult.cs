/*
 * Row shape for the EmailAdditionalInfo procedure call: a single SentStatus string per row.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public class EmailAdditionalInfoResult
    {
        public string SentStatus { get; set; }
    }
}
