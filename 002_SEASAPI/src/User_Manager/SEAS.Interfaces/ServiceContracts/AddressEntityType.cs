namespace SEAS.Interfaces.ServiceContracts
{
    /// <summary>
    /// Define the enum that list the different entities along the Address chain
    /// </summary>
    public enum AddressEntityType
    {
        /// <summary>
        /// Values start at 1, so an unset value (0) matches no member.
        /// </summary>
        Org = 1,

        Fac = 2,

        Individual = 3,

        Stacks = 4
    }
}
