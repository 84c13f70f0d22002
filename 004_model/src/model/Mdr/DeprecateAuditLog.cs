/*
 * Audit entry recording who made a modification, in which application and service, with the
 * request document as text and a required link to an operation type.
 */
using System;

namespace MileTra.Model.Mdr
{
    public partial class DeprecateAuditLog
    {
        public int AdtLgId { get; set; }
        public DateTime? MdfdDttm { get; set; }
        public int FrmtId { get; set; }
        public string MdfdByNm { get; set; }
        public string ApplctnNm { get; set; }
        public string SrvcNm { get; set; }
        public string RqstDcmnt { get; set; }
        public int AdtLgOprtnTypId { get; set; }

        public virtual DeprecateAuditLogOperationType AdtLgOprtnTyp { get; set; }
    }
}
