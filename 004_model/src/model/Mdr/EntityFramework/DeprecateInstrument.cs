/*
 * Entity for an instrument: type keys, publication and reference dates, gazette fields and audit
 * columns (CrtnDttm, CrtdUsrId, MdfdDttm, MdfdUsrId). Nullable foreign keys lead to lookup
 * entities, and five child collections hold its addresses, names, programs, substances and
 * versions. Each of those child entities points back here through an Instrmnt navigation.
 * DeprecateInstrumentVersion repeats nearly every scalar column, under its own InstrmntVrsnId.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.Mdr
{
    public class DeprecateInstrument
    {
        public DeprecateInstrument()
        {
            // All five child sets start empty, so a new instance can take children at once and can
            // be enumerated without null checks, unless a setter later replaces a set.
            DeprecateInstrumentAddress = new HashSet<DeprecateInstrumentAddress>();
            DeprecateInstrumentName = new HashSet<DeprecateInstrumentName>();
            DeprecateInstrumentProgram = new HashSet<DeprecateInstrumentProgram>();
            DeprecateInstrumentSubstance = new HashSet<DeprecateInstrumentSubstance>();
            DeprecateInstrumentVersion = new HashSet<DeprecateInstrumentVersion>();
        }

        public int InstrmntId { get; set; }
        /// <summary>
        /// Nullable keys such as InstrmntTypId and ActTypId let a row exist with no related type;
        /// the matching navigation is then null.
        /// </summary>
        public int? InstrmntTypId { get; set; }
        public int? ActTypId { get; set; }
        /// <summary>
        /// PrdcssrInstrmntId has no navigation in this class, so whatever it refers to is not
        /// loaded through this entity.
        /// </summary>
        public int? PrdcssrInstrmntId { get; set; }
        public string InstrmntVrsn { get; set; }
        /// <summary>
        /// Non-nullable dates such as PblctnDt, EffctvDt and InstrmntRfrncEffctvDt hold
        /// DateTime.MinValue on a new instance until they are set.
        /// </summary>
        public DateTime PblctnDt { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string ShrtDscrptn { get; set; }
        public string EnblngSctnCd { get; set; }
        public string CnfdntltyRqstActSctnCd { get; set; }
        public string CndnGzttVlmNmbr { get; set; }
        public string CndnGzttIssNmbr { get; set; }
        public DateTime InstrmntRfrncEffctvDt { get; set; }
        public DateTime? InstrmntRfrncExpryDt { get; set; }
        public string RspnsDdlnDtShrtDscrptn { get; set; }
        public int? DtCllctnFrqncyTypId { get; set; }
        public int? DtCllctnApprchTypId { get; set; }
        public int? CndnGzttPrtTypId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string CrtdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }

        /// <summary>
        /// Navigations are virtual, so Entity Framework lazy-loading proxies can override them if
        /// proxies are enabled.
        /// </summary>
        public virtual ActType ActTyp { get; set; }
        public virtual CanadianGazettePartType CndnGzttPrtTyp { get; set; }
        public virtual DataCollectionApproachType DtCllctnApprchTyp { get; set; }
        public virtual DataCollectionFrequencyType DtCllctnFrqncyTyp { get; set; }
        public virtual DeprecateInstrumentType InstrmntTyp { get; set; }
        public virtual ICollection<DeprecateInstrumentAddress> DeprecateInstrumentAddress { get; set; }
        public virtual ICollection<DeprecateInstrumentName> DeprecateInstrumentName { get; set; }
        public virtual ICollection<DeprecateInstrumentProgram> DeprecateInstrumentProgram { get; set; }
        public virtual ICollection<DeprecateInstrumentSubstance> DeprecateInstrumentSubstance { get; set; }
        public virtual ICollection<DeprecateInstrumentVersion> DeprecateInstrumentVersion { get; set; }
    }
}
