/*
 * Holds the delivery part of a location address and the DeliveryAddressVersion rows kept against
 * it. Its fields include InstlltnQlfrNm, InstlltnArNm, StNmbr, PoBxAddrssNmbr and BgNmbr. The key
 * is LctnAddrssId, which shares its name with the LctnAddrss navigation to LocationAddress.
 * DlvryMdTypId and DlvryInstlltnTypId are nullable and paired with their navigations, so either
 * referenced type may be absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public class DeliveryAddress
    {
        public DeliveryAddress()
        {
            DeliveryAddressVersion = new HashSet<DeliveryAddressVersion>();
        }

        [Key]
        public int LctnAddrssId { get; set; }
        public string InstlltnQlfrNm { get; set; }
        public string InstlltnArNm { get; set; }
        public int? StNmbr { get; set; }
        public int? CmprtmntNmbr { get; set; }
        public int? RtDlvryAddrssNmbr { get; set; }
        public int? PoBxAddrssNmbr { get; set; }
        public int? DlvryMdTypId { get; set; }
        public int? DlvryInstlltnTypId { get; set; }
        public DateTime CrtnDttm { get; set; }
        /// <summary>
        /// ExpryDt is nullable while EffctvDt and CrtnDttm are not. An unset DateTime holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime? ExpryDt { get; set; }
        public DateTime EffctvDt { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int? BgNmbr { get; set; }

        public virtual DeliveryInstallationType DlvryInstlltnTyp { get; set; }
        public virtual DeliveryModeType DlvryMdTyp { get; set; }
        public virtual LocationAddress LctnAddrss { get; set; }
        public virtual ICollection<DeliveryAddressVersion> DeliveryAddressVersion { get; set; }
    }
}
