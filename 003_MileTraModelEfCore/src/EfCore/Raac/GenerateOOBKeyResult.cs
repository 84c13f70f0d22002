/*
 * Without properties, SqlQueryAsync with this type executes the SQL and returns null.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class GenerateOOBKeyResult
    {
        public GenerateOOBKeyResult()
        {

        }
    }
}
