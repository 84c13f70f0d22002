namespace SEAS.Interfaces.Interfaces
{
    /// <summary>
    /// Define the base implementation of Organizations
    /// </summary>
    public interface IOrganizaitonSearchResults
    {
        /// <summary>
        /// Get or set the orgranization ID
        /// </summary>
        int OrgId
        {
            // These are plain values without SEASType wrappers, so search results carry no
            // validation metadata. The province comes in both English and French forms.
            get;
            set;
        }

        /// <summary>
        /// Gets or set the organization Name
        /// </summary>
        string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the postalcode
        /// </summary>
        string Postalzip
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the city
        /// </summary>
        string City
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the bnumber
        /// </summary>
        int BNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the provincestate in English
        /// </summary>
        string ProvEn
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the provincestate in French
        /// </summary>
        string ProvFr
        {
            get;
            set;
        }
    }
}
