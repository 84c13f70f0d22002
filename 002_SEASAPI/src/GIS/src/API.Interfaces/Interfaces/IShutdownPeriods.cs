namespace SEAS.Interfaces.Interfaces
{
    using System;
    using SEAS.Interfaces.Model;

    /// <summary>
    /// Define the base implementation of an Shutdown Period. This interface provides values the user can view and update; and provides filler for values that are null
    /// </summary>
    public interface IShutdownPeriods
    {
        SEASType<string> Comments { get; set; }

        /// <summary>
        /// Both bounds are non-nullable DateTime values inside the SEASType wrapper. Comments is
        /// free text.
        /// </summary>
        SEASType<DateTime> StartDate { get; set; }

        SEASType<DateTime> EndDate { get; set; }
    }
}
