/*
 * No properties, so SqlQueryAsync with this type runs the SQL and returns null.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class AL_LogActivityResult
    {
        public AL_LogActivityResult()
        {

        }
    }
}
