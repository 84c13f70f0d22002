/*
 * Queue status keyed by a string, with an integer Terminal column, a description and the queue
 * entries in that status.
 */
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class MmQueueStatus
    {
        public MmQueueStatus()
        {
            // Starts as an empty set, so entries can be added without a null check.
            MmMessageQueue = new HashSet<MmMessageQueue>();
        }

        public string StatusKey { get; set; }
        public int Terminal { get; set; }
        public string Description { get; set; }

        public virtual ICollection<MmMessageQueue> MmMessageQueue { get; set; }
    }
}
