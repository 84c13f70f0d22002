/*
 * Join row linking a consent account to a registrant instrument account over a window from
 * EffctvDt to an optional ExpryDt.
 */
using System;

namespace MileTra.Model.Mdr
{
    public partial class DeprecateBusinessConsentInstrumentAccount
    {
        public int BsnssCnsntAccntId { get; set; }
        public int RgstrntInstrmntAccntId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }

        public virtual DeprecateBusinessConsentAccount BsnssCnsntAccnt { get; set; }
        public virtual DeprecateRegistrantInstrumentAccount RgstrntInstrmntAccnt { get; set; }
    }
}
