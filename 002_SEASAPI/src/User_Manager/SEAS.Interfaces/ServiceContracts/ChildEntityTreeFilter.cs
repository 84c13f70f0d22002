/*
 * Stacks evaluates to 4 + 8 = 12, so its value includes the Facilities bit.
 */
namespace SEAS.Interfaces.ServiceContracts
{
    public enum ChildEntityTreeFilter
    {
        UserContacts = 1,

        ParentOrg = 2,

        Facilities = 4,

        Stacks = Facilities + 8
    }
}
