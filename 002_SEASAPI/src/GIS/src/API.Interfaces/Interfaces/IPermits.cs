namespace SEAS.Interfaces.Interfaces
{
    using SEAS.Interfaces.Model;

    /// <summary>
    /// Define the base implementation of an Permits. This interface provides values the user can view and update; and provides filler for values that are null
    /// </summary>
    public interface IPermits
    {
        /// <summary>
        /// Permit number is kept as a string, so leading zeros and letters are preserved.
        /// </summary>
        SEASType<string> PermitNumber { get; set; }

        SEASType<string> IssuingAgency { get; set; }
    }
}
