/*
 * Copy of a Stack's four decimal measurements and effective period with its own StckVrsnId. Its
 * PhysclAsst navigation is typed Stack, so it points at the stack row rather than at Equipment.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class StackVersion
    {
        public int PhysclAsstId { get; set; }
        public decimal HghtAbvGrnd { get; set; }
        public decimal EqvlntDmtrMsr { get; set; }
        public decimal ExtVlcty { get; set; }
        public decimal ExtTmprtrMsr { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int StckVrsnId { get; set; }

        public virtual Stack PhysclAsst { get; set; }
    }
}
