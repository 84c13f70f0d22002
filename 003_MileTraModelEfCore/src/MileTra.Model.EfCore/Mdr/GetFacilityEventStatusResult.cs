/*
 * Holds one status entry for a facility, with its status type and event Ids, an optional
 * EffectiveDate, comments and En/Fr type text.
 */
using System;

namespace MileTra.Model.EfCore.Mdr
{
    public partial class GetFacilityEventStatusResult
    {
        public int FacilityId { get; set; }
        public int StatusTypeId { get; set; }
        public int EventId { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public string Comments { get; set; }
        public string TypeEn { get; set; }
        public string TypeFr { get; set; }
    }
}
