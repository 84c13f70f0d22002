/*
 * Result type with no properties, so a mapped row carries nothing.
 */
#nullable disable

namespace MileTra.Model.Mdr
{
    public class SetOrganizationResult
    {
    }
}
