/*
 * Row holding a string ID and an integer done column.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class AM_FormatPermissionDetailsResult
    {
        public string ID { get; set; }
        public int done { get; set; }
    }
}
