/*
 * Int-backed phone type codes 1 to 7; 0 is not a named member.
 */
namespace SEAS.Interfaces.ServiceContracts
{
    public enum TelephoneNumberType : int
    {
        LandPhone = 1,
        MobilePhone = 2,
        Fax = 3,
        Pager = 4,
        Teletypewriter = 5,
        Other = 6,
        AlternatePhone = 7,
    }
}
