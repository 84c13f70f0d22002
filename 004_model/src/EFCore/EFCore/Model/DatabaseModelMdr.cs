/*
 * Maps a set of relational tables to plain entity classes: storage tanks and their piping,
 * substances with their names, groups, relationships and structural formulas, and the bilingual
 * code lists they point to. Each row class carries its foreign-key integers next to a virtual
 * reference to the row they identify, and each "many" side is an ICollection that the constructor
 * fills with an empty HashSet. The *Version classes repeat most columns of their parent row and
 * add their own id plus the parent's id. Most rows have an EffctvDt and a nullable ExpryDt.
 * Nothing here loads, saves or validates data; that is left to the code using these classes.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.Mdr
{
    public partial class DeprecateStorageTank
    {
        /// <summary>
        /// All three child collections start empty rather than null, so callers can Add children to
        /// a new tank right away. They are linked back to the tank through the PhysclAsstId value
        /// each child also carries.
        /// </summary>
        public DeprecateStorageTank()
        {
            DeprecateTankCorrosionProtection = new HashSet<DeprecateTankCorrosionProtection>();
            DeprecateTankLeakDetection = new HashSet<DeprecateTankLeakDetection>();
            DeprecateTankSecondaryContainment = new HashSet<DeprecateTankSecondaryContainment>();
        }

        /// <summary>
        /// decimal keeps base-ten values exact, so a capacity such as 0.1 is stored as written and
        /// not as a binary approximation.
        /// </summary>
        public decimal NmnlCpcty { get; set; }
        public string OthrCntntShrtDscrptn { get; set; }
        public string PrdctTrnsfrAreaLngDscrptn { get; set; }
        public string InrtMtrlLngDscrptn { get; set; }
        /// <summary>
        /// Both timestamps are non-nullable. A tank built in code and saved without setting them
        /// keeps DateTime.MinValue, not null. The open-ended-row convention used elsewhere in this
        /// file (a null ExpryDt) does not apply to TrmntnDttm.
        /// </summary>
        public DateTime CrtnDttm { get; set; }
        public DateTime TrmntnDttm { get; set; }
        /// <summary>
        /// These type ids are non-nullable ints that default to 0. Each must be set to an existing
        /// row's id before saving, because 0 is a value like any other and is not read as "no
        /// reference".
        /// </summary>
        public int TnkTypId { get; set; }
        public int PrdctStrdTypId { get; set; }
        public int TnkCnstrctnMtrlTypId { get; set; }
        public int TnkOvrfllPrtctnTypId { get; set; }
        public int TnkPmpTypId { get; set; }
        public int SpllCntnmntDvcTypId { get; set; }
        public int StndrdCrtfctnMrkTypId { get; set; }
        public int UntOfMsrTypId { get; set; }
        /// <summary>
        /// This id is the only reference to Equipment, and the tank's three child classes carry a
        /// PhysclAsstId of their own. The same number therefore ties the tank to its equipment row
        /// and to its children.
        /// </summary>
        public int PhysclAsstId { get; set; }

        /// <summary>
        /// The virtual keyword lets a lazy-loading proxy override these getters, if the context is
        /// set up to use one. Otherwise each reference stays null until it is loaded explicitly or
        /// assigned. Setting a reference and its matching *Id to different rows leaves the two in
        /// conflict.
        /// </summary>
        public virtual Equipment PhysclAsst { get; set; }
        public virtual ProductStoredType PrdctStrdTyp { get; set; }
        public virtual DeprecateSpillContainmentDeviceType SpllCntnmntDvcTyp { get; set; }
        public virtual DeprecateStandardCertificationMarkType StndrdCrtfctnMrkTyp { get; set; }
        public virtual DeprecateTankConstructionMaterialType TnkCnstrctnMtrlTyp { get; set; }
        public virtual DeprecateTankOverfillProtectionType TnkOvrfllPrtctnTyp { get; set; }
        public virtual DeprecateTankPumpType TnkPmpTyp { get; set; }
        public virtual DeprecateTankType TnkTyp { get; set; }
        public virtual DeprecateUnitOfMeasureType UntOfMsrTyp { get; set; }
        /// <summary>
        /// The setters are public, so a caller can replace a collection with another set or with
        /// null. The constructor's empty sets only protect a freshly created object.
        /// </summary>
        public virtual ICollection<DeprecateTankCorrosionProtection> DeprecateTankCorrosionProtection { get; set; }
        public virtual ICollection<DeprecateTankLeakDetection> DeprecateTankLeakDetection { get; set; }
        public virtual ICollection<DeprecateTankSecondaryContainment> DeprecateTankSecondaryContainment { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateStorageTankPiping
    {
        /// <summary>
        /// Piping rows start with an empty secondary-containment set so children can be added
        /// before the row is saved.
        /// </summary>
        public DeprecateStorageTankPiping()
        {
            DeprecatePipingSecondaryContainment = new HashSet<DeprecatePipingSecondaryContainment>();
        }

        /// <summary>
        /// The only unit reference on this row is UntOfMsrTypId. Any code reading Dmtr together
        /// with it has to join the two itself.
        /// </summary>
        public decimal Dmtr { get; set; }
        public DateTime CrtnDttm { get; set; }
        public DateTime TrmntnDttm { get; set; }
        public int UntOfMsrTypId { get; set; }
        public int PpngTypId { get; set; }
        public int PpngCnstrctnMatrlTypId { get; set; }
        public int PpngCrrsnPrtctnTypId { get; set; }
        public int PpngLkDtctnTypId { get; set; }
        /// <summary>
        /// Piping points at Equipment by the same PhysclAsstId column name as the tank, but this
        /// class has no navigation to DeprecateStorageTank. Moving from piping to its tank has to
        /// go through the shared id.
        /// </summary>
        public int PhysclAsstId { get; set; }

        public virtual Equipment PhysclAsst { get; set; }
        public virtual DeprecatePipingConstructionMaterialType PpngCnstrctnMatrlTyp { get; set; }
        public virtual DeprecatePipingCorrosionProtectionType PpngCrrsnPrtctnTyp { get; set; }
        public virtual DeprecatePipingLeakDetectionType PpngLkDtctnTyp { get; set; }
        public virtual DeprecatePipingType PpngTyp { get; set; }
        public virtual DeprecateUnitOfMeasureType UntOfMsrTyp { get; set; }
        public virtual ICollection<DeprecatePipingSecondaryContainment> DeprecatePipingSecondaryContainment { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateStructuralFormula
    {
        /// <summary>
        /// A formula row owns its history rows. The constructor gives it an empty set so new
        /// versions can be attached before saving.
        /// </summary>
        public DeprecateStructuralFormula()
        {
            DeprecateStructuralFormulaVersion = new HashSet<DeprecateStructuralFormulaVersion>();
        }

        /// <summary>
        /// The name says substance, but the navigation this id pairs with (Sbstnc) is typed
        /// DeprecateChemical, not DeprecateSubstance.
        /// </summary>
        public int SbstncId { get; set; }
        public int StrctrlFrmlTypId { get; set; }
        public string StrctrlFrmlRprsnttn { get; set; }
        public DateTime CrtnDttm { get; set; }
        /// <summary>
        /// EffctvDt is required and ExpryDt may be null. A row with a null ExpryDt has no end date;
        /// any date-range filter must treat null as open-ended, or such rows drop out of
        /// comparisons.
        /// </summary>
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int StrctrlFrmlId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string CrtdUsrId { get; set; }

        /// <summary>
        /// This navigation resolves to DeprecateChemical, so loading it yields chemical data rather
        /// than the general substance row.
        /// </summary>
        public virtual DeprecateChemical Sbstnc { get; set; }
        public virtual DeprecateStructuralFormulaType StrctrlFrmlTyp { get; set; }
        /// <summary>
        /// Each DeprecateStructuralFormulaVersion points back here through StrctrlFrmlId. Nothing
        /// in these classes writes a version when the formula changes.
        /// </summary>
        public virtual ICollection<DeprecateStructuralFormulaVersion> DeprecateStructuralFormulaVersion { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateStructuralFormulaType
    {
        /// <summary>
        /// Code-list rows like this one hold paired English and French texts plus a validity
        /// window. The reverse collection lists every formula that uses this type.
        /// </summary>
        public DeprecateStructuralFormulaType()
        {
            DeprecateStructuralFormula = new HashSet<DeprecateStructuralFormula>();
        }

        public int StrctrlFrmlTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        /// <summary>
        /// A null ExpryDt keeps this code valid with no end. A set value lets callers hide expired
        /// codes while older rows can still reference them.
        /// </summary>
        public DateTime? ExpryDt { get; set; }

        public virtual ICollection<DeprecateStructuralFormula> DeprecateStructuralFormula { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateStructuralFormulaVersion
    {
        /// <summary>
        /// Copies a formula's columns at one point in time. CrtnDttm and CrtdUsrId from the parent
        /// are not repeated; only the modification fields are kept.
        /// </summary>
        public int SbstncId { get; set; }
        public int StrctrlFrmlTypId { get; set; }
        public string StrctrlFrmlRprsnttn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        /// <summary>
        /// StrctrlFrmlVrsnId identifies this snapshot, while StrctrlFrmlId names the formula it
        /// belongs to. Many snapshots can share one StrctrlFrmlId.
        /// </summary>
        public int StrctrlFrmlVrsnId { get; set; }
        public int StrctrlFrmlId { get; set; }

        public virtual DeprecateStructuralFormula StrctrlFrml { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateSubstance
    {
        /// <summary>
        /// A substance is the hub for seven child collections, all created empty here so a new
        /// substance can collect names, groups, identifiers, relationships and versions before it
        /// is saved.
        /// </summary>
        public DeprecateSubstance()
        {
            DeprecateExternalSubstanceIdentifier = new HashSet<DeprecateExternalSubstanceIdentifier>();
            DeprecateInstrumentSubstance = new HashSet<DeprecateInstrumentSubstance>();
            DeprecateSubstanceName = new HashSet<DeprecateSubstanceName>();
            DeprecateSubstanceRelationshipSbstncObjct = new HashSet<DeprecateSubstanceRelationship>();
            DeprecateSubstanceRelationshipSbstncSbjct = new HashSet<DeprecateSubstanceRelationship>();
            DeprecateSubstanceSubGroup = new HashSet<DeprecateSubstanceSubGroup>();
            DeprecateSubstanceVersion = new HashSet<DeprecateSubstanceVersion>();
        }

        public int SbstncId { get; set; }
        public int SbstncTypId { get; set; }
        /// <summary>
        /// Nullable, unlike SbstncTypId, so a substance can leave it unset without pointing at row
        /// 0.
        /// </summary>
        public int? DplctSbstncId { get; set; }
        public string GnrlUseLngDscrptn { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string CrtdUsrId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }

        public virtual DeprecateSubstanceType SbstncTyp { get; set; }
        /// <summary>
        /// These are single references with no matching id on this class, so the linking value has
        /// to live on the DeprecateChemical and DeprecateMicroOrganism side.
        /// </summary>
        public virtual DeprecateChemical DeprecateChemical { get; set; }
        public virtual DeprecateMicroOrganism DeprecateMicroOrganism { get; set; }
        public virtual ICollection<DeprecateExternalSubstanceIdentifier> DeprecateExternalSubstanceIdentifier { get; set; }
        public virtual ICollection<DeprecateInstrumentSubstance> DeprecateInstrumentSubstance { get; set; }
        public virtual ICollection<DeprecateSubstanceName> DeprecateSubstanceName { get; set; }
        /// <summary>
        /// A relationship row refers to two substances, so each substance keeps two lists. For a
        /// row with SbstncObjctId 5 and SbstncSbjctId 9, the row appears in substance 5's Objct
        /// list and in substance 9's Sbjct list. A row whose two ids are equal would appear in both
        /// lists of the same substance.
        /// </summary>
        public virtual ICollection<DeprecateSubstanceRelationship> DeprecateSubstanceRelationshipSbstncObjct { get; set; }
        public virtual ICollection<DeprecateSubstanceRelationship> DeprecateSubstanceRelationshipSbstncSbjct { get; set; }
        public virtual ICollection<DeprecateSubstanceSubGroup> DeprecateSubstanceSubGroup { get; set; }
        public virtual ICollection<DeprecateSubstanceVersion> DeprecateSubstanceVersion { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateSubstanceGroupType
    {
        /// <summary>
        /// Top level of a two-step grouping. Group types own sub-group types, which in turn own the
        /// sub-group rows attached to substances.
        /// </summary>
        public DeprecateSubstanceGroupType()
        {
            DeprecateSubstanceSubGroupType = new HashSet<DeprecateSubstanceSubGroupType>();
        }

        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        /// <summary>
        /// The id sits after the text columns here, but it is still the value that
        /// DeprecateSubstanceSubGroupType.SbstncGrpTypId refers to.
        /// </summary>
        public int SbstncGrpTypId { get; set; }

        public virtual ICollection<DeprecateSubstanceSubGroupType> DeprecateSubstanceSubGroupType { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateSubstanceName
    {
        /// <summary>
        /// A name owns its external-identifier links and its history rows. Both sets start empty.
        /// </summary>
        public DeprecateSubstanceName()
        {
            DeprecateSubstanceNameExternalIdentifier = new HashSet<DeprecateSubstanceNameExternalIdentifier>();
            DeprecateSubstanceNameVersion = new HashSet<DeprecateSubstanceNameVersion>();
        }

        public int SbstncId { get; set; }
        public DateTime EffctvDt { get; set; }
        public string Nm { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int SbstncNmTypId { get; set; }
        /// <summary>
        /// The status reference is optional (int?), while the name type and language are required
        /// ints.
        /// </summary>
        public int? SbstncNmSttsTypId { get; set; }
        public int SbstncNmId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string CrtdUsrId { get; set; }
        /// <summary>
        /// The language of Nm comes from this reference, unlike the code lists, which hold English
        /// and French text side by side.
        /// </summary>
        public int LnggTypId { get; set; }

        public virtual LanguageType LnggTyp { get; set; }
        public virtual DeprecateSubstance Sbstnc { get; set; }
        public virtual DeprecateSubstanceNameStatusType SbstncNmSttsTyp { get; set; }
        public virtual DeprecateSubstanceNameType SbstncNmTyp { get; set; }
        public virtual ICollection<DeprecateSubstanceNameExternalIdentifier> DeprecateSubstanceNameExternalIdentifier { get; set; }
        public virtual ICollection<DeprecateSubstanceNameVersion> DeprecateSubstanceNameVersion { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateSubstanceNameExternalIdentifier
    {
        /// <summary>
        /// Links one substance name to one external substance identifier. It keeps its own history
        /// set, started empty.
        /// </summary>
        public DeprecateSubstanceNameExternalIdentifier()
        {
            DeprecateSubstanceNameExternalIdentifierVersion = new HashSet<DeprecateSubstanceNameExternalIdentifierVersion>();
        }

        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int SbstncNmId { get; set; }
        public int SbstncNmExtrnlId { get; set; }
        public DateTime CrtnDttm { get; set; }
        public string CrtdUsrId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        /// <summary>
        /// Together with SbstncNmId, this names the two rows being linked; SbstncNmExtrnlId
        /// identifies the link row itself.
        /// </summary>
        public int ExtrnlSbstncId { get; set; }

        public virtual DeprecateExternalSubstanceIdentifier ExtrnlSbstnc { get; set; }
        public virtual DeprecateSubstanceName SbstncNm { get; set; }
        public virtual ICollection<DeprecateSubstanceNameExternalIdentifierVersion> DeprecateSubstanceNameExternalIdentifierVersion { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateSubstanceNameExternalIdentifierVersion
    {
        /// <summary>
        /// Snapshot of a name-to-identifier link. It keeps both linked ids, so a past pairing can
        /// still be read after the live link changes.
        /// </summary>
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int SbstncNmId { get; set; }
        public int ExtrnlSbstncId { get; set; }
        public int SbstncNmExtrnlId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public int SbstncNmExtrnlVrsnId { get; set; }

        public virtual DeprecateSubstanceNameExternalIdentifier SbstncNmExtrnl { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateSubstanceNameStatusType
    {
        /// <summary>
        /// Name-status codes. The reverse collection holds only names whose optional
        /// SbstncNmSttsTypId is set to this code.
        /// </summary>
        public DeprecateSubstanceNameStatusType()
        {
            DeprecateSubstanceName = new HashSet<DeprecateSubstanceName>();
        }

        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int SbstncNmSttsTypId { get; set; }

        public virtual ICollection<DeprecateSubstanceName> DeprecateSubstanceName { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateSubstanceNameType
    {
        /// <summary>
        /// Name-type codes. Every DeprecateSubstanceName must reference one of these, because its
        /// SbstncNmTypId is not nullable.
        /// </summary>
        public DeprecateSubstanceNameType()
        {
            DeprecateSubstanceName = new HashSet<DeprecateSubstanceName>();
        }

        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int SbstncNmTypId { get; set; }

        public virtual ICollection<DeprecateSubstanceName> DeprecateSubstanceName { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateSubstanceNameVersion
    {
        /// <summary>
        /// Repeats the name columns, including Nm and LnggTypId, so each version records the text
        /// and language as they stood. Its only navigation leads back to the live name row.
        /// </summary>
        public int SbstncId { get; set; }
        public DateTime EffctvDt { get; set; }
        public string Nm { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int SbstncNmTypId { get; set; }
        public int? SbstncNmSttsTypId { get; set; }
        public int SbstncNmId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int LnggTypId { get; set; }
        /// <summary>
        /// The snapshot's own id; SbstncNmId above groups the snapshots of one name.
        /// </summary>
        public int SbstncNmVrsnId { get; set; }

        public virtual DeprecateSubstanceName SbstncNm { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateSubstancePartType
    {
        /// <summary>
        /// Part-type codes used by instrument-substance rows.
        /// </summary>
        public DeprecateSubstancePartType()
        {
            DeprecateInstrumentSubstance = new HashSet<DeprecateInstrumentSubstance>();
        }

        public int SbstncPrtTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime? ExpryDt { get; set; }
        /// <summary>
        /// Unlike the other code lists here, EffctvDt is nullable on this type. Date filters must
        /// allow a null start as well as a null end.
        /// </summary>
        public DateTime? EffctvDt { get; set; }

        public virtual ICollection<DeprecateInstrumentSubstance> DeprecateInstrumentSubstance { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateSubstanceRelationship
    {
        /// <summary>
        /// A relationship joins an object substance to a subject substance under one relationship
        /// type. Its history set starts empty.
        /// </summary>
        public DeprecateSubstanceRelationship()
        {
            DeprecateSubstanceRelationshipVersion = new HashSet<DeprecateSubstanceRelationshipVersion>();
        }

        /// <summary>
        /// The object id pairs with the SbstncObjct navigation and the subject id with SbstncSbjct.
        /// Swapping the two values reverses the direction of the relationship.
        /// </summary>
        public int SbstncObjctId { get; set; }
        public int SbstncSbjctId { get; set; }
        public int SbstncRltnshpTypId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int SbstncRltnshpId { get; set; }
        public string CrtdUsrId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public DateTime CrtnDttm { get; set; }

        public virtual DeprecateSubstance SbstncObjct { get; set; }
        public virtual DeprecateSubstanceRelationshipType SbstncRltnshpTyp { get; set; }
        public virtual DeprecateSubstance SbstncSbjct { get; set; }
        public virtual ICollection<DeprecateSubstanceRelationshipVersion> DeprecateSubstanceRelationshipVersion { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateSubstanceRelationshipType
    {
        /// <summary>
        /// Relationship-type codes, with the same bilingual layout as the other code lists.
        /// </summary>
        public DeprecateSubstanceRelationshipType()
        {
            DeprecateSubstanceRelationship = new HashSet<DeprecateSubstanceRelationship>();
        }

        public int SbstncRltnshpTypId { get; set; }
        /// <summary>
        /// Named EnCode/FrCode here instead of the EnCd/FrCd used by every other code list. Code
        /// that reads codes by property name must handle both spellings.
        /// </summary>
        public string EnCode { get; set; }
        public string FrCode { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }

        public virtual ICollection<DeprecateSubstanceRelationship> DeprecateSubstanceRelationship { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateSubstanceRelationshipVersion
    {
        /// <summary>
        /// Snapshot of a relationship, keeping both substance ids and the type, so a past link can
        /// still be read after the live row is edited.
        /// </summary>
        public int SbstncObjctId { get; set; }
        public int SbstncSbjctId { get; set; }
        public int SbstncRltnshpTypId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int SbstncRltnshpId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public int SbstncRltnshpVrsnId { get; set; }

        public virtual DeprecateSubstanceRelationship SbstncRltnshp { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateSubstanceSubGroup
    {
        /// <summary>
        /// Places a substance in one sub-group type for a validity window. Its history set starts
        /// empty.
        /// </summary>
        public DeprecateSubstanceSubGroup()
        {
            DeprecateSubstanceSubGroupVersion = new HashSet<DeprecateSubstanceSubGroupVersion>();
        }

        public int SbstncId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime CrtnDttm { get; set; }
        /// <summary>
        /// Together with SbstncId, this states which sub-group type the substance belongs to.
        /// SbstncSbGrpId identifies this membership row.
        /// </summary>
        public int SbstncSbGrpTypId { get; set; }
        public int SbstncSbGrpId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public string CrtdUsrId { get; set; }

        public virtual DeprecateSubstance Sbstnc { get; set; }
        public virtual DeprecateSubstanceSubGroupType SbstncSbGrpTyp { get; set; }
        public virtual ICollection<DeprecateSubstanceSubGroupVersion> DeprecateSubstanceSubGroupVersion { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateSubstanceSubGroupType
    {
        /// <summary>
        /// Middle level of the grouping. Each sub-group type belongs to exactly one group type
        /// through the non-nullable SbstncGrpTypId.
        /// </summary>
        public DeprecateSubstanceSubGroupType()
        {
            DeprecateSubstanceSubGroup = new HashSet<DeprecateSubstanceSubGroup>();
        }

        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int SbstncSbGrpTypId { get; set; }
        /// <summary>
        /// Defaults to 0 if unset, so a new sub-group type needs a real group type id before
        /// saving.
        /// </summary>
        public int SbstncGrpTypId { get; set; }

        public virtual DeprecateSubstanceGroupType SbstncGrpTyp { get; set; }
        public virtual ICollection<DeprecateSubstanceSubGroup> DeprecateSubstanceSubGroup { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateSubstanceSubGroupVersion
    {
        /// <summary>
        /// Snapshot of a sub-group membership, keeping the substance and sub-group type as they
        /// were.
        /// </summary>
        public int SbstncId { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int SbstncSbGrpTypId { get; set; }
        public int SbstncSbGrpId { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public int SbstncSbGrpVrsnId { get; set; }

        public virtual DeprecateSubstanceSubGroup SbstncSbGrp { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateSubstancesView
    {
        /// <summary>
        /// A flat read shape with no navigations. Names, identifier and formulas come back as plain
        /// columns. InstrumentId is nullable, so a row can describe a substance with no instrument.
        /// </summary>
        public int? InstrumentId { get; set; }
        public int SubstanceId { get; set; }
        public string EnglishSubstanceName { get; set; }
        public string FrenchSubstanceName { get; set; }
        public string Casnumber { get; set; }
        /// <summary>
        /// double, not decimal, so this factor can carry binary rounding. Compare it with a
        /// tolerance rather than exact equality.
        /// </summary>
        public double? SubstanceCo2equivalencyFactor { get; set; }
        public string SubstanceMolecularFormula { get; set; }
        public string SubstanceStructuralFormula { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateSubstanceType
    {
        /// <summary>
        /// Substance-type codes. Every DeprecateSubstance holds a required SbstncTypId that points
        /// here.
        /// </summary>
        public DeprecateSubstanceType()
        {
            DeprecateSubstance = new HashSet<DeprecateSubstance>();
        }

        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int SbstncTypId { get; set; }

        public virtual ICollection<DeprecateSubstance> DeprecateSubstance { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateSubstanceVersion
    {
        /// <summary>
        /// Snapshot of a substance's own columns, without the creation fields. SbstncVrsnId
        /// identifies the snapshot; SbstncId groups the snapshots of one substance.
        /// </summary>
        public int SbstncId { get; set; }
        public int SbstncTypId { get; set; }
        public int? DplctSbstncId { get; set; }
        public string GnrlUseLngDscrptn { get; set; }
        public string MdfdUsrId { get; set; }
        public DateTime MdfdDttm { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public int SbstncVrsnId { get; set; }

        public virtual DeprecateSubstance Sbstnc { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateTankConstructionMaterialType
    {
        /// <summary>
        /// Construction-material codes referenced by tanks through their required
        /// TnkCnstrctnMtrlTypId.
        /// </summary>
        public DeprecateTankConstructionMaterialType()
        {
            DeprecateStorageTank = new HashSet<DeprecateStorageTank>();
        }

        public int TnkCnstrctnMtrlTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }

        public virtual ICollection<DeprecateStorageTank> DeprecateStorageTank { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateTankCorrosionProtection
    {
        /// <summary>
        /// Ties a corrosion-protection type to a tank for a validity window. This row has no id of
        /// its own in this class.
        /// </summary>
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime CrtnDttm { get; set; }
        public int TnkCrrsnPrtctnTypId { get; set; }
        /// <summary>
        /// The tank is reached through this value, the same one the tank uses to reach Equipment.
        /// </summary>
        public int PhysclAsstId { get; set; }

        public virtual DeprecateStorageTank DeprecateStorageTank { get; set; }
        public virtual DeprecateTankCorrosionProtectionType TnkCrrsnPrtctnTyp { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateTankCorrosionProtectionType
    {
        /// <summary>
        /// Corrosion-protection codes, with a reverse list of the tank rows that use each code.
        /// </summary>
        public DeprecateTankCorrosionProtectionType()
        {
            DeprecateTankCorrosionProtection = new HashSet<DeprecateTankCorrosionProtection>();
        }

        public int TnkCrrsnPrtctnTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }

        public virtual ICollection<DeprecateTankCorrosionProtection> DeprecateTankCorrosionProtection { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateTankLeakDetection
    {
        /// <summary>
        /// Ties a leak-detection type to a tank for a validity window. It uses the same layout as
        /// the corrosion-protection rows and links to the tank through PhysclAsstId.
        /// </summary>
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }
        public DateTime CrtnDttm { get; set; }
        public int TnkLkDtctnTypId { get; set; }
        public int PhysclAsstId { get; set; }

        public virtual DeprecateStorageTank DeprecateStorageTank { get; set; }
        public virtual DeprecateTankLeakDetectionType TnkLkDtctnTyp { get; set; }
    }
}

namespace MileTra.Model.Mdr
{
    public partial class DeprecateTankLeakDetectionType
    {
        /// <summary>
        /// Leak-detection codes. The reverse collection starts empty and fills only with rows that
        /// are assigned or loaded.
        /// </summary>
        public DeprecateTankLeakDetectionType()
        {
            DeprecateTankLeakDetection = new HashSet<DeprecateTankLeakDetection>();
        }

        public int TnkLkDtctnTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public DateTime EffctvDt { get; set; }
        public DateTime? ExpryDt { get; set; }

        public virtual ICollection<DeprecateTankLeakDetection> DeprecateTankLeakDetection { get; set; }
    }
}
