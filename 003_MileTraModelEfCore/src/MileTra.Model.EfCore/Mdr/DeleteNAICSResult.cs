/*
 * Row shape for the DeleteNAICS procedure call: an integer code and a message string.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public class DeleteNAICSResult
    {
        public int Code { get; set; }
        public string Message { get; set; }
    }
}
