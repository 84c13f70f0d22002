/*
 * Holds organization identifiers and names with an optional expiry date and type key, but no
 * combined legal-name field.
 */
using System;

namespace MileTra.Model.EfCore.Mdr
{
    public class OrgEntityVersion
    {
        public int OrgId { get; set; }
        public string BusinessNumber { get; set; }
        public string Dunsnumber { get; set; }
        public string BusinessLegalNameEn { get; set; }
        public string BusinessLegalNameFr { get; set; }
        public string TradeNameEn { get; set; }
        public string TradeNameFr { get; set; }
        /// <summary>
        /// Nullable, so null leaves the expiry unset.
        /// </summary>
        public DateTime? OrgEntityExpryDt { get; set; }
        public int? OrganizationTypeId { get; set; }
    }
}
