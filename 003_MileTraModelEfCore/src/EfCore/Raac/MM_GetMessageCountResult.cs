/*
 * One-column row; the count is nullable, so a null result maps without error.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class MM_GetMessageCountResult
    {
        public int? NumberOfMessages { get; set; }
    }
}
