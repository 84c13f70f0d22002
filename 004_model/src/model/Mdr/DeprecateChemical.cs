/*
 * Chemical details for a DeprecateSubstance, sharing its SbstncId, with Co2EqvlncyFctr, MlclrMss
 * and MlclrFrml values, creation and modification stamps, version rows and structural formulas.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.Mdr
{
    public partial class DeprecateChemical
    {
        public DeprecateChemical()
        {
            // Both child sets start empty, so versions and formulas can be attached without a null
            // check.
            DeprecateChemicalVersion = new HashSet<DeprecateChemicalVersion>();
            DeprecateStructuralFormula = new HashSet<DeprecateStructuralFormula>();
        }

        public int SbstncId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string CrtdUsrId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        /// <summary>
        /// This value is a double? while MlclrMss is a decimal?, so any arithmetic that mixes the
        /// two needs an explicit cast in C#.
        /// </summary>
        public double? Co2EqvlncyFctr { get; set; }
        public decimal? MlclrMss { get; set; }
        public string MlclrFrml { get; set; }

        public virtual DeprecateSubstance Sbstnc { get; set; }
        public virtual ICollection<DeprecateChemicalVersion> DeprecateChemicalVersion { get; set; }
        public virtual ICollection<DeprecateStructuralFormula> DeprecateStructuralFormula { get; set; }
    }
}
