/*
 * Defines plain data classes for people and their names, industry classifications, jurisdiction
 * and language code lists, and location addresses. Apart from constructors that create empty
 * collections, they have no behaviour. Most code-list types (EnCd/FrCd, EnNm/FrNm, short
 * descriptions, EffctvDt/ExpryDt) hold a collection of the records that point at them, and each
 * such record carries both the integer id and a virtual reference back, so a relationship can be
 * read from either side. Several record types have a companion class that repeats their value
 * columns, adds its own integer id and refers back to the parent, which holds a collection of
 * them. The three Individual* row classes and the two *2012 classes carry no references at all.
 */
using System;
using System.Collections.Generic;

namespace MileTra.Model.EfCore.Mdr {
    
    /// <summary>
    /// Flat row with no references to other classes: a person's names, role, contact strings and
    /// one block of M-prefixed address parts, where most coded parts appear as an id beside its En
    /// and Fr text. Every id here is nullable, so a row can stand for a person with no
    /// organisation, type or address values filled in.
    /// </summary>
    public class IndividualCnmts
    {
        public Nullable<int> IndividualId { get; set; }
        public Nullable<int> OrgId { get; set; }
        public string GivenName { get; set; }
        public string FamilyName { get; set; }
        public Nullable<int> IndividualTypeId { get; set; }
        public string IndividualRoleNameEn { get; set; }
        public string IndividualRoleNameFr { get; set; }
        public string Email { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// A short holds only -32,768 to 32,767, so a unit number such as 40000 cannot be stored
        /// here; the same limit applies to every *UnitIntercomNumber and UntIntrcmNmbr property in
        /// this document.
        /// </summary>
        public Nullable<short> MUnitIntercomNumber { get; set; }
        public string MPlaceName { get; set; }
        public string MPostalZipCode { get; set; }
        public string MMunicipalityName { get; set; }
        public Nullable<int> MProvStateId { get; set; }
        public string MAdditionalInformation { get; set; }
        public string MProvStateEn { get; set; }
        public string MProvStateCodeEn { get; set; }
        public string MProvStateCodeFr { get; set; }
        public string MProvStateFr { get; set; }
        public Nullable<int> MCountryId { get; set; }
        public string MCountryCodeEn { get; set; }
        public string MCountryCodeFr { get; set; }
        public string MCountryEn { get; set; }
        public string MCountryFr { get; set; }
        public Nullable<int> MStreetDirectionId { get; set; }
        public string MStreetDirectionEn { get; set; }
        public string MStreetDirectionFr { get; set; }
        public Nullable<int> MStreetNumber { get; set; }
        public string MStreetName { get; set; }
        public string MSuffixNumber { get; set; }
        public string MBuildingUnitNumber { get; set; }
        public string MBuildingName { get; set; }
        public Nullable<int> MBuildingNumber { get; set; }
        public string MComplexName { get; set; }
        public Nullable<int> MStreetTypeId { get; set; }
        public string MStreetTypeEn { get; set; }
        public string MStreetTypeFr { get; set; }
        public string MInstallationQualifierName { get; set; }
        public string MInstallationAreaName { get; set; }
        public Nullable<int> MSiteNumber { get; set; }
        public Nullable<int> MCompartmentNumber { get; set; }
        public Nullable<int> MRouteDeliveryAddressNumber { get; set; }
        public Nullable<int> MPoBox { get; set; }
        public Nullable<int> MDeliveryModeId { get; set; }
        public string MDeliveryModeEn { get; set; }
        public string MDeliveryModeFr { get; set; }
        public Nullable<int> MDeliveryInstallationId { get; set; }
        public string MDeliveryInstallationNameEn { get; set; }
        public string MDeliveryInstallationNameFr { get; set; }
    }
    
