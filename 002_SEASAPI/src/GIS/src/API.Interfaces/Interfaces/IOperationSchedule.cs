/*
 * Describes a usual operating pattern: decimal operating hours, a start time, and one SEASType
 * flag for each weekday.
 */
namespace SEAS.Interfaces.Interfaces
{
    using SEAS.Interfaces.Model;

    public interface IOperationSchedule
    {
        SEASType<decimal> UsualNumberOfOperatingHours { get; set; }
        /// <summary>
        /// Held as text rather than a time type, so nothing in this interface fixes its format.
        /// </summary>
        SEASType<string> UsualDailyStartTime { get; set; }
        SEASType<bool> isMondayIndicator { get; set; }
        SEASType<bool> isTuesdayIndicator { get; set; }
        SEASType<bool> isWednesdayIndicator { get; set; }
        SEASType<bool> isThursdayIndicator { get; set; }
        SEASType<bool> isFridayIndicator { get; set; }
        SEASType<bool> isSaturdayIndicator { get; set; }
        SEASType<bool> isSundayIndicator { get; set; }
    }
}
