/*
 * Attaches an identifier Value of a given IdentifierType to a Stack over an effective period, with
 * copies kept in StackIdentifierVersion. Its properties use full-word names such as EffectiveDate
 * and ModifiedUserId, not the abbreviated style of the neighbouring classes.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class StackIdentifier
    {
        public StackIdentifier()
        {
            StackIdentifierVersion = new HashSet<StackIdentifierVersion>();
        }

        public int StackId { get; set; }
        public string Value { get; set; }
        public DateTime EffectiveDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public int StackIdentifierId { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime ModifiedDate { get; set; }
        public string ModifiedUserId { get; set; }
        public string CreatedUserId { get; set; }
        public string IdentifierType { get; set; }

        public virtual Stack Stack { get; set; }
        public virtual ICollection<StackIdentifierVersion> StackIdentifierVersion { get; set; }
    }
}
