/*
 * No properties; SqlQueryAsync given this type executes the SQL and returns null.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class MM_SetQueueStatusResult
    {
        public MM_SetQueueStatusResult()
        {

        }
    }
}
