/*
 * Same columns as AM_GetUsersByRoleResult except Display2, which here is a nullable int, so a text
 * value in that column won't map.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class BO_GetRegisteredOrganizationsResult
    {
        public string EntityType { get; set; }
        public int? ContextId { get; set; }
        public int EntityId { get; set; }
        public string EntityName { get; set; }
        public string Display1 { get; set; }
        public int? Display2 { get; set; }
    }
}
