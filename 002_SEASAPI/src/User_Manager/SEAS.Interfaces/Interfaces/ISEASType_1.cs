/*
 * Generic contract for a typed value wrapper that adds a value of type t to the validity and error
 * flags of ISEASType. The set methods return ISEASType<t>, which lets calls be chained. Members
 * marked Obsolete without the error flag still compile, with a warning.
 */
namespace SEAS.Interfaces.Interfaces
{
    using SEAS.Interfaces.Model;

    /// <summary>
    /// Define the base interface for SEASType, a type that represents a value, and the metadata required for validation and casting
    /// </summary>
    /// <typeparam name="t">Determins the type of the value this instance contains</typeparam>
    public interface ISEASType<t> : ISEASType
    {
        #region Explicit validity check
        t ValueValid
        {
            get;
        }
        #endregion

        #region Get/Set

        t Value
        {
            get;
            set;
        }

        /// <summary>
        /// Returns t rather than a string, so any formatting must produce a value of the same type.
        /// </summary>
        t ValueFormatted
        {
            get;
        }

        /// <summary>
        /// Unlike the Value setter, this returns the wrapper, so a value can be set in the middle
        /// of a chained expression.
        /// </summary>
        ISEASType<t> setValue(t value);
        #endregion

        #region Helper Elements
        [System.Obsolete("To be removed")]
        string getSuggestedFormat
        {
            get;
        }

        [System.Obsolete("To be removed")]
        ISEASType<t> setSuggestedFormat(string suggestedFormat);

        [System.Obsolete("To be removed")]
        string getRegex
        {
            get;
        }

        [System.Obsolete("To be removed")]
        ISEASType<t> setRegex(string regex);

        #endregion

        #region Used in validation

        [System.Obsolete("To be removed")]
        bool Validate();

        [System.Obsolete("To be removed")]
        string UILabel
        {
            get;
            set;
        }

        [System.Obsolete("To be removed")]
        string FormLabel(string ElementID, string RequiredIndicator);

        #endregion

        #region  Used for additional validation

        [System.Obsolete("To be removed")]
        bool Mandatory
        {
            get;
        }

        /// <summary>
        /// getMin and getMax are read-only properties despite their method-like names; setMin and
        /// setMax are the writers.
        /// </summary>
        [System.Obsolete("To be removed")]
        t getMin
        {
            get;
        }

        [System.Obsolete("To be removed")]
        ISEASType<t> setMin(t min);

        [System.Obsolete("To be removed")]
        t getMax
        {
            get;
        }

        [System.Obsolete("To be removed")]
        ISEASType<t> setMax(t max);
        #endregion
    }
}
