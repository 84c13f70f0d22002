/*
 * Row shape for the DeleteStackIdentifier procedure call: an integer code and a message string.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public class DeleteStackIdentifierResult
    {
        public int Code { get; set; }
        public string Message { get; set; }
    }
}
