/*
 * Past state of an ElectronicAddress: the same values minus CrtdUsrId and CrtnDttm, plus
 * ElctrncAddrssVrsnId, tied to the parent through ElctrncAddrssId and the ElctrncAddrss
 * navigation.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class ElectronicAddressVersion
    {
        public string ElctrncAddrssShrtDscrptn { get; set; }
        public int ElctrncAddrssTypId { get; set; }
        public int PrtyId { get; set; }
        public int ElctrncAddrssId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public int ElctrncAddrssVrsnId { get; set; }

        public virtual ElectronicAddress ElctrncAddrss { get; set; }
    }
}
