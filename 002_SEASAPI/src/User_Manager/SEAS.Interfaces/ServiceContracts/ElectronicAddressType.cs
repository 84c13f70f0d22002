namespace SEAS.Interfaces.ServiceContracts
{
    /// <summary>
    /// Defines the interfaces to expose based on data requests, this identifys the different types of electronic addreses.
    /// </summary>
    public enum ElectronicAddressType
    {
        /// <summary>
        /// Values start at 1, so an uninitialized value (0) matches neither member.
        /// </summary>
        Email = 1,

        URL = 2    
    }
}
