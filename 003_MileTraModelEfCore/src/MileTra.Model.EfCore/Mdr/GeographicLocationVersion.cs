/*
 * Repeats a GeographicLocation's coordinate, lookup Id and date values under its own
 * GgrphcLctnVrsnId, and links back through GgrphcLctnId and the GgrphcLctn navigation. It keeps
 * only the modified audit pair, dropping CrtnDttm and CrtdUsrId, and has no navigations to the
 * lookup types.
 */
using System;

namespace MileTra.Model.EfCore.Mdr
{
    public partial class GeographicLocationVersion
    {
        public decimal? AccrcyMsr { get; set; }
        public int GgrphcLctnId { get; set; }
        public int? SrcTypId { get; set; }
        public int? CllctnMthdTypId { get; set; }
        public int? DtmTypId { get; set; }
        public decimal? Lttd { get; set; }
        public decimal? Lngtd { get; set; }
        public int? PrjctdCrdntTypId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int GgrphcLctnVrsnId { get; set; }
        public int? UtmZn { get; set; }
        public int? UtmNrthng { get; set; }
        public int? UtmEstng { get; set; }

        public virtual GeographicLocation GgrphcLctn { get; set; }
    }
}
