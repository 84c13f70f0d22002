/*
 * Copy of a StackIdentifier's fields with its own StackIdentifierVersionId and a link back to that
 * identifier. It has no CreationDate or CreatedUserId.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class StackIdentifierVersion
    {
        public int StackId { get; set; }
        public string Value { get; set; }
        public DateTime EffectiveDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public int StackIdentifierId { get; set; }
        public string ModifiedUserId { get; set; }
        public DateTime ModifiedDate { get; set; }
        public int StackIdentifierVersionId { get; set; }
        public string IdentifierType { get; set; }

        public virtual StackIdentifier StackIdentifier { get; set; }
    }
}
