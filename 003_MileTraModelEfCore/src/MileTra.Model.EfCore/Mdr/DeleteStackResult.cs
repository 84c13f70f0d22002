/*
 * Row shape for the DeleteStack procedure call: an integer code and a message string.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public class DeleteStackResult
    {
        public int Code { get; set; }
        public string Message { get; set; }
    }
}
