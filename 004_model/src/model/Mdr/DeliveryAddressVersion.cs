/*
 * Holds one dated version of a delivery address as a data record, keyed by DlvryAddrssVrsnId and
 * linked to its parent DeliveryAddress through LctnAddrssId and the LctnAddrss reference.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MileTra.Model.Mdr
{
    public class DeliveryAddressVersion
    {
        public int LctnAddrssId { get; set; }
        public string InstlltnQlfrNm { get; set; }
        public string InstlltnArNm { get; set; }
        public int? StNmbr { get; set; }
        public int? CmprtmntNmbr { get; set; }
        public int? RtDlvryAddrssNmbr { get; set; }
        public int? PoBxAddrssNmbr { get; set; }
        public int? DlvryMdTypId { get; set; }
        public int? DlvryInstlltnTypId { get; set; }
        /// <summary>
        /// ExpryDt is nullable while EffctvDt is required, so a version can have a start date with
        /// no end date.
        /// </summary>
        public DateTime? ExpryDt { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        [Key]
        public int DlvryAddrssVrsnId { get; set; }
        public int? BgNmbr { get; set; }

        public virtual DeliveryAddress LctnAddrss { get; set; }
    }
}
