/*
 * Holds four decimal measurements of a stack plus an effective period and audit fields, tied
 * through PhysclAsstId to a navigation typed Equipment rather than PhysicalAsset. It also holds
 * collections of StackIdentifier rows and StackVersion copies.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class Stack
    {
        public Stack()
        {
            StackIdentifier = new HashSet<StackIdentifier>();
            StackVersion = new HashSet<StackVersion>();
        }

        /// <summary>
        /// Decimal properties default to 0m, so an unset measurement cannot be told apart from a
        /// stored zero.
        /// </summary>
        public decimal HghtAbvGrnd { get; set; }
        public decimal EqvlntDmtrMsr { get; set; }
        public decimal ExtVlcty { get; set; }
        public decimal ExtTmprtrMsr { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int PhysclAsstId { get; set; }

        public virtual Equipment PhysclAsst { get; set; }
        public virtual ICollection<StackIdentifier> StackIdentifier { get; set; }
        public virtual ICollection<StackVersion> StackVersion { get; set; }
    }
}
