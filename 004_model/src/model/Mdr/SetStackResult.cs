/*
 * Element type of SetStackAsync's array; it has no properties, so rows carry no values.
 */
#nullable disable

namespace MileTra.Model.Mdr
{
    public class SetStackResult
    {
    }
}
