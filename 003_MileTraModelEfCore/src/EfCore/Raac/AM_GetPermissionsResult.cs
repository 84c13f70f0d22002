/*
 * Single-column row holding user details in one string.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class AM_GetPermissionsResult
    {
        public string UserDetails { get; set; }
    }
}
