/*
 * Permit row tied by a required PhysclAsstId to one PhysicalAsset, holding Nmbr, IssngAgncyNm and
 * the same date and user columns as Party; the constructor starts the PermitVersion collection
 * empty so versions can be added to a new instance.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.EfCore.Mdr
{
    public class Permit
    {
        public Permit()
        {
            PermitVersion = new HashSet<PermitVersion>();
        }

        public int PrmtId { get; set; }
        public string Nmbr { get; set; }
        public string IssngAgncyNm { get; set; }
        public int PhysclAsstId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }

        public virtual PhysicalAsset PhysclAsst { get; set; }
        public virtual ICollection<PermitVersion> PermitVersion { get; set; }
    }
}
