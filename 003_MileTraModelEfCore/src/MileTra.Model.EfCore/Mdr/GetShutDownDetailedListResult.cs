/*
 * Result row for one shutdown period of an asset; both dates are nullable, so either may be
 * absent.
 */
using System;

namespace MileTra.Model.EfCore.Mdr
{
    public partial class GetShutDownDetailedListResult
    {
        public string Comments { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int ShutdownPeriodId { get; set; }
        public int PhysicalAssetId { get; set; }
    }
}
