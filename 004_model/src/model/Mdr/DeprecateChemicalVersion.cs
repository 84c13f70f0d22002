/*
 * Version row of a chemical, holding the same formula, mass and factor fields as DeprecateChemical
 * plus a modification stamp, under its own ChmclVrsnId.
 */
using System;

namespace MileTra.Model.Mdr
{
    public partial class DeprecateChemicalVersion
    {
        public int SbstncId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string MlclrFrml { get; set; }
        public decimal? MlclrMss { get; set; }
        public double? Co2EqvlncyFctr { get; set; }
        public int ChmclVrsnId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }

        public virtual DeprecateChemical Sbstnc { get; set; }
    }
}
