/*
 * Copy of a PhysicalAssetName's fields with its own PhysclAsstNmVrsnId. PhysclAsstId is nullable
 * here though required on the name, so a copied value converts implicitly.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class PhysicalAssetNameVersion
    {
        public DateTime EffctvDt { get; set; }
        public string Nm { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int PhysclAsstNmVrsnId { get; set; }
        public int PhysclAsstNmId { get; set; }
        public int LnggTypId { get; set; }
        public int? PhysclAsstId { get; set; }

        public virtual PhysicalAssetName PhysclAsstNm { get; set; }
    }
}
