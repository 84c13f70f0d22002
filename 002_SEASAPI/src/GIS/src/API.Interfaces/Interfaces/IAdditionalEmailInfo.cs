namespace SEAS.Interfaces.Interfaces
{
    using System;

    /// <summary>
    /// Interface for Additional email Fields
    /// </summary>
    public interface IAdditionalEmailInfo
    {
        /// <summary>
        /// Gets or sets the Ticket-Code
        /// </summary>
        string ticketCode { get; set; }

        /// <summary>
        /// Gets or sets EN Program Name.
        /// </summary>
        string ProgramEn { get; set; }

        /// <summary>
        /// Gets or sets FR Program Name.
        /// </summary>
        string ProgramFr { get; set; }

        /// <summary>
        /// Gets or sets Email To.
        /// </summary>
        string Emailto { get; set; }

        /// <summary>
        /// Gets or sets Details.
        /// </summary>
        string Details { get; set; }       

        /// <summary>
        /// Gets or sets Language of User.
        /// </summary>
        string LangofUser { get; set; }

        /// <summary>
        /// Gets or sets User Name.
        /// </summary>
        string UserName { get; set; }

        /// <summary>
        /// Gets or sets EcKey .
        /// </summary>
        Guid EcKey { get; set; }

    }
}
