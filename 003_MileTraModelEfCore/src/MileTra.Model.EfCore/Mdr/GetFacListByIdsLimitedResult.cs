/*
 * Holds a short facility row: a nullable ContextId, a non-nullable EntityId, a name and one
 * physical address line.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public partial class GetFacListByIdsLimitedResult
    {
        public int? ContextId { get; set; }
        public int EntityId { get; set; }
        public string Name { get; set; }
        public string PhysicalLineOne { get; set; }
    }
}
