/*
 * Declares nothing, so SqlQueryAsync with this type returns null after the SQL runs.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class MM_SendApproveAccessResult
    {
        public MM_SendApproveAccessResult()
        {

        }
    }
}
