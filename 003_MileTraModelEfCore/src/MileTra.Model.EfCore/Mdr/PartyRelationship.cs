/*
 * Joins two Party rows through SbjctPrtyId and ObjctPrtyId under a PartyRelationshipType, with
 * optional RoleType and OwnershipStakeType links, a TtlNm string and an OwnrshpStkPrcntg decimal.
 * The constructor starts PartyRelationshipVersion empty.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.EfCore.Mdr
{
    public class PartyRelationship
    {
        public PartyRelationship()
        {
            PartyRelationshipVersion = new HashSet<PartyRelationshipVersion>();
        }

        public int PrtyRltnshpId { get; set; }
        /// <summary>
        /// ObjctPrtyId and SbjctPrtyId are both required ints, each with its own Party navigation,
        /// pairing with Party's PartyRelationshipObjctPrty and PartyRelationshipSbjctPrty
        /// collections.
        /// </summary>
        public int ObjctPrtyId { get; set; }
        public int PrtyRltnshpTypId { get; set; }
        public int SbjctPrtyId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string CrtdUsrId { get; set; }
        /// <summary>
        /// RlTypId, OwnrshpStkTypId and OwnrshpStkPrcntg are nullable, so a relationship need not
        /// carry a role type or ownership stake.
        /// </summary>
        public int? RlTypId { get; set; }
        public int? OwnrshpStkTypId { get; set; }
        public string TtlNm { get; set; }
        public decimal? OwnrshpStkPrcntg { get; set; }

        public virtual Party ObjctPrty { get; set; }
        public virtual OwnershipStakeType OwnrshpStkTyp { get; set; }
        public virtual PartyRelationshipType PrtyRltnshpTyp { get; set; }
        public virtual RoleType RlTyp { get; set; }
        public virtual Party SbjctPrty { get; set; }
        public virtual ICollection<PartyRelationshipVersion> PartyRelationshipVersion { get; set; }
    }
}
