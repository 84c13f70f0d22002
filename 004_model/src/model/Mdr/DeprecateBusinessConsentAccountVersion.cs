/*
 * Dated version of a consent account, recording which access authorization type applies from
 * EffctvDt to the optional ExpryDt, along with a creation stamp.
 */
using System;

namespace MileTra.Model.Mdr
{
    public partial class DeprecateBusinessConsentAccountVersion
    {
        public int BsnssCnsntAccntId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime CrtnDttm { get; set; }
        public int AccssAthrztnTypId { get; set; }

        public virtual DeprecateAccessAuthorizationType AccssAthrztnTyp { get; set; }
        public virtual DeprecateBusinessConsentAccount BsnssCnsntAccnt { get; set; }
    }
}
