/*
 * Repeats PartyAddress's link and date columns under its own PrtyAddrssVrsnId and points back
 * through PrtyAddrssId; PrtyId is nullable here.
 */
using System;

namespace MileTra.Model.EfCore.Mdr
{
    public class PartyAddressVersion
    {
        public int LctnAddrssId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int PrtyAddrssVrsnId { get; set; }
        public int AddrssUsgTypId { get; set; }
        public int PrtyAddrssId { get; set; }
        public int? PrtyId { get; set; }

        public virtual PartyAddress PrtyAddrss { get; set; }
    }
}
