/*
 * Entity for one telephone number of a party. The foreign key ids PrtyId and TlphnTypId link it to
 * its Party and its TelephoneType, and the TelephoneVersion collection holds its history rows.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public class Telephone
    {
        public Telephone()
        {
            // The collection starts empty rather than null, so callers can add versions to a new
            // Telephone without creating the set first.
            TelephoneVersion = new HashSet<TelephoneVersion>();
        }

        public int TlphnId { get; set; }
        public int TlphnTypId { get; set; }
        public int PrtyId { get; set; }
        public string LclNmbr { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }

        public virtual Party Prty { get; set; }
        public virtual TelephoneType TlphnTyp { get; set; }
        public virtual ICollection<TelephoneVersion> TelephoneVersion { get; set; }
    }
}
