/*
 * Entity linking an instrument to a LocationAddress under an AddressUsageType, with dates, audit
 * columns and a set of DeprecateInstrumentAddressVersion rows.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateInstrumentAddress
    {
        public DeprecateInstrumentAddress()
        {
            // Starts empty, so versions can be added before this row is saved.
            DeprecateInstrumentAddressVersion = new HashSet<DeprecateInstrumentAddressVersion>();
        }

        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime CrtnDttm { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public string CrtdUsrId { get; set; }
        public int LctnAddrssId { get; set; }
        public int AddrssUsgTypId { get; set; }
        /// <summary>
        /// InstrmntAddrssId is the value each DeprecateInstrumentAddressVersion carries to point
        /// back at this row.
        /// </summary>
        public int InstrmntAddrssId { get; set; }
        public int InstrmntId { get; set; }

        public virtual AddressUsageType AddrssUsgTyp { get; set; }
        public virtual DeprecateInstrument Instrmnt { get; set; }
        public virtual LocationAddress LctnAddrss { get; set; }
        public virtual ICollection<DeprecateInstrumentAddressVersion> DeprecateInstrumentAddressVersion { get; set; }
    }
}
