/*
 * Entity for one electronic address of a Party: ElctrncAddrssId, a short description, PrtyId and
 * ElctrncAddrssTypId, creation and modification stamps, effective and expiry dates, and an
 * ElectronicAddressVersion history.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class ElectronicAddress
    {
        public ElectronicAddress()
        {
            // The history starts empty rather than null.
            ElectronicAddressVersion = new HashSet<ElectronicAddressVersion>();
        }

        public string ElctrncAddrssShrtDscrptn { get; set; }
        public int PrtyId { get; set; }
        public int ElctrncAddrssId { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public int ElctrncAddrssTypId { get; set; }

        /// <summary>
        /// ElctrncAddrssTyp and Prty plus Id match the int properties above, EF Core's foreign key
        /// naming convention.
        /// </summary>
        public virtual ElectronicAddressType ElctrncAddrssTyp { get; set; }
        public virtual Party Prty { get; set; }
        public virtual ICollection<ElectronicAddressVersion> ElectronicAddressVersion { get; set; }
    }
}
