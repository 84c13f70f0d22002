namespace SEAS.Interfaces.Interfaces
{
    using SEAS.Interfaces.Model;

    /// <summary>
    /// Define the base implementation of stack identifier. This interface provides values the user can view and update; and provides filler for values that are null
    /// </summary>
    public interface IStackIdentifier
    {
        #region private fields and properties

        /// <summary>
        /// Gets or sets a value that can be use to uniquely identify a stack
        /// </summary>
        SEASType<string> Value { get; set; }

        /// <summary>
        /// Gets or sets the type of the identifier
        /// </summary>
        SEASType<string> IdentifierType { get; set; }
        #endregion
    }
}
