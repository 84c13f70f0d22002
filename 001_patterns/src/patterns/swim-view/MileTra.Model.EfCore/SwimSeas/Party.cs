/*
 * Party entity, keyed on PrtyId in SwimSeasContext, with creation, modification and effective-date
 * fields. Its Telephone collection is the inverse of Telephone.Prty, so EF Core can navigate from
 * a party to its telephones.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.EfCore.SwimSeas
{
    public class Party
    {
        public int PrtyId { get; set; }
        public int PrtyTypId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }

        public virtual ICollection<Telephone> Telephone { get; set; }
    }
}
