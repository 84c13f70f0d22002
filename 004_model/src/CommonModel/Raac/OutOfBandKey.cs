/*
 * Key record holding an authorization key string, benefactor and beneficiary names, a detail
 * package string, and effective and optional expiry dates. It is tied to an RbacRole through
 * RbacRoleKeyCode and to the Request entries that refer to it.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.Raac
{
    public class OutOfBandKey
    {
        public OutOfBandKey()
        {
            // Starts as an empty HashSet, so a new key can take requests without a null check.
            this.Request = new HashSet<Request>();
        }

        public int OutOfBandKeyId { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public DateTime EffectiveDate { get; set; }
        public string DetailXmlpackage { get; set; }
        public string BenefactorIdName { get; set; }
        public string BeneficiaryIdName { get; set; }
        public string AuthorizationKey { get; set; }
        public string RbacRoleKeyCode { get; set; }

        public virtual RbacRole RbacRoleKeyCodeNavigation { get; set; }
        public virtual ICollection<Request> Request { get; set; }
    }
}
