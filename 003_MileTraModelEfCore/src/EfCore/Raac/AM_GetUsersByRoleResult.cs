/*
 * Entity row with type, required id, optional context id, name and two display strings, both of
 * them text.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class AM_GetUsersByRoleResult
    {
        public string EntityType { get; set; }
        public int? ContextId { get; set; }
        public int EntityId { get; set; }
        public string EntityName { get; set; }
        public string Display1 { get; set; }
        public string Display2 { get; set; }
    }
}
