/*
 * Links a Party to a LocationAddress under an AddressUsageType, holding the three foreign-key ints
 * beside their navigations, plus a PartyAddressVersion collection that the constructor starts
 * empty.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.EfCore.Mdr
{
    public class PartyAddress
    {
        public PartyAddress()
        {
            PartyAddressVersion = new HashSet<PartyAddressVersion>();
        }

        public int PrtyAddrssId { get; set; }
        public int AddrssUsgTypId { get; set; }
        public int LctnAddrssId { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        /// <summary>
        /// PrtyId is a plain int, so every PartyAddress must name a party, unlike
        /// PartyAddressVersion, where it is nullable.
        /// </summary>
        public int PrtyId { get; set; }

        public virtual AddressUsageType AddrssUsgTyp { get; set; }
        public virtual LocationAddress LctnAddrss { get; set; }
        public virtual Party Prty { get; set; }
        public virtual ICollection<PartyAddressVersion> PartyAddressVersion { get; set; }
    }
}
