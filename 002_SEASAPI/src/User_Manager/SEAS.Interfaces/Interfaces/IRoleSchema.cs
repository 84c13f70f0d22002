namespace SEAS.Interfaces.Interfaces
{
    /// <summary>
    /// The schema to be return or when retriving Programs by role key.
    /// </summary>
    public interface IRoleSchema
    {
        /// <summary>
        /// Gets or sets the Role Code.
        /// </summary>
        string RoleCode { get; set; }

        /// <summary>
        /// Gets or sets the Role Description FR.
        /// </summary>
        string DescriptionFr { get; set; }

        /// <summary>
        /// Gets or sets the Role Description EN.
        /// </summary>
        string DescriptionEn { get; set; }

        /// <summary>
        /// Gets or sets the Role Name FR.
        /// </summary>
        string NameFr { get; set; }

        /// <summary>
        /// Gets or sets the Role Name EN.
        /// </summary>
        string NameEn { get; set; }

        /// <summary>
        /// Gets or sets the Program Code.
        /// </summary>
        string PrgCode { get; set; }

        /// <summary>
        /// Gets or sets the Rank.
        /// </summary>
        int Rank { get; set; }

        /// <summary>
        /// Gets or sets the ImpliedRole.
        /// </summary>
        string ImpliedRole { get; set; }
    }
}
