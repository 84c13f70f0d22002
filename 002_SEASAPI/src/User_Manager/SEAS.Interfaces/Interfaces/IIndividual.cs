namespace SEAS.Interfaces.Interfaces
{
    using SEAS.Interfaces.Model;

    /// <summary>
    /// Interface for Individual
    /// </summary>
    public interface IIndividual
    {
        /// <summary>
        /// Gets or sets Individual First name
        /// </summary>
        SEASType<string> GivenName { get; set; }

        /// <summary>
        /// Gets or sets Individual Middle Name
        /// </summary>
        SEASType<string> MiddleName { get; set; }

        /// <summary>
        /// Gets or sets Individual Last Name
        /// </summary>
        SEASType<string> FamilyName { get; set; }

        /// <summary>
        /// Gets or sets language Id used for communication
        /// </summary>
        SEASType<int> LangTypeId { get; set; }

        /// <summary>
        /// Gets or sets Individuals email address
        /// </summary>
        SEASType<string> EmailAddress { get; set; }

        /// <summary>
        /// Gets or sets Individuals Telephone No
        /// </summary>
        SEASType<string> Telephone { get; set; }

        /// <summary>
        /// Gets or sets Individuals Alternate Telephone No
        /// </summary>
        SEASType<string> AlternatePhone { get; set; }

        /// <summary>
        /// Gets or sets Individuals Fax No.
        /// </summary>
        SEASType<string> Fax { get; set; }

        /// <summary>
        /// Gets or sets Individuals Title
        /// </summary>
        SEASType<string> Title { get; set; }
    }
}
