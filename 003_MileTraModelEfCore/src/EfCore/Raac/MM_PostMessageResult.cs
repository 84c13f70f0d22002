/*
 * No properties, so SqlQueryAsync with this type executes the SQL and returns null.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class MM_PostMessageResult
    {
        public MM_PostMessageResult()
        {

        }
    }
}
