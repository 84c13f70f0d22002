/*
 * Entity for a micro-organism, sharing SbstncId with a DeprecateSubstance and typed by
 * McrOrgnsmTypId. It holds dates, audit columns and a set of DeprecateMicroOrganismVersion rows.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateMicroOrganism
    {
        public DeprecateMicroOrganism()
        {
            // Empty set on construction, so versions can be added to a new instance.
            DeprecateMicroOrganismVersion = new HashSet<DeprecateMicroOrganismVersion>();
        }

        public int SbstncId { get; set; }
        public int McrOrgnsmTypId { get; set; }
        /// <summary>
        /// KnwnPthgnIndctr is a string, not a bool, so its allowed values are whatever the stored
        /// strings are.
        /// </summary>
        public string KnwnPthgnIndctr { get; set; }
        public DateTime CrtnDttm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string CrtdUsrId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }

        public virtual DeprecateMicroOrganismType McrOrgnsmTyp { get; set; }
        public virtual DeprecateSubstance Sbstnc { get; set; }
        public virtual ICollection<DeprecateMicroOrganismVersion> DeprecateMicroOrganismVersion { get; set; }
    }
}
