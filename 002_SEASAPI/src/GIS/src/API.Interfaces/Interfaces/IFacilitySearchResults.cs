namespace SEAS.Interfaces.Interfaces
{
    /// <summary>
    /// Define the base implementation of a faciilty as returned during a search, this will provide some BI as well as a foreign key to access a more detailed entity
    /// </summary>
    public interface IFacilitySearchResults
    {
        /// <summary>
        /// ContextId and EntityId are the keys for loading the detailed entity. Name and
        /// PhysicalLineOne are only summary values for the result list.
        /// </summary>
        int ContextId
        {
            get;
            set;
        }

        int EntityId
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        string PhysicalLineOne
        {
            get;
            set;
        }
    }
}
