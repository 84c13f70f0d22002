/*
 * Entity for an instrument type, with En and Fr code, name and short description strings and an
 * effective and expiry date, that DeprecateInstrument rows refer to through InstrmntTypId.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateInstrumentType
    {
        public DeprecateInstrumentType()
        {
            // Empty on construction, so instruments can be attached to a new type without a null
            // check.
            DeprecateInstrument = new HashSet<DeprecateInstrument>();
        }

        public int InstrmntTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }

        public virtual ICollection<DeprecateInstrument> DeprecateInstrument { get; set; }
    }
}
