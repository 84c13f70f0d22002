/*
 * Consent record tying a DeprecateRegistrantAccount to two Individual parties, one authorizing and
 * one authorized, with version rows and links to registrant instrument accounts.
 */
using System.Collections.Generic;

namespace MileTra.Model.Mdr
{
    public partial class DeprecateBusinessConsentAccount
    {
        public DeprecateBusinessConsentAccount()
        {
            // Both collections start empty, so versions and instrument links can be added without
            // a null check.
            DeprecateBusinessConsentAccountVersion = new HashSet<DeprecateBusinessConsentAccountVersion>();
            DeprecateBusinessConsentInstrumentAccount = new HashSet<DeprecateBusinessConsentInstrumentAccount>();
        }

        public int BsnssCnsntAccntId { get; set; }
        public int RgstrntAccntId { get; set; }
        public int AthrzngPrtyId { get; set; }
        public int AthrzdPrtyId { get; set; }

        /// <summary>
        /// This class has two navigations of the same Individual type, so each one needs its own id
        /// column to tell them apart.
        /// </summary>
        public virtual Individual AthrzdPrty { get; set; }
        public virtual Individual AthrzngPrty { get; set; }
        public virtual DeprecateRegistrantAccount RgstrntAccnt { get; set; }
        public virtual ICollection<DeprecateBusinessConsentAccountVersion> DeprecateBusinessConsentAccountVersion { get; set; }
        public virtual ICollection<DeprecateBusinessConsentInstrumentAccount> DeprecateBusinessConsentInstrumentAccount { get; set; }
    }
}
