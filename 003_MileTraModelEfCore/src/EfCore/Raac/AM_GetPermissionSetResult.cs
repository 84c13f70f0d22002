/*
 * Row pairing a role name and namespace with role details text.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class AM_GetPermissionSetResult
    {
        public string RoleName { get; set; }
        public string Namespace { get; set; }
        public string RoleDetails { get; set; }
    }
}
