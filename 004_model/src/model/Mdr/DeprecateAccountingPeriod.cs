/*
 * Accounting period owned by an Organisation through PrtyId and optionally typed by a
 * DeprecatePeriodType, with creation and modification stamps and a list of
 * DeprecateAccountingPeriodVersion rows.
 */
using System;
using System.Collections.Generic;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public partial class DeprecateAccountingPeriod
    {
        public DeprecateAccountingPeriod()
        {
            DeprecateAccountingPeriodVersion = new HashSet<DeprecateAccountingPeriodVersion>();
        }

        public int AccntngPrdId { get; set; }
        public int PrtyId { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        /// <summary>
        /// PrdTypId and the PrdTyp navigation describe the same link, and because the id is
        /// nullable a period may exist with no type.
        /// </summary>
        public int? PrdTypId { get; set; }
        /// <summary>
        /// StrtDt and EndDt are nullable here but non-nullable on DeprecateAccountingPeriodVersion,
        /// so copying them into a version needs a value for each.
        /// </summary>
        public DateTime? StrtDt { get; set; }
        public DateTime? EndDt { get; set; }

        public virtual DeprecatePeriodType PrdTyp { get; set; }
        public virtual Organisation Prty { get; set; }
        public virtual ICollection<DeprecateAccountingPeriodVersion> DeprecateAccountingPeriodVersion { get; set; }
    }
}
