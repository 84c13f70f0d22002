/*
 * Has no properties, so SqlQueryAsync given this type executes the SQL and returns null.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class AM_BindCredentialResult
    {
        public AM_BindCredentialResult()
        {

        }
    }
}
