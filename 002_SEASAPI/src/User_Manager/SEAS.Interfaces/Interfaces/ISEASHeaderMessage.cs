namespace SEAS.Interfaces.Interfaces
{
    using System;
    using SEAS.Interfaces.Model;

    /// <summary>
    /// Define the core struc shared by a new message and a recieved message
    /// </summary>
    public interface ISEASHeaderMessage : ISEASMessageCommon
    {
        SEASType<int> MessageId { get; set; }

        SEASType<string> RecipientEmail { get; set; }

        SEASType<string> SenderEmail { get; set; }

        /// <summary>
        /// Created is nullable, so a header may have no creation time set.
        /// </summary>
        SEASType<DateTime?> Created { get; set; }
    }
}
