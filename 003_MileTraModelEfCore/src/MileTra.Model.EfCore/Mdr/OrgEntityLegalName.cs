/*
 * Carries the same organization identifiers and names as OrgEntity, plus a single
 * BusinessLegalName field and creation and modification stamps, but no organization type key.
 */
using System;

namespace MileTra.Model.EfCore.Mdr
{
    public class OrgEntityLegalName
    {
        public int OrgId { get; set; }
        public string BusinessNumber { get; set; }
        public string Dunsnumber { get; set; }
        public string BusinessLegalNameEn { get; set; }
        public string BusinessLegalNameFr { get; set; }
        public string TradeNameEn { get; set; }
        public string TradeNameFr { get; set; }
        public string BusinessLegalNameBoth { get; set; }
        public string BusinessLegalName { get; set; }
        /// <summary>
        /// Both timestamps are non-nullable, so an unset value reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime OrgCreationDatetime { get; set; }
        public string OrgCreatedBy { get; set; }
        public DateTime OrgModifiedDatetime { get; set; }
        public string OrgModifiedBy { get; set; }
    }
}
