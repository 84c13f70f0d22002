/*
 * Holds a location in two forms, decimal latitude and longitude plus integer zone, north and east,
 * each wrapped in SEASType.
 */
namespace SEAS.Interfaces.Interfaces
{
    using SEAS.Interfaces.Model;

    public interface IGeoLocation
    {
        SEASType<decimal> Latitude { get; set; }

        SEASType<decimal> Longitude { get; set; }

        SEASType<int> Zone { get; set; }

        SEASType<int> North { get; set; }

        SEASType<int> East { get; set; }
    }
}
