/*
 * Holds the street-level part of a location address and the CivicAddressVersion rows kept against
 * it. LctnAddrssId is the key and shares its name with the LctnAddrss navigation to
 * LocationAddress. DrctnTypId and StrtTypId are nullable ids paired with the DrctnTyp and StrtTyp
 * navigations, so either type may be absent. Alongside the dates sit the CrtdUsrId, CrtnDttm,
 * MdfdDttm and MdfdUsrId values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public class CivicAddress
    {
        public CivicAddress()
        {
            CivicAddressVersion = new HashSet<CivicAddressVersion>();
        }

        [Key]
        public int LctnAddrssId { get; set; }
        public int? DrctnTypId { get; set; }
        public int? StrtNmbr { get; set; }
        public string StrtNm { get; set; }
        public string StrtSffxNmbr { get; set; }
        public string BldngUntNmbr { get; set; }
        public string BldngNm { get; set; }
        public string CmplxNm { get; set; }
        public int? StrtTypId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        /// <summary>
        /// BldngNmbr is int? here but a string in CivicAddressVersion, so copying it into a version
        /// needs a conversion.
        /// </summary>
        public int? BldngNmbr { get; set; }

        public virtual DirectionType DrctnTyp { get; set; }
        public virtual LocationAddress LctnAddrss { get; set; }
        public virtual StreetType StrtTyp { get; set; }
        public virtual ICollection<CivicAddressVersion> CivicAddressVersion { get; set; }
    }
}
