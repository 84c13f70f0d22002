#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    /// <summary>
    ///  Model object used to support the mapping of the stored procedure "SearchOrganization"
    /// </summary>
    public partial class SearchOrganizationResult
    {
        /// <summary>
        /// Property names follow the procedure's result columns, so renaming one breaks the mapping
        /// unless a column name is configured.
        /// </summary>
        public int orgid { get; set; }
        public string businesslegalnameboth { get; set; }
        public string businesslegalnameen { get; set; }
        public string businesslegalnamefr { get; set; }
        public string Name { get; set; }
        public string Postalzip { get; set; }
        public string City { get; set; }
        public string BusinessNumber { get; set; }
        public string ProvEn { get; set; }
        public string ProvFr { get; set; }
    }
}
