/*
 * It has no properties, so SqlQueryAsync with this type runs the SQL as a command and returns
 * null.
 */
#nullable disable

namespace MileTra.Model.EfCore.Galtetro
{
    public class AM_BindCredentialResult
    {
    }
}
