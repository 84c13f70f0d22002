/*
 * Facility search row: nullable ContextId, a required integer EntityId, the name and the first
 * physical address line.
 */
#nullable disable

namespace MileTra.Model.Mdr
{
    public class SearchFacilitiesLimitedResult
    {
        public int? ContextId { get; set; }
        public int EntityId { get; set; }
        public string Name { get; set; }
        public string PhysicalLineOne { get; set; }
    }
}
