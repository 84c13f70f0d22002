namespace SEAS.Interfaces.Interfaces
{
    using SEAS.Interfaces.Model;

    /// <summary>
    /// Interface for NAICS columns.
    /// </summary>
    public interface INAICS
    {
        /// <summary>
        /// Gets or sets the EN NAICS Code.
        /// </summary>
        SEASType<string> EnNAICSCode { get; set; }

        /// <summary>
        /// Gets or sets the FR NAICS Code.
        /// </summary>
        SEASType<string> FrNAICSCode { get; set; }

        /// <summary>
        /// Gets or sets the EN NAICS Description.
        /// </summary>
        SEASType<string> EnNAICSDescription { get; set; }

        /// <summary>
        /// Gets or sets the FR NAICS Description.
        /// </summary>
        SEASType<string> FrNAICSDescription { get; set; }

        /// <summary>
        /// Gets or sets the ActivityPercentage.
        /// </summary>
        SEASType<decimal> ActivityPercentage { get; set; }
    }
}
