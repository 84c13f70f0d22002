/*
 * Status lookup keyed by StatusKey, with an integer Terminal value, a description and the queue
 * entries that hold this status.
 */
using System.Collections.Generic;

namespace MileTra.Model.Raac
{
    public class MmQueueStatus
    {
        public MmQueueStatus()
        {
            // Starts as an empty HashSet, so a new status can take entries.
            this.MmMessageQueue = new HashSet<MmMessageQueue>();
        }

        public string StatusKey { get; set; }
        public int Terminal { get; set; }
        public string Description { get; set; }

        public virtual ICollection<MmMessageQueue> MmMessageQueue { get; set; }
    }
}
