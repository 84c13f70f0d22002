/*
 * Entity holding one saved state of a DeprecatePartyMerger: the same party ids, dates and
 * modifier, plus PrtyMrgrVrsnId. PrtyMrgr leads back to the parent merger.
 */
using System;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecatePartyMergerVersion
    {
        public int PrtyToId { get; set; }
        public int PrtyFrmId { get; set; }
        public int PrtyMrgrId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int PrtyMrgrVrsnId { get; set; }

        public virtual DeprecatePartyMerger PrtyMrgr { get; set; }
    }
}