    /// <summary>
    /// Its eighteen properties have the same names, types and order as the first eighteen of
    /// IndividualJoinAddress, so a person can be copied from one to the other one property at a
    /// time; there is no shared base type to do it.
    /// </summary>
    public class IndividualEntity
    {
        public Nullable<int> IndividualId { get; set; }
        public Nullable<int> OrgId { get; set; }
        public Nullable<int> RelationshipTypeId { get; set; }
        public string RelationshipTypeNameEn { get; set; }
        public string RelationshipTypeNameFr { get; set; }
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
        public string FamilyName { get; set; }
        /// <summary>
        /// LangTypeId is the only non-nullable value column in the class, so every row read into
        /// this type must supply a language id, and a new instance starts at 0 until it is set.
        /// </summary>
        public int LangTypeId { get; set; }
        public string LanguageofCorrespondenceEn { get; set; }
        public string LanguageofCorrespondenceFr { get; set; }
        public Nullable<int> IndividualTypeId { get; set; }
        public string IndividualRoleNameEn { get; set; }
        public string IndividualRoleNameFr { get; set; }
        public string Position { get; set; }
        public Nullable<int> HonorificTypeId { get; set; }
        public string HonorificNameEn { get; set; }
        public string HonorificNameFr { get; set; }
    }
    
