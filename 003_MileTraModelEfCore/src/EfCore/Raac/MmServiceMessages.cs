/*
 * Service message keyed by a Guid, linking a source and a target program key with operation and
 * return URLs, details and an effective and expiry date.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class MmServiceMessages
    {
        public Guid ServiceMessageId { get; set; }
        public string SourceProgramKey { get; set; }
        public string TargetProgramKey { get; set; }
        public string OperationUrl { get; set; }
        public string ReturnUrl { get; set; }
        public string Details { get; set; }
        public DateTime EffectiveDate { get; set; }
        /// <summary>
        /// Nullable, so a message with no expiry maps to null while EffectiveDate is required.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// Two navigations to the same type, one per key string; each pairs with its own key
        /// property above.
        /// </summary>
        public virtual RbacProgramApplicationMapping SourceProgramKeyNavigation { get; set; }
        public virtual RbacProgramApplicationMapping TargetProgramKeyNavigation { get; set; }
    }
}
