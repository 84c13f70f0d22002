/*
 * Row shape for the DeleteFacility procedure call: an integer code and a message string.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public class DeleteFacilityResult
    {
        public int Code { get; set; }
        public string Message { get; set; }
    }
}