    /// <summary>
    /// Widest flat row: the person columns of IndividualEntity, then an M-prefixed address block,
    /// then a P-prefixed block, then email, phone and fax each paired with its own id. Unlike
    /// IndividualCnmts, the M block here has no MCountryCodeEn or MCountryCodeFr, so mapping
    /// between the two types must leave those unset.
    /// </summary>
    public class IndividualJoinAddress
    {
        public Nullable<int> IndividualId { get; set; }
        public Nullable<int> OrgId { get; set; }
        public Nullable<int> RelationshipTypeId { get; set; }
        public string RelationshipTypeNameEn { get; set; }
        public string RelationshipTypeNameFr { get; set; }
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
        public string FamilyName { get; set; }
        public int LangTypeId { get; set; }
        public string LanguageofCorrespondenceEn { get; set; }
        public string LanguageofCorrespondenceFr { get; set; }
        public Nullable<int> IndividualTypeId { get; set; }
        public string IndividualRoleNameEn { get; set; }
        public string IndividualRoleNameFr { get; set; }
        public string Position { get; set; }
        public Nullable<int> HonorificTypeId { get; set; }
        public string HonorificNameEn { get; set; }
        public string HonorificNameFr { get; set; }
        /// <summary>
        /// MailingId sits beside the M-prefixed parts, while the P-prefixed block has PhysicalId
        /// and PPhysicalId; nothing in this class checks that the ids and the text beside them
        /// agree.
        /// </summary>
        public Nullable<int> MailingId { get; set; }
        public Nullable<short> MUnitIntercomNumber { get; set; }
        public string MPlaceName { get; set; }
        public string MPostalZipCode { get; set; }
        public string MMunicipalityName { get; set; }
        public Nullable<int> MProvStateId { get; set; }
        public string MAdditionalInformation { get; set; }
        public string MProvStateEn { get; set; }
        public string MProvStateCodeEn { get; set; }
        public string MProvStateCodeFr { get; set; }
        public string MProvStateFr { get; set; }
        public Nullable<int> MCountryId { get; set; }
        public string MCountryEn { get; set; }
        public string MCountryFr { get; set; }
        public Nullable<int> MStreetDirectionId { get; set; }
        public string MStreetDirectionEn { get; set; }
        public string MStreetDirectionFr { get; set; }
        public Nullable<int> MStreetNumber { get; set; }
        public string MStreetName { get; set; }
        public string MSuffixNumber { get; set; }
        public string MBuildingUnitNumber { get; set; }
        public string MBuildingName { get; set; }
        public Nullable<int> MBuildingNumber { get; set; }
        public string MComplexName { get; set; }
        public Nullable<int> MStreetTypeId { get; set; }
        public string MStreetTypeEn { get; set; }
        public string MStreetTypeFr { get; set; }
        public string MInstallationQualifierName { get; set; }
        public string MInstallationAreaName { get; set; }
        public Nullable<int> MSiteNumber { get; set; }
        public Nullable<int> MCompartmentNumber { get; set; }
        public Nullable<int> MRouteDeliveryAddressNumber { get; set; }
        public Nullable<int> MPoBox { get; set; }
        public Nullable<int> MDeliveryModeId { get; set; }
        public string MDeliveryModeEn { get; set; }
        public string MDeliveryModeFr { get; set; }
        public Nullable<int> MDeliveryInstallationId { get; set; }
        public string MDeliveryInstallationNameEn { get; set; }
        public string MDeliveryInstallationNameFr { get; set; }
        /// <summary>
        /// Three party ids (PrtyId, PartyId, PPartyId) and two physical ids appear side by side;
        /// this class does not tie their values together, so code reading them has to choose which
        /// one it relies on.
        /// </summary>
        public Nullable<int> PrtyId { get; set; }
        public Nullable<int> PartyId { get; set; }
        public Nullable<int> PhysicalId { get; set; }
        public Nullable<int> PPartyId { get; set; }
        public Nullable<int> PPhysicalId { get; set; }
        public Nullable<short> PUnitIntercomNumber { get; set; }
        public string PPlaceName { get; set; }
        public string PPostalZipCode { get; set; }
        public string PMunicipalityName { get; set; }
        public Nullable<int> PProvStateId { get; set; }
        public string PAdditionalInformation { get; set; }
        public string PProvStateEn { get; set; }
        public string PProvStateFr { get; set; }
        public string PProvStateCodeEn { get; set; }
        public string PProvStateCodeFr { get; set; }
        public Nullable<int> PCountryId { get; set; }
        public string PCountryEn { get; set; }
        public string PCountryFr { get; set; }
        public Nullable<int> PStreetDirectionId { get; set; }
        public string PStreetDirectionEn { get; set; }
        public string PStreetDirectionFr { get; set; }
        public Nullable<int> PStreetNumber { get; set; }
        public string PStreetName { get; set; }
        public string PSuffixNumber { get; set; }
        public string PBuildingUnitNumber { get; set; }
        public string PBuildingName { get; set; }
        public Nullable<int> PBuildingNumber { get; set; }
        public string PComplexName { get; set; }
        public Nullable<int> PStreetTypeId { get; set; }
        public string PStreetTypeEn { get; set; }
        public string PStreetTypeFr { get; set; }
        public string PInstallationQualifierName { get; set; }
        public string PInstallationAreaName { get; set; }
        public Nullable<int> PSiteNumber { get; set; }
        public Nullable<int> PCompartmentNumber { get; set; }
        public Nullable<int> PRouteDeliveryAddressNumber { get; set; }
        public Nullable<int> PPoBox { get; set; }
        public Nullable<int> PDeliveryModeId { get; set; }
        public string PDeliveryModeEn { get; set; }
        public string PDeliveryModeFr { get; set; }
        public Nullable<int> PDeliveryInstallationId { get; set; }
        public string PDeliveryInstallationNameEn { get; set; }
        public string PDeliveryInstallationNameFr { get; set; }
        /// <summary>
        /// These P-only columns line up one for one with LegalAddress's descriptive columns, from
        /// CncssnNmbr and LtNbr down to PlnLtTypId and UpprTrMncpltyNm, with spelled-out names; the
        /// M block has no counterpart.
        /// </summary>
        public string PConcessionNumber { get; set; }
        public string PLotNumber { get; set; }
        public string PLandSurveyShortDescription { get; set; }
        public string POntarioNonCivicSectionNumber { get; set; }
        public string PTownshipName { get; set; }
        public string PPartLotShortDescription { get; set; }
        public Nullable<int> PQuarterSectionId { get; set; }
        public string PQuarterSectionEn { get; set; }
        public string PQuarterSectionFr { get; set; }
        public Nullable<int> PConcessionId { get; set; }
        public string PConcessionNameEn { get; set; }
        public string PConcessionNameFr { get; set; }
        public string POntarioRegisteredPlanLotNumber { get; set; }
        public string POntarioRegisteredPlanNumber { get; set; }
        public string PNonCivicAddressShortDescription { get; set; }
        public string PNonCivicAddressSectionNumber { get; set; }
        public string PNationalTopographicShortDescription { get; set; }
        public string PParcelNumberCode { get; set; }
        public Nullable<int> PPlanLotTypeId { get; set; }
        public string PUpperTierMunicipalityName { get; set; }
        /// <summary>
        /// Each contact value has its own nullable id, so a row can have an email text without an
        /// id or the reverse; IndividualCnmts carries only the strings.
        /// </summary>
        public Nullable<int> EmailId { get; set; }
        public string Email { get; set; }
        public Nullable<int> EmailAddressPartyId { get; set; }
        public Nullable<int> Expr1 { get; set; }
        public Nullable<int> TelephoneId { get; set; }
        public string Telephone { get; set; }
        public Nullable<int> AlternatePhoneId { get; set; }
        public string AlternatePhone { get; set; }
        public Nullable<int> Expr2 { get; set; }
        public Nullable<int> FaxId { get; set; }
        public string Fax { get; set; }
    }
    
