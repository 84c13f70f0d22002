/*
 * Entity carrying the same schedule fields as OperatingSchedule, without the creation columns,
 * plus its own OprtngSchdlVrsnId.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class OperatingScheduleVersion
    {
        public int OprtngSchdlVrsnId { get; set; }
        public int PhysclAsstId { get; set; }
        public decimal UslNmbrOfOprtngHr { get; set; }
        public string UslDlyStrtTm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        /// <summary>
        /// Links this row to its parent OperatingSchedule, and must match OprtngSchdl when both are
        /// set.
        /// </summary>
        public int OprtngSchdlId { get; set; }
        public string MndyIndctr { get; set; }
        public string TsdyIndctr { get; set; }
        public string WdnsdyIndctr { get; set; }
        public string ThrsdyIndctr { get; set; }
        public string FrdyIndctr { get; set; }
        public string StrdyIndctr { get; set; }
        public string SndyIndctr { get; set; }

        public virtual OperatingSchedule OprtngSchdl { get; set; }
    }
}
