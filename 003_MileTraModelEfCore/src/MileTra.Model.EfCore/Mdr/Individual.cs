/*
 * Entity for one individual, keyed by PrtyId, with required CrtnDttm, EffctvDt and MdfdDttm
 * timestamps, a nullable ExpryDt, two user-id strings, a title and a language. It links to one
 * Party, one LanguageType, and collections of names and versions.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.EfCore.Mdr
{
    public partial class Individual
    {
        /// <summary>
        /// Both collections start as empty HashSets, so a new Individual can take names and
        /// versions without a null check.
        /// </summary>
        public Individual()
        {
            IndividualName = new HashSet<IndividualName>();
            IndividualVersion = new HashSet<IndividualVersion>();
        }

        /// <summary>
        /// PrtyId with Prty and LnggTypId with LnggTyp follow EF Core's navigation-name-plus-Id
        /// foreign-key naming pattern; both ids are non-nullable, so each row needs a value.
        /// </summary>
        public int PrtyId { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int LnggTypId { get; set; }
        public string TtlNm { get; set; }

        /// <summary>
        /// Virtual single navigations to the related LanguageType and Party entities.
        /// </summary>
        public virtual LanguageType LnggTyp { get; set; }
        public virtual Party Prty { get; set; }
        public virtual ICollection<IndividualName> IndividualName { get; set; }
        public virtual ICollection<IndividualVersion> IndividualVersion { get; set; }
    }
}
