/*
 * Declares nothing to fill, so SqlQueryAsync with this type returns null after executing the SQL.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class DeletePermissionResult
    {
        public DeletePermissionResult()
        {

        }
    }
}