    /// <summary>
    /// Name record for a party: PrtyId and Prty link it to an Individual, IndvdlNmTypId and
    /// IndvdlNmTyp to a required name type, and the nullable HnrfcTypId and HnrfcTyp to an optional
    /// honorific. Its IndividualNameVersion collection holds rows that repeat these name columns.
    /// </summary>
    public class IndividualName
    {
        public IndividualName()
        {
            // Creating the set here means a new instance can take IndividualNameVersion.Add at
            // once without a null check. The classes do not override Equals, so the HashSet tells
            // items apart by reference and adding the same object twice keeps one entry.
            this.IndividualNameVersion = new HashSet<IndividualNameVersion>();
        }
    
        public int PrtyId { get; set; }
        public string FmlyNm { get; set; }
        public string OthrPrtNm { get; set; }
        public string GvnNm { get; set; }
        /// <summary>
        /// The creation stamp (CrtnDttm with CrtdUsrId) is kept apart from the modification stamp
        /// (MdfdDttm with MdfdUsrId); IndividualNameVersion keeps only the modification pair.
        /// </summary>
        public System.DateTime CrtnDttm { get; set; }
        public Nullable<int> HnrfcTypId { get; set; }
        public int IndvdlNmTypId { get; set; }
        public int IndvdlNmId { get; set; }
        public string CrtdUsrId { get; set; }
        public System.DateTime EffctvDt { get; set; }
        /// <summary>
        /// EffctvDt is a plain DateTime, so a new instance holds DateTime.MinValue (0001-01-01)
        /// until it is set, while ExpryDt starts as null and a row can keep it null, leaving no end
        /// date.
        /// </summary>
        public Nullable<System.DateTime> ExpryDt { get; set; }
        public System.DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
    
        /// <summary>
        /// Ids and references are separate auto-properties, so setting HnrfcTyp does not change
        /// HnrfcTypId in this class or the reverse; keep both in step when either changes.
        /// </summary>
        public virtual HonorificType HnrfcTyp { get; set; }
        public virtual IndividualNameType IndvdlNmTyp { get; set; }
        public virtual Individual Prty { get; set; }
        public virtual ICollection<IndividualNameVersion> IndividualNameVersion { get; set; }
    }
    
    /// <summary>
    /// Code list of name types; every IndividualName must name one, since
    /// IndividualName.IndvdlNmTypId is non-nullable.
    /// </summary>
    public class IndividualNameType
    {
        public IndividualNameType()
        {
            this.IndividualName = new HashSet<IndividualName>();
        }
    
        public int IndvdlNmTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public System.DateTime EffctvDt { get; set; }
        public Nullable<System.DateTime> ExpryDt { get; set; }
    
        /// <summary>
        /// Inverse side of IndividualName.IndvdlNmTyp, started empty so entries can be added at
        /// once.
        /// </summary>
        public virtual ICollection<IndividualName> IndividualName { get; set; }
    }
    
