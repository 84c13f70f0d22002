/*
 * Declares no properties; SqlQueryAsync with it executes the SQL and returns null.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class MM_EnqueueMessageResult
    {
        public MM_EnqueueMessageResult()
        {

        }
    }
}
