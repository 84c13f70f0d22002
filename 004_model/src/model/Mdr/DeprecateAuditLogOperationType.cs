/*
 * Lookup of operation kinds for audit entries, where each DeprecateAuditLog points here through a
 * non-nullable AdtLgOprtnTypId.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.Mdr
{
    public partial class DeprecateAuditLogOperationType
    {
        public DeprecateAuditLogOperationType()
        {
            // The set is empty rather than null, so a new operation type can collect log entries
            // immediately.
            DeprecateAuditLog = new HashSet<DeprecateAuditLog>();
        }

        public int AdtLgOprtnTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }

        public virtual ICollection<DeprecateAuditLog> DeprecateAuditLog { get; set; }
    }
}
