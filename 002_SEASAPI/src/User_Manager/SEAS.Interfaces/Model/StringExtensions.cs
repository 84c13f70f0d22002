namespace SEAS.Interfaces
{
    public static class StringExtensions
    {
        /// <summary>
        /// Reads a "Y"/"N" flag; "Y" is true, anything else (null too) is false.
        /// </summary>
        public static bool ToBool(this string value)
        {
            return value == "Y";
        }
    }
}
