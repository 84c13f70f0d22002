/*
 * Snapshot of Permit's columns except CrtnDttm and CrtdUsrId, keyed by PrmtVrsnId and pointing
 * back through PrmtId and Prmt; PhysclAsstId is held as a plain int without a navigation.
 */
using System;

namespace MileTra.Model.EfCore.Mdr
{
    public class PermitVersion
    {
        public int PrmtVrsnId { get; set; }
        public string Nmbr { get; set; }
        public string IssngAgncyNm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int PrmtId { get; set; }
        public int PhysclAsstId { get; set; }

        public virtual Permit Prmt { get; set; }
    }
}
