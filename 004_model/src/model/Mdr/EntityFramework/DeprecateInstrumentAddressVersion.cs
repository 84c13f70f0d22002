/*
 * Entity holding one saved state of a DeprecateInstrumentAddress: the same dates and keys plus its
 * own InstrmntAddrssVrsnId. It has only modification columns, with no creation fields.
 */
using System;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateInstrumentAddressVersion
    {
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int InstrmntAddrssVrsnId { get; set; }
        public int LctnAddrssId { get; set; }
        public int AddrssUsgTypId { get; set; }
        public int InstrmntAddrssId { get; set; }
        public int InstrmntId { get; set; }

        public virtual DeprecateInstrumentAddress InstrmntAddrss { get; set; }
    }
}
