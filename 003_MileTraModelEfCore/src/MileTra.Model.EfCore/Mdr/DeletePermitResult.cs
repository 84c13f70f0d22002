/*
 * Row shape for the DeletePermit procedure call: an integer code and a message string.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public class DeletePermitResult
    {
        public int Code { get; set; }
        public string Message { get; set; }
    }
}
