/*
 * No properties here; SqlQueryAsync with this type runs the SQL and returns null.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class AM_SetPermissionsResult
    {
        public AM_SetPermissionsResult()
        {

        }
    }
}
