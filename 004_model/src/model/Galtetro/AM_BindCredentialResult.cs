/*
 * Result type that declares no properties, so a mapped row carries no column values.
 */
#nullable disable

namespace MileTra.Model.Galtetro
{
    public class AM_BindCredentialResult
    {
    }
}
