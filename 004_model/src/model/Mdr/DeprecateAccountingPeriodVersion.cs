/*
 * Version row of an accounting period, identified by its own AccntngPrdVrsnId and pointing back to
 * the parent through AccntngPrdId.
 */
using System;

namespace MileTra.Model.Mdr
{
    public partial class DeprecateAccountingPeriodVersion
    {
        public DateTime StrtDt { get; set; }
        public DateTime EndDt { get; set; }
        /// <summary>
        /// Nullable, unlike the parent's int AccntngPrdId, so a version row can be stored with no
        /// parent period.
        /// </summary>
        public int? AccntngPrdId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int AccntngPrdVrsnId { get; set; }
        public int PrtyId { get; set; }
        public int? PrdTypId { get; set; }

        public virtual DeprecateAccountingPeriod AccntngPrd { get; set; }
    }
}
