/*
 * Property-less, so SqlQueryAsync with it returns null after running the SQL.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class InsertLogResult
    {
        public InsertLogResult()
        {

        }
    }
}
