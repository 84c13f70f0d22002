/*
 * Entity for an operating schedule tied to a physical asset through PhysclAsstId and PhysclAsst.
 * It carries one string indicator per weekday and owns a collection of OperatingScheduleVersion
 * rows.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class OperatingSchedule
    {
        public OperatingSchedule()
        {
            // The collection starts out empty rather than null, so callers can Add to it at once.
            // A HashSet ignores an item it already contains.
            OperatingScheduleVersion = new HashSet<OperatingScheduleVersion>();
        }

        public int OprtngSchdlId { get; set; }
        public int PhysclAsstId { get; set; }
        public decimal UslNmbrOfOprtngHr { get; set; }
        public string UslDlyStrtTm { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public string ThrsdyIndctr { get; set; }
        public string SndyIndctr { get; set; }
        public string MndyIndctr { get; set; }
        public string TsdyIndctr { get; set; }
        public string WdnsdyIndctr { get; set; }
        public string FrdyIndctr { get; set; }
        public string StrdyIndctr { get; set; }

        public virtual PhysicalAsset PhysclAsst { get; set; }
        public virtual ICollection<OperatingScheduleVersion> OperatingScheduleVersion { get; set; }
    }
}
