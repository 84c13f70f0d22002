#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    /// <summary>
    ///  Model object used to support the mapping of the stored procedure "SearchFacilitiesLimited"
    /// </summary>
    public partial class SearchFacilitiesLimitedResult
    {
        /// <summary>
        /// Only ContextId is nullable. A null EntityId in the result set would fail when EF Core
        /// reads the row.
        /// </summary>
        public int? ContextId { get; set; }
        public int EntityId { get; set; }
        public string Name { get; set; }
        public string PhysicalLineOne { get; set; }
    }
}
