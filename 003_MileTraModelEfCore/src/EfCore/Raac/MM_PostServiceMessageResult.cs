/*
 * Property-less type; SqlQueryAsync with it runs the SQL and returns null.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class MM_PostServiceMessageResult
    {
        public MM_PostServiceMessageResult()
        {

        }
    }
}
