/*
 * Entity recording a merger from the party PrtyFrmId into PrtyToId under PrtyMrgrId, with dates,
 * audit columns and a set of DeprecatePartyMergerVersion rows.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecatePartyMerger
    {
        public DeprecatePartyMerger()
        {
            // Empty on construction, so merger versions can be added at once.
            DeprecatePartyMergerVersion = new HashSet<DeprecatePartyMergerVersion>();
        }

        public int PrtyToId { get; set; }
        public int PrtyFrmId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public int PrtyMrgrId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string CrtdUsrId { get; set; }

        /// <summary>
        /// Both navigations point to Party; PrtyFrm pairs with PrtyFrmId and PrtyTo with PrtyToId.
        /// </summary>
        public virtual Party PrtyFrm { get; set; }
        public virtual Party PrtyTo { get; set; }
        public virtual ICollection<DeprecatePartyMergerVersion> DeprecatePartyMergerVersion { get; set; }
    }
}
