/*
 * Message row with exactly the same columns as MM_GetMessageResult, so one result shape fits
 * either type.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class MM_GetMessagesResult
    {
        /// <summary>
        /// MessageId and IsImportant are required ints; a null in either makes materialization
        /// throw.
        /// </summary>
        public int MessageId { get; set; }
        public string ProgramKey { get; set; }
        public int? RecipientId { get; set; }
        public int? SenderId { get; set; }
        public string RecipientEmail { get; set; }
        public string SenderEmail { get; set; }
        public int IsImportant { get; set; }
        public string SummaryEN { get; set; }
        public string SummaryFR { get; set; }
        public string ContentEN { get; set; }
        public string ContentFR { get; set; }
        public DateTime ValidFrom { get; set; }
        /// <summary>
        /// Nullable, so an open-ended message maps to null while ValidFrom and Created stay
        /// required.
        /// </summary>
        public DateTime? ValidUntil { get; set; }
        public DateTime Created { get; set; }
    }
}
