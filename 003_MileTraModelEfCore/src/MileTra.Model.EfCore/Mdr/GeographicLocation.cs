/*
 * Stores a location as decimal Lttd/Lngtd or as integer UtmZn, UtmNrthng and UtmEstng, and every
 * one of these is nullable, so either form or neither can be present. Optional accuracy and
 * lookups to source, collection method, datum and projected coordinate types come with it. The row
 * also has creation and modification audit fields and a validity window. GeographicLocationVersion
 * and PhysicalAssetLocation rows hang off it through the two collections.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.EfCore.Mdr
{
    public partial class GeographicLocation
    {
        public GeographicLocation()
        {
            // Both collections start empty, so a new location can take version and asset-location
            // rows without null checks.
            GeographicLocationVersion = new HashSet<GeographicLocationVersion>();
            PhysicalAssetLocation = new HashSet<PhysicalAssetLocation>();
        }

        public decimal? AccrcyMsr { get; set; }
        public int GgrphcLctnId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public int? SrcTypId { get; set; }
        public int? CllctnMthdTypId { get; set; }
        public int? DtmTypId { get; set; }
        /// <summary>
        /// Lttd and Lngtd are decimal rather than double, so they keep their exact decimal digits
        /// instead of binary approximations.
        /// </summary>
        public decimal? Lttd { get; set; }
        public decimal? Lngtd { get; set; }
        public int? PrjctdCrdntTypId { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        /// <summary>
        /// The UTM values are whole numbers, unlike the decimal Lttd/Lngtd above.
        /// </summary>
        public int? UtmZn { get; set; }
        public int? UtmNrthng { get; set; }
        public int? UtmEstng { get; set; }

        public virtual CollectionMethodType CllctnMthdTyp { get; set; }
        public virtual DatumType DtmTyp { get; set; }
        public virtual ProjectedCoordinateSystemType PrjctdCrdntTyp { get; set; }
        public virtual SourceType SrcTyp { get; set; }
        public virtual ICollection<GeographicLocationVersion> GeographicLocationVersion { get; set; }
        public virtual ICollection<PhysicalAssetLocation> PhysicalAssetLocation { get; set; }
    }
}
