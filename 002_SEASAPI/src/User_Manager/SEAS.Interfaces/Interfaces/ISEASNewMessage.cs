namespace SEAS.Interfaces.Interfaces
{
    using System.Collections.Generic;
    using SEAS.Interfaces.Model;

    /// <summary>
    /// Define the structure for creating a new message
    /// </summary>
    public interface ISEASNewMessage : ISEASMessageContent, ISEASMessageCommon
    {
        /// <summary>
        /// These are plain lists, not wrappers, so null and an empty list are distinct states for
        /// callers.
        /// </summary>
        List<string> CcAddresses { get; set; }

        List<string> BccAddresses { get; set; }

        SEASType<int> AddToQueue { get; set; }
    }
}
