/*
 * Queue entry for one message. It refers to MmMessages through MessageId and to MmQueueStatus
 * through StatusKey, and it carries created, process-after and optional closed times plus error
 * text.
 */
using System;

namespace MileTra.Model.Raac
{
    public class MmMessageQueue
    {
        public int MessageQueueId { get; set; }
        public int MessageId { get; set; }
        public DateTime Created { get; set; }
        public DateTime ProcessAfter { get; set; }
        public DateTime? Closed { get; set; }
        public string StatusKey { get; set; }
        public string ErrorMessage { get; set; }

        public virtual MmMessages Message { get; set; }
        public virtual MmQueueStatus StatusKeyNavigation { get; set; }
    }
}
