namespace SEAS.Interfaces.Interfaces
{
    using System;
    using SEAS.Interfaces.Model;

    /// <summary>
    /// define the core structure  shared by a Header and new Message
    /// </summary>
    public interface ISEASMessageCommon
    {
        SEASType<string> ProgramKey { get; set; }

        SEASType<int> RecipientID { get; set; }

        SEASType<int> SenderID { get; set; }

        /// <summary>
        /// IsImportant is an int rather than a bool, so values other than 0 and 1 can be stored.
        /// </summary>
        SEASType<int> IsImportant { get; set; }

        SEASType<string> SummaryEN { get; set; }

        SEASType<string> SummaryFR { get; set; }

        /// <summary>
        /// ValidFrom and ValidUntil are nullable, so either bound can be left unset.
        /// </summary>
        SEASType<DateTime?> ValidFrom { get; set; }

        SEASType<DateTime?> ValidUntil { get; set; }
    }
}
