namespace SEAS.Interfaces.Interfaces
{
    using SEAS.Interfaces.Model;

    /// <summary>
    /// Define the base implementation of an organization. This interface provides values the user can view and update; and provides filler for values that are null
    /// </summary>
    public interface IOrganization
    {
        #region private fields and properties

        /// <summary>
        /// Gets or sets the organization's web site address
        /// </summary>
        SEASType<string> WebSiteAddress { get; set; }

        /// <summary>
        /// Gets or sets the organization's legal name
        /// </summary>
        SEASType<string> LegalName { get; set; }

        /// <summary>
        /// Gets or sets the organization's FR trade name, if any
        /// </summary>
        SEASType<string> TradeNameFr { get; set; }

        /// <summary>
        /// Gets or sets the organization's EN trade name, if any
        /// </summary>
        SEASType<string> TradeNameEn { get; set; }

        /// <summary>
        /// Gets or sets the organization's DUNS number, optional
        /// </summary>
        SEASType<int> DUNSNumber { get; set; }

        /// <summary>
        /// Gets or sets the organization's business number
        /// </summary>
        SEASType<int> BusinessNumber { get; set; }

        /// <summary>
        /// Gets or sets number of facilities associated with the organization
        /// </summary>
        SEASType<int> FacilityCount { get; set; }

        /// <summary>
        /// Gets or sets number of contacts associated with the organization
        /// </summary>
        SEASType<int> ContactCount { get; set; }

        /// <summary>
        /// Gets or sets SEASType of organization
        /// </summary>
        SEASType<int> OrganizationTypeId { get; set; }
        #endregion
    }
}
