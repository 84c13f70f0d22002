/*
 * Row shape for DeleteIndividual, with code and message spelled in lower case, unlike the other
 * delete results.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public class DeleteIndividualResult
    {
        public int code { get; set; }
        public string message { get; set; }
    }
}