    /// <summary>
    /// Repeats IndividualName's value columns, including IndvdlNmId, leaves out the creation stamp
    /// and adds IndvdlNmVrsnId as its own id; IndvdlNm is the reference back to the parent row.
    /// </summary>
    public class IndividualNameVersion
    {
        public int PrtyId { get; set; }
        public string FmlyNm { get; set; }
        public string OthrPrtNm { get; set; }
        public string GvnNm { get; set; }
        public Nullable<int> HnrfcTypId { get; set; }
        public int IndvdlNmTypId { get; set; }
        public int IndvdlNmId { get; set; }
        public System.DateTime EffctvDt { get; set; }
        public Nullable<System.DateTime> ExpryDt { get; set; }
        public System.DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int IndvdlNmVrsnId { get; set; }
    
        /// <summary>
        /// Points to the IndividualName whose IndividualNameVersion collection holds this row.
        /// </summary>
        public virtual IndividualName IndvdlNm { get; set; }
    }
    
    /// <summary>
    /// Refers to an Individual through PrtyId and Prty; LnggTypId is a required int with no
    /// LanguageType reference here, although LanguageType holds a collection of Individual.
    /// </summary>
    public class IndividualVersion
    {
        public int PrtyId { get; set; }
        public int LnggTypId { get; set; }
        public System.DateTime EffctvDt { get; set; }
        public Nullable<System.DateTime> ExpryDt { get; set; }
        public System.DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int IndvdlVrsnId { get; set; }
        public string TtlNm { get; set; }
    
        public virtual Individual Prty { get; set; }
    }
    
    /// <summary>
    /// Ties a Facility (PhysclAsstId and PhysclAsst) to an industry classification type and a data
    /// source type, with ActvtyPrcntg held as a decimal. The IndustryClassificationVersion
    /// collection holds rows that repeat these value columns.
    /// </summary>
    public class IndustryClassification
    {
        public IndustryClassification()
        {
            this.IndustryClassificationVersion = new HashSet<IndustryClassificationVersion>();
        }
    
        public int PhysclAsstId { get; set; }
        public System.DateTime EffctvDt { get; set; }
        public decimal ActvtyPrcntg { get; set; }
        public Nullable<System.DateTime> ExpryDt { get; set; }
        public System.DateTime CrtnDttm { get; set; }
        public int DataSrcTypId { get; set; }
        public System.DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public string CrtdUsrId { get; set; }
        public int IndstryClssfctnId { get; set; }
        public int IndstryClssfctnTypId { get; set; }
    
        public virtual DataSourceType DataSrcTyp { get; set; }
        public virtual IndustryClassificationType IndstryClssfctnTyp { get; set; }
        /// <summary>
        /// The reference is named PhysclAsst but is typed Facility, and PhysclAsstId is the id that
        /// goes with it.
        /// </summary>
        public virtual Facility PhysclAsst { get; set; }
        public virtual ICollection<IndustryClassificationVersion> IndustryClassificationVersion { get; set; }
    }
    
    /// <summary>
    /// Same value columns as IndustryClassification, but with no constructor, no references and no
    /// collections, so instances link to nothing and copying between the two types has to be done
    /// column by column.
    /// </summary>
    public class IndustryClassification2012
    {
        public int PhysclAsstId { get; set; }
        public System.DateTime EffctvDt { get; set; }
        public decimal ActvtyPrcntg { get; set; }
        public Nullable<System.DateTime> ExpryDt { get; set; }
        public System.DateTime CrtnDttm { get; set; }
        public int DataSrcTypId { get; set; }
        public System.DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public string CrtdUsrId { get; set; }
        public int IndstryClssfctnId { get; set; }
        public int IndstryClssfctnTypId { get; set; }
    }
    
    /// <summary>
    /// Top of the classification code lists: each scheme holds the IndustryClassificationType rows
    /// that name it through IndstryClssfctnSchmTypId.
    /// </summary>
    public class IndustryClassificationSchemeType
    {
        public IndustryClassificationSchemeType()
        {
            this.IndustryClassificationType = new HashSet<IndustryClassificationType>();
        }
    
        public int IndstryClssfctnSchmTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public System.DateTime EffctvDt { get; set; }
        public Nullable<System.DateTime> ExpryDt { get; set; }
    
        public virtual ICollection<IndustryClassificationType> IndustryClassificationType { get; set; }
    }
    
    /// <summary>
    /// Middle level: a type belongs to one scheme and holds the IndustryClassification rows that
    /// use it.
    /// </summary>
    public class IndustryClassificationType
    {
        public IndustryClassificationType()
        {
            this.IndustryClassification = new HashSet<IndustryClassification>();
        }
    
        public int IndstryClssfctnTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public System.DateTime EffctvDt { get; set; }
        public Nullable<System.DateTime> ExpryDt { get; set; }
        /// <summary>
        /// Non-nullable, so every type names a scheme; a new instance reads 0 until it is set.
        /// </summary>
        public int IndstryClssfctnSchmTypId { get; set; }
    
        public virtual IndustryClassificationSchemeType IndstryClssfctnSchmTyp { get; set; }
        public virtual ICollection<IndustryClassification> IndustryClassification { get; set; }
    }
    
    /// <summary>
    /// Same columns as IndustryClassificationType, but with no scheme reference and no collection.
    /// </summary>
    public class IndustryClassificationType2012
    {
        public int IndstryClssfctnTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public System.DateTime EffctvDt { get; set; }
        public Nullable<System.DateTime> ExpryDt { get; set; }
        public int IndstryClssfctnSchmTypId { get; set; }
    }
    
    /// <summary>
    /// Repeats IndustryClassification's value columns, leaves out CrtnDttm and CrtdUsrId, adds
    /// IndstryClssfctnVrsnId as its own id and refers back through IndstryClssfctn.
    /// </summary>
    public class IndustryClassificationVersion
    {
        public System.DateTime EffctvDt { get; set; }
        public decimal ActvtyPrcntg { get; set; }
        public Nullable<System.DateTime> ExpryDt { get; set; }
        public int IndstryClssfctnTypId { get; set; }
        public int DataSrcTypId { get; set; }
        public int PhysclAsstId { get; set; }
        public System.DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public int IndstryClssfctnId { get; set; }
        public int IndstryClssfctnVrsnId { get; set; }
    
        public virtual IndustryClassification IndstryClssfctn { get; set; }
    }
    
    public class InsertLogResult
    {
    }
    
    /// <summary>
    /// Code list that both Organisation and OrganisationEvent refer to, holding a collection for
    /// each side; both sets start empty.
    /// </summary>
    public class JurisdictionType
    {
        public JurisdictionType()
        {
            this.Organisation = new HashSet<Organisation>();
            this.OrganisationEvent = new HashSet<OrganisationEvent>();
        }
    
        public int JrsdctnTypId { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public System.DateTime EffctvDt { get; set; }
        public Nullable<System.DateTime> ExpryDt { get; set; }
    
        public virtual ICollection<Organisation> Organisation { get; set; }
        public virtual ICollection<OrganisationEvent> OrganisationEvent { get; set; }
    }
    
    /// <summary>
    /// Language code list that holds three collections: the Individual, OrganisationName and
    /// PhysicalAssetName records that use it.
    /// </summary>
    public class LanguageType
    {
        public LanguageType()
        {
            this.Individual = new HashSet<Individual>();
            this.OrganisationName = new HashSet<OrganisationName>();
            this.PhysicalAssetName = new HashSet<PhysicalAssetName>();
        }
    
        public int LnggTypId { get; set; }
        public string EnNm { get; set; }
        public string FrNm { get; set; }
        public string EnCd { get; set; }
        public string FrCd { get; set; }
        public string EnShrtDscrptn { get; set; }
        public string FrShrtDscrptn { get; set; }
        public System.DateTime EffctvDt { get; set; }
        public Nullable<System.DateTime> ExpryDt { get; set; }
    
