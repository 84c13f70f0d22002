/*
 * Entity carrying a copy of an organisation name's fields, identified by OrgnstnNmVrsnId.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class OrganisationNameVersion
    {
        public int PrtyId { get; set; }
        public string Nm { get; set; }
        public string ShrtNm { get; set; }
        public string Acrnym { get; set; }
        public int OrgnstnNmTypId { get; set; }
        public int LnggTypId { get; set; }
        /// <summary>
        /// Links back to the OrganisationName row whose fields this version copies.
        /// </summary>
        public int OrgnstnNmId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int OrgnstnNmVrsnId { get; set; }

        public virtual OrganisationName OrgnstnNm { get; set; }
    }
}
