namespace SEAS.Interfaces.Interfaces
{
    using SEAS.Interfaces.Model;

    /// <summary>
    /// Idefines an interface for External Identifier
    /// </summary>
    public interface IExternalIdentifier
    {
        /// <summary>
        /// Gets or sets Value of External Identifier
        /// </summary>
        SEASType<string> Value { get; set; }

        /// <summary>
        /// Gets or sets SEASType  Description of External identifier
        /// </summary>
        SEASType<string> Description { get; set; }

        /// <summary>
        /// Gets or sets SEASType  Code of External identifier
        /// </summary>
        SEASType<string> Code { get; set; }

        /// <summary>
        /// Gets or sets External identifier Type ID
        /// </summary>
        SEASType<int> ExtTypeId { get; set; }
    }
}