        public virtual ICollection<Individual> Individual { get; set; }
        public virtual ICollection<OrganisationName> OrganisationName { get; set; }
        public virtual ICollection<PhysicalAssetName> PhysicalAssetName { get; set; }
    }
    
    /// <summary>
    /// Legal-description part of a location address. Its only id is LctnAddrssId, which it shares
    /// with the LocationAddress reached through LctnAddrss, and LocationAddress has a single
    /// LegalAddress reference back, so one location address has at most one legal address. The
    /// concession, quarter-section and plan-lot type ids are nullable, each paired with a
    /// reference.
    /// </summary>
    public class LegalAddress
    {
        public LegalAddress()
        {
            this.LegalAddressVersion = new HashSet<LegalAddressVersion>();
        }
    
        public int LctnAddrssId { get; set; }
        public string CncssnNmbr { get; set; }
        public string LtNbr { get; set; }
        public string DmnnLndSrvyShrtDscrptn { get; set; }
        public string OntrNnCvcAddrssSctnNmbr { get; set; }
        public string TwnshpNm { get; set; }
        public string PrtLtShrtDscrptn { get; set; }
        public Nullable<int> QrtrSctnTypId { get; set; }
        public Nullable<int> CncssnTypId { get; set; }
        public Nullable<System.DateTime> ExpryDt { get; set; }
        public System.DateTime CrtnDttm { get; set; }
        public System.DateTime EffctvDt { get; set; }
        public string CrtdUsrId { get; set; }
        public System.DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public string OntrRgstrdPlnAddrssPlnLtNmbr { get; set; }
        public string OntrRgstrdPlnAddrssPlnNmbr { get; set; }
        public string NnCvcAddrssShrtDscrptn { get; set; }
        public string NnCvcAddrssSctnNmbr { get; set; }
        public string NtnlTpgrphcSstmShrtDscrptn { get; set; }
        public string PrclNmbrCd { get; set; }
        public Nullable<int> PlnLtTypId { get; set; }
        public string UpprTrMncpltyNm { get; set; }
    
        /// <summary>
        /// Each of these references goes with the nullable id of the same stem above; when the id
        /// is null, no type is linked.
        /// </summary>
        public virtual ConcessionType CncssnTyp { get; set; }
        public virtual LocationAddress LctnAddrss { get; set; }
        public virtual PlanLotType PlnLtTyp { get; set; }
        public virtual QuarterSectionType QrtrSctnTyp { get; set; }
        /// <summary>
        /// Companion rows that repeat these columns, started empty.
        /// </summary>
        public virtual ICollection<LegalAddressVersion> LegalAddressVersion { get; set; }
    }
    
    /// <summary>
    /// Repeats LegalAddress's descriptive columns, leaves out CrtnDttm and CrtdUsrId and adds
    /// LglAddrssVrsnId; its LctnAddrssId matches the parent LegalAddress's id.
    /// </summary>
    public class LegalAddressVersion
    {
        public int LctnAddrssId { get; set; }
        public string CncssnNmbr { get; set; }
        public string LtNbr { get; set; }
        public string DmnnLndSrvyShrtDscrptn { get; set; }
        public string OntrNnCvcAddrssSctnNmbr { get; set; }
        public string TwnshpNm { get; set; }
        public string PrtLtShrtDscrptn { get; set; }
        public Nullable<int> QrtrSctnTypId { get; set; }
        public Nullable<int> CncssnTypId { get; set; }
        public Nullable<System.DateTime> ExpryDt { get; set; }
        public System.DateTime EffctvDt { get; set; }
        public System.DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public string OntrRgstrdPlnAddrssPlnLtNmbr { get; set; }
        public string OntrRgstrdPlnAddrssPlnNmbr { get; set; }
        public string NnCvcAddrssShrtDscrptn { get; set; }
        public string NnCvcAddrssSctnNmbr { get; set; }
        public string NtnlTpgrphcSstmShrtDscrptn { get; set; }
        public string PrclNmbrCd { get; set; }
        public int LglAddrssVrsnId { get; set; }
        public Nullable<int> PlnLtTypId { get; set; }
        public string UpprTrMncpltyNm { get; set; }
    
