/*
 * Row shape for the DeleteParentOrganization procedure call: an integer code and a message string.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public class DeleteParentOrganizationResult
    {
        public int Code { get; set; }
        public string Message { get; set; }
    }
}
