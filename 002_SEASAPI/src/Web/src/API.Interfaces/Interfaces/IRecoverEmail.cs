namespace SEAS.Interfaces.Interfaces
{
    using System;

    /// <summary>
    /// Interface to recover account
    /// </summary>
    public interface IRecoverEmail
    {
        /// <summary>
        /// Gets or sets the entity identifier.
        /// </summary>
        int EntityId { get; set; }

        /// <summary>
        /// Gets or sets the type of the entity.
        /// </summary>
        string EntityType { get; set; }

        /// <summary>
        /// Gets or sets the creation date.
        /// </summary>
        DateTime CreationDate { get; set; }

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        string Email { get; set; }
    }
}
