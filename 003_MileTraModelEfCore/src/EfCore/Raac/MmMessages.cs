/*
 * Stored message with sender and recipient ids, validity window, read time, importance, program
 * key, bilingual summary and content, and Cc and Bcc lists. Links to a program mapping and to the
 * queue entries that reference it.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class MmMessages
    {
        public MmMessages()
        {
            // Starts empty, so queue entries can be added to a new message without a null check.
            MmMessageQueue = new HashSet<MmMessageQueue>();
        }

        public int MessageId { get; set; }
        public int? RecipientId { get; set; }
        public int? SenderId { get; set; }
        public DateTime Created { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime? ValidUntil { get; set; }
        /// <summary>
        /// A nullable time rather than a flag; null stands for no read time recorded.
        /// </summary>
        public DateTime? IsRead { get; set; }
        /// <summary>
        /// An int, as in the message result rows, not a bool.
        /// </summary>
        public int IsImportant { get; set; }
        public string ProgramKey { get; set; }
        public string SummaryEn { get; set; }
        public string SummaryFr { get; set; }
        public string ContentEn { get; set; }
        public string ContentFr { get; set; }
        public string CcAddresses { get; set; }
        public string BccAddresses { get; set; }

        /// <summary>
        /// Related program mapping record; ProgramKey above is the matching string value.
        /// </summary>
        public virtual RbacProgramApplicationMapping ProgramKeyNavigation { get; set; }
        public virtual ICollection<MmMessageQueue> MmMessageQueue { get; set; }
    }
}
