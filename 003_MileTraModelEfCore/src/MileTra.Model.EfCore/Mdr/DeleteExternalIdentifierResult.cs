/*
 * Row shape for the DeleteExternalIdentifier procedure call: an integer code and a message string.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public class DeleteExternalIdentifierResult
    {
        public int Code { get; set; }
        public string Message { get; set; }
    }
}