        /// <summary>
        /// Named LctnAddrss but typed LegalAddress, not LocationAddress, so navigating from here
        /// reaches the legal part first.
        /// </summary>
        public virtual LegalAddress LctnAddrss { get; set; }
    }
    
    /// <summary>
    /// Base of the address classes: it holds the shared parts (unit number, place, postal code,
    /// municipality, additional text, subdivision and country), single references to a
    /// CivicAddress, DeliveryAddress and LegalAddress, and collections of its companion rows, the
    /// PartyAddress links and the PhysicalAssetLocation links.
    /// </summary>
    public class LocationAddress
    {
        public LocationAddress()
        {
            this.LocationAddressVersion = new HashSet<LocationAddressVersion>();
            this.PartyAddress = new HashSet<PartyAddress>();
            this.PhysicalAssetLocation = new HashSet<PhysicalAssetLocation>();
        }
    
        public int LctnAddrssId { get; set; }
        public Nullable<short> UntIntrcmNmbr { get; set; }
        public string PlcNm { get; set; }
        public string PstlZpCd { get; set; }
        public string MncpltyNm { get; set; }
        /// <summary>
        /// CntrySbdvsnTypId and CntryTypId are both nullable and set on their own; nothing in this
        /// class checks that the subdivision belongs to the country.
        /// </summary>
        public Nullable<int> CntrySbdvsnTypId { get; set; }
        public System.DateTime EffctvDt { get; set; }
        public string CrtdUsrId { get; set; }
        public System.DateTime CrtnDttm { get; set; }
        public System.DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public Nullable<System.DateTime> ExpryDt { get; set; }
        public string AddtnlLngDscrptn { get; set; }
        public Nullable<int> CntryTypId { get; set; }
    
        public virtual CountrySubdivisionType CntrySbdvsnTyp { get; set; }
        public virtual CountryType CntryTyp { get; set; }
        /// <summary>
        /// Each of these three references may be null, and this class does not require any
        /// particular one, or exactly one, to be present.
        /// </summary>
        public virtual CivicAddress CivicAddress { get; set; }
        public virtual DeliveryAddress DeliveryAddress { get; set; }
        public virtual LegalAddress LegalAddress { get; set; }
        /// <summary>
        /// All three collections start empty, so links can be added to a new address at once.
        /// </summary>
        public virtual ICollection<LocationAddressVersion> LocationAddressVersion { get; set; }
        public virtual ICollection<PartyAddress> PartyAddress { get; set; }
        public virtual ICollection<PhysicalAssetLocation> PhysicalAssetLocation { get; set; }
    }
    
    /// <summary>
    /// Repeats LocationAddress's shared columns, leaves out CrtnDttm and CrtdUsrId and adds
    /// LctnAddrssVrsnId as its own id.
    /// </summary>
    public class LocationAddressVersion
    {
        public int LctnAddrssId { get; set; }
        public string AddtnlLngDscrptn { get; set; }
        public Nullable<short> UntIntrcmNmbr { get; set; }
        public string PlcNm { get; set; }
        public string PstlZpCd { get; set; }
        public string MncpltyNm { get; set; }
        public Nullable<int> CntrySbdvsnTypId { get; set; }
        public System.DateTime EffctvDt { get; set; }
        public System.DateTime MdfdDttm { get; set; }
        public string MdfdUsrId { get; set; }
        public Nullable<System.DateTime> ExpryDt { get; set; }
        public int LctnAddrssVrsnId { get; set; }
        public Nullable<int> CntryTypId { get; set; }
    
        /// <summary>
        /// Refers back to the LocationAddress whose LocationAddressVersion collection holds this
        /// row.
        /// </summary>
        public virtual LocationAddress LctnAddrss { get; set; }
    }
}
