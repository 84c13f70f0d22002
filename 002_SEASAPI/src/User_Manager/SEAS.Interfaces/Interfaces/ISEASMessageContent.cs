namespace SEAS.Interfaces.Interfaces
{
    using SEAS.Interfaces.Model;

    /// <summary>
    /// Define a structure around a SEAS message to share the content fields
    /// </summary>
    public interface ISEASMessageContent
    {
        /// <summary>
        /// Gets or sets the english content for the message
        /// </summary>
        SEASType<string> ContentEN { get; set; }

        /// <summary>
        /// Gets or sets the French Content for the message
        /// </summary>
        SEASType<string> ContentFR { get; set; }
    }
}
