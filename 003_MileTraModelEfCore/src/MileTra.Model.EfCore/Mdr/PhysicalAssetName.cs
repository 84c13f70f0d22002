/*
 * Gives a physical asset a name string in a given LanguageType over an effective period. A
 * collection of PhysicalAssetNameVersion copies starts empty in the constructor.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class PhysicalAssetName
    {
        public PhysicalAssetName()
        {
            PhysicalAssetNameVersion = new HashSet<PhysicalAssetNameVersion>();
        }

        public int PhysclAsstId { get; set; }
        public DateTime EffctvDt { get; set; }
        /// <summary>
        /// Nm is a string under #nullable disable, so no compiler warning flags a null value.
        /// </summary>
        public string Nm { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int PhysclAsstNmId { get; set; }
        public int LnggTypId { get; set; }

        public virtual LanguageType LnggTyp { get; set; }
        public virtual PhysicalAsset PhysclAsst { get; set; }
        public virtual ICollection<PhysicalAssetNameVersion> PhysicalAssetNameVersion { get; set; }
    }
}
