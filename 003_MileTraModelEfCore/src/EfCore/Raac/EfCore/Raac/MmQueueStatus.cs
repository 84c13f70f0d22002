/*
 * Lookup row keyed by a status string; each queue entry refers to it through its StatusKey.
 */
using System.Collections.Generic;

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class MmQueueStatus
    {
        public MmQueueStatus()
        {
            MmMessageQueue = new HashSet<MmMessageQueue>();
        }

        public string StatusKey { get; set; }
        public string Description { get; set; }

        public virtual ICollection<MmMessageQueue> MmMessageQueue { get; set; }
    }
}
