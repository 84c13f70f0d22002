/*
 * Holds one saved copy of a CivicAddress's street fields under its own CvcAddrssVrsnId key.
 * LctnAddrssId is a required int linking it to the owning CivicAddress through the LctnAddrss
 * navigation, whose CivicAddressVersion collection is the other side.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MileTra.Model.Mdr
{
    public class CivicAddressVersion
    {
        public int? StrtTypId { get; set; }
        public int? StrtNmbr { get; set; }
        public string StrtNm { get; set; }
        public string StrtSffxNmbr { get; set; }
        public string BldngUntNmbr { get; set; }
        public string BldngNm { get; set; }
        public string CmplxNm { get; set; }
        public int? DrctnTypId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        /// <summary>
        /// This property has no counterpart on CivicAddress.
        /// </summary>
        public string AddtnlUntLngDscrptrn { get; set; }
        public string BldngNmbr { get; set; }

        [Key]
        public int CvcAddrssVrsnId { get; set; }
        public int LctnAddrssId { get; set; }

        public virtual CivicAddress LctnAddrss { get; set; }
    }
}
