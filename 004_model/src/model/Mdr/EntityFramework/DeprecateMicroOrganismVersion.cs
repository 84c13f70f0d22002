/*
 * Entity holding one saved state of a DeprecateMicroOrganism, identified by McrOrgnsmVrsnId. Its
 * navigation is named Sbstnc but leads to the parent DeprecateMicroOrganism, not to a substance.
 */
using System;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateMicroOrganismVersion
    {
        public int SbstncId { get; set; }
        public int McrOrgnsmTypId { get; set; }
        public string KnwnPthgnIndctr { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public int McrOrgnsmVrsnId { get; set; }

        public virtual DeprecateMicroOrganism Sbstnc { get; set; }
    }
}
