/*
 * The members get implicit values from 0 to 5, so MustHave is 0 and is the default.
 */
namespace SEAS.Interfaces.Model
{
    public enum SEASTypeErrorMsg
    {
        MustHave, 

        InvalidFormatSuggest,

        InvalidValue,

        ValueTooLow,

        ValueTooHigh,

        InvalidCast
    }
}
