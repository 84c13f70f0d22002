/*
 * Property-less type; SqlQueryAsync with it executes the SQL and returns null.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class AuthorizeServiceCallResult
    {
        public AuthorizeServiceCallResult()
        {

        }
    }
}
