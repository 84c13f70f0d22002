namespace SEAS.Interfaces.Interfaces
{
    using SEAS.Interfaces.Model;

    /// <summary>
    /// Define the base implementation of a faciilty. This interface provides values the user can view and update; and provides filler for values that are null
    /// </summary>
    public interface IFacility
    {
        /// <summary>
        /// OwnershipType holds an id, not text. The event type comes as separate English and French
        /// strings.
        /// </summary>
        SEASType<string> Name { get; set; }

        SEASType<int> OwnershipType { get; set; }

        SEASType<bool> IsPortable { get; set; }

        SEASType<string> EventTypeEn { get; set; }

        SEASType<string> EventTypeFr { get; set; }
    }
}
