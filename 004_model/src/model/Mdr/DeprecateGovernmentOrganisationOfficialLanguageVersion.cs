/*
 * Version row of an organisation's official language, identified by GvtOrgnztnOffclLnggVrsnId,
 * holding the language type, validity window and a modification stamp.
 */
using System;

namespace MileTra.Model.Mdr
{
    public partial class DeprecateGovernmentOrganisationOfficialLanguageVersion
    {
        public int PrtyId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int LnggTypId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int GvtOrgnztnOffclLnggVrsnId { get; set; }

        /// <summary>
        /// Although it is named Prty, this navigation is typed as the parent official-language row,
        /// not as Organisation.
        /// </summary>
        public virtual DeprecateGovernmentOrganisationOfficialLanguage Prty { get; set; }
    }
}
