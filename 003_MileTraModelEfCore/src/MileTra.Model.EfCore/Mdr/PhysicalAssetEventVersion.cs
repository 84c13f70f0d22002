/*
 * Holds a copy of a PhysicalAssetEvent's fields plus its own PhysclAsstEvntVrsnId. Unlike the
 * event it has no CrtnDttm or CrtdUsrId, only the modifying user and time.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class PhysicalAssetEventVersion
    {
        public DateTime? PhysclAsstEvntDt { get; set; }
        public string LngDscrptn { get; set; }
        public int PhysclAsstId { get; set; }
        public int PhysclAsstEvntTypId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int PhysclAsstEvntId { get; set; }
        public int PhysclAsstEvntVrsnId { get; set; }
        public DateTime? EndDt { get; set; }

        /// <summary>
        /// Points back to the single event this copy belongs to.
        /// </summary>
        public virtual PhysicalAssetEvent PhysclAsstEvnt { get; set; }
    }
}
