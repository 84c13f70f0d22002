/*
 * Official language of an Organisation, linking PrtyId to a LanguageType through LnggTypId over a
 * validity window, with creation and modification stamps and a list of version rows.
 */
using System;
using System.Collections.Generic;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public partial class DeprecateGovernmentOrganisationOfficialLanguage
    {
        public DeprecateGovernmentOrganisationOfficialLanguage()
        {
            // Starts empty, so version rows can be added without a null check.
            DeprecateGovernmentOrganisationOfficialLanguageVersion = new HashSet<DeprecateGovernmentOrganisationOfficialLanguageVersion>();
        }

        public int PrtyId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        /// <summary>
        /// Non-nullable, so each row must carry a language type.
        /// </summary>
        public int LnggTypId { get; set; }

        public virtual LanguageType LnggTyp { get; set; }
        public virtual Organisation Prty { get; set; }
        public virtual ICollection<DeprecateGovernmentOrganisationOfficialLanguageVersion> DeprecateGovernmentOrganisationOfficialLanguageVersion { get; set; }
    }
}
