/*
 * Declares no properties, so SqlQueryAsync with this type returns null after running the SQL.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class AM_MergePermissionSetsResult
    {
        public AM_MergePermissionSetsResult()
        {

        }
    }
}
