namespace SEAS.Interfaces.Interfaces
{
    using SEAS.Interfaces.Model;

    /// <summary>
    /// Define the base interface for SEASType, a type that represents a value, and the metadata required for validation and casting
    /// </summary>
    public interface ISEASType
    {
        /// <summary>
        /// Valid is read-only and decided by the implementation. ErrorFound can also be set from
        /// outside, for example after a failed cast.
        /// </summary>
        bool Valid
        {
            get;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has any errors (or failed cast attempts)
        /// </summary>
        bool ErrorFound
        {
            get;
            set;
        }

        /// <summary>
        /// Gets a value indicating whether this object can store a value
        /// </summary>
        bool Filled
        {
            get;
        }
    }
}
