/*
 * Declares a group of nested public partial classes inside the partial MdrSpContext context, which
 * derives from MdrContext; they hold data only, with no constructors, methods or shared state.
 * Each class is a flat set of public auto-properties, so one instance describes one row: ids,
 * bilingual English/French names and address or geolocation parts laid side by side instead of
 * nested objects. Several classes repeat the same property lists without a shared base type, so a
 * change to one list does not carry over to the others. Outside code refers to them as
 * MdrSpContext.deprecate_... because they are nested.
 */
using System;
using Microsoft.EntityFrameworkCore.Storage;
using System.Data.Common;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public partial class MdrSpContext : MdrContext
    {
        

        public partial class deprecate_GetOrgInfoFromPermissionXMLResult
        {
            /// <summary>
            /// Holds a business identity (number plus English and French legal names) and a
            /// facility count. Being partial, other declarations of this class in the same assembly
            /// may add members, so this list need not be its full shape.
            /// </summary>
            public string BusinessNumber { get; set; }
            public string BusinessLegalNameEn { get; set; }
            public string BusinessLegalNameFr { get; set; }
            /// <summary>
            /// Nullable, so "no count supplied" (null) stays separate from a real count of zero; a
            /// consumer summing FacilityCount has to choose how to treat null, since null + 5 gives
            /// null in C#, not 5.
            /// </summary>
            public Nullable<int> FacilityCount { get; set; }
        }

        public partial class deprecate_GetParentOrgByIdResult
        {
            /// <summary>
            /// Both org ids are non-nullable int, so an instance built without them reads 0 rather
            /// than null; code that checks for a missing parent must test for 0, not null.
            /// </summary>
            public int ParentOrgId { get; set; }
            public int ChildOrgId { get; set; }
            /// <summary>
            /// Non-nullable like the two ids above it; an unset value reads 0, which cannot be told
            /// apart from a real id of 0.
            /// </summary>
            public int Prty_Rltnshp_Typ_Id { get; set; }
            /// <summary>
            /// Nullable decimal: null means no value was given, while 0m is a real value of zero,
            /// and the two must not be merged when displaying or comparing.
            /// </summary>
            public Nullable<decimal> Percentage { get; set; }
            public string BusinessNumber { get; set; }
            public string DUNSNumber { get; set; }
            public string LegalNameEn { get; set; }
            public string LegalNameFr { get; set; }
            /// <summary>
            /// PhysicalId starts the PA_-prefixed block; these members, down to
            /// PA_Ntnl_Tpgrphc_Sstm_Shrt_Dscrptn, appear with the same names, types and order in
            /// deprecate_GetParentOrgListByChildIdResult, so edits here need matching edits there.
            /// </summary>
            public Nullable<int> PhysicalId { get; set; }
            public string PA_PostalZip { get; set; }
            public string PA_City { get; set; }
            public Nullable<int> PA_ProvStateId { get; set; }
            public string PA_Addtnl_Unt_Lng_Dscrptn { get; set; }
            public Nullable<int> PA_CountryId { get; set; }
            public Nullable<int> PA_Strt_Drctn_Typ_Id { get; set; }
            /// <summary>
            /// The number is an int while the suffix below is a string, so letters after a civic
            /// number (for example "12A") must go in PA_Civic_Nbr_Sfx; PA_Nmbr alone can only hold
            /// 12.
            /// </summary>
            public Nullable<int> PA_Nmbr { get; set; }
            public string PA_Strt_Nm { get; set; }
            public string PA_Civic_Nbr_Sfx { get; set; }
            public string PA_Bldng_Unt_Nmbr { get; set; }
            public Nullable<int> PA_Strt_Typ_Id { get; set; }
            /// <summary>
            /// The P_-prefixed members are all Nullable&lt;int&gt;, so they hold whole numbers
            /// only; a value with a leading zero or letters cannot be stored here.
            /// </summary>
            public Nullable<int> P_SiteNumber { get; set; }
            public Nullable<int> P_CompartmentNumber { get; set; }
            public Nullable<int> P_RouteDeliveryAddressNumber { get; set; }
            public Nullable<int> P_PoBox { get; set; }
            public Nullable<int> P_DeliveryModeId { get; set; }
            public string PA_Cncssn_Nmbr { get; set; }
            public string PA_Lt_Nmbr { get; set; }
            public string PA_Dmnn_Lnd_Srvy_Shrt_Dscrptn { get; set; }
            public string PA_Ontr_Nn_Cvc_Addrss_Sctn_Nmbr { get; set; }
            public string PA_Twnshp_Nm { get; set; }
            public string PA_Prt_Lt_Shrt_Dscrptn { get; set; }
            /// <summary>
            /// PA_Qrtr_Sctn_Typ_Id and PA_Cncssn_Typ_Id are ids only; unlike the M_ block below,
            /// this class carries no English or French text for them.
            /// </summary>
            public Nullable<int> PA_Qrtr_Sctn_Typ_Id { get; set; }
            public Nullable<int> PA_Cncssn_Typ_Id { get; set; }
            public string PA_Ontr_Rgstrd_Pln_Addrss_Pln_Lt_Nmbr { get; set; }
            public string PA_Ontr_Rgstrd_Pln_Addrss_Pln_Nmbr { get; set; }
            public string PA_Nn_Cvc_Addr_Shrt_Dscrptn { get; set; }
            public string PA_Ntnl_Tpgrphc_Sstm_Shrt_Dscrptn { get; set; }
            /// <summary>
            /// MailingId starts the M_-prefixed block, which this class has and
            /// deprecate_GetParentOrgListByChildIdResult does not; that block ends its member list
            /// just before MailingId.
            /// </summary>
            public Nullable<int> MailingId { get; set; }
            public Nullable<int> M_UnitIntercomNumber { get; set; }
            public string M_PlaceName { get; set; }
            public string M_PostalZipCode { get; set; }
            public string M_MunicipalityName { get; set; }
            /// <summary>
            /// Province and several later M_ lookups come as an id followed by English and French
            /// text, so a reader picks the language pair directly instead of looking the id up
            /// again.
            /// </summary>
            public Nullable<int> M_ProvStateId { get; set; }
            public string M_AdditionalInformation { get; set; }
            /// <summary>
            /// The province has four text members, a name and a code in each language; the En/Fr
            /// split is by member, not by a language parameter.
            /// </summary>
            public string M_ProvStateEn { get; set; }
            public string M_ProvStateCodeEn { get; set; }
            public string M_ProvStateCodeFr { get; set; }
            public string M_ProvStateFr { get; set; }
            public Nullable<int> M_CountryId { get; set; }
            public string M_CountryEn { get; set; }
            public string M_CountryFr { get; set; }
            public Nullable<int> M_StreetDirectionId { get; set; }
            public string M_StreetDirectionEn { get; set; }
            public string M_StreetDirectionFr { get; set; }
            /// <summary>
            /// As with the physical block, the street number is an int and the suffix a separate
            /// string, so "250B" is stored as 250 plus "B".
            /// </summary>
            public Nullable<int> M_StreetNumber { get; set; }
            public string M_StreetName { get; set; }
            public string M_SuffixNumber { get; set; }
            public string M_BuildingUnitNumber { get; set; }
            public string M_BuildingName { get; set; }
            /// <summary>
            /// M_BuildingNumber is an int while M_BuildingName and M_BuildingUnitNumber are
            /// strings; a building number with letters cannot be held in this member.
            /// </summary>
            public Nullable<int> M_BuildingNumber { get; set; }
            public string M_ComplexName { get; set; }
            public Nullable<int> M_StreetTypeId { get; set; }
            public string M_StreetTypeEn { get; set; }
            public string M_StreetTypeFr { get; set; }
            public string M_InstallationQualifierName { get; set; }
            public string M_InstallationAreaName { get; set; }
            public Nullable<int> M_SiteNumber { get; set; }
            public Nullable<int> M_CompartmentNumber { get; set; }
            public Nullable<int> M_RouteDeliveryAddressNumber { get; set; }
            public Nullable<int> M_PoBox { get; set; }
            /// <summary>
            /// Delivery mode and delivery installation follow the id-plus-English-plus-French
            /// pattern; both text members may be null even when the id is set, since nothing here
            /// ties them together.
            /// </summary>
            public Nullable<int> M_DeliveryModeId { get; set; }
            public string M_DeliveryModeEn { get; set; }
            public string M_DeliveryModeFr { get; set; }
            public Nullable<int> M_DeliveryInstallationId { get; set; }
            public string M_DeliveryInstallationNameEn { get; set; }
            /// <summary>
            /// Last member of the class; the mailing block has no country text beyond M_CountryEn
            /// and M_CountryFr and no postal code type.
            /// </summary>
            public string M_DeliveryInstallationNameFr { get; set; }
        }

        public partial class deprecate_GetParentOrgListResult
        {
            /// <summary>
            /// Same kind of parent org row as deprecate_GetParentOrgByIdResult but with spelled-out
            /// member names and no mailing block; the two classes cannot be assigned to each other,
            /// so converting between them means copying member by member.
            /// </summary>
            public int OrganizationId { get; set; }
            public int ParentOrganizationId { get; set; }
            public string EnglishParentOrganizationName { get; set; }
            public string FrenchParentOrganizationName { get; set; }
            public string BusinessNumber { get; set; }
            public string DUNSNumber { get; set; }
            /// <summary>
            /// Nullable decimal; null means no ownership share given, 0m means a share of zero.
            /// </summary>
            public Nullable<decimal> ParentOwnerShipPercentage { get; set; }
            public Nullable<int> PhysicalAddressId { get; set; }
            /// <summary>
            /// Civic number as int with the suffix as a string on the next line, the same split
            /// used for PA_Nmbr and PA_Civic_Nbr_Sfx above.
            /// </summary>
            public Nullable<int> PhysicalAddressCivicNumber { get; set; }
            public string PhysicalAddressCivicSuffixNumber { get; set; }
            public string PhysicalAddressStreetName { get; set; }
            public string PhysicalAddressBuildingUnitNumber { get; set; }
            public string PhysicalAddressBuildingName { get; set; }
            public string PhysicalAddressComplexName { get; set; }
            public string PhysicalAddressAdditionalUnitDescription { get; set; }
            /// <summary>
            /// Street type, then street direction, each appear as an id plus English and French
            /// text, so a single row is enough to show the address in either language.
            /// </summary>
            public Nullable<int> PhysicalAddressStreetTypeId { get; set; }
            public string EnglishPhysicalAddressStreetType { get; set; }
            public string FrenchPhysicalAddressStreetType { get; set; }
            public Nullable<int> PhysicalAddressStreetDirectionId { get; set; }
            public string EnglishPhysicalAddressStreetDirection { get; set; }
            public string FrenchPhysicalAddressStreetDirection { get; set; }
            public string PhysicalAddressNonCivicAddressShortDescription { get; set; }
            public string PhysicalAddressConcessionNumber { get; set; }
            public string PhysicalAddressLotNumber { get; set; }
            public string PhysicalAddressPartLotDescription { get; set; }
            public string PhysicalAddressTownshipName { get; set; }
            public string PhysicalAddressSectionNumber { get; set; }
            /// <summary>
            /// Concession and quarter section types follow the id-plus-two-names pattern; the names
            /// are nullable strings and may be absent even with an id present.
            /// </summary>
            public Nullable<int> PhysicalAddressConcessionTypeId { get; set; }
            public string EnglishPhysicalAddressConcessionName { get; set; }
            public string FrenchPhysicalAddressConcessionName { get; set; }
            public Nullable<int> PhysicalAddressQuarterSectionTypeId { get; set; }
            public string EnglishPhysicalAddressQuarterSectionName { get; set; }
            public string FrenchPhysicalAddressQuarterSectionName { get; set; }
            public string PhysicalAddressUpperTierMunicipalityName { get; set; }
            /// <summary>
            /// PlanLotNumber and PlanNumber sit in the physical address block but lack the
            /// PhysicalAddress prefix; code that maps by member name must use these exact
            /// spellings.
            /// </summary>
            public string PlanLotNumber { get; set; }
            public string PlanNumber { get; set; }
            public string PhysicalAddressDominionLandSurveyShortDescription { get; set; }
            public string PhysicalAddressNationalTopographicSystemShortDescription { get; set; }
            /// <summary>
            /// The parcel code is a string, so any leading zeros or letters in it are kept as
            /// given.
            /// </summary>
            public string PhysicalAddressParcelNumberCode { get; set; }
            public string PhysicalAddressPlaceName { get; set; }
            public Nullable<int> PhysicalAddressUnitIntercomNumber { get; set; }
            public string PhysicalAddressMunicipalityName { get; set; }
            public Nullable<int> PhysicalAddressProvinceId { get; set; }
            public string EnglishPhysicalAddressProvince { get; set; }
            public string FrenchPhysicalAddressProvince { get; set; }
            public string EnglishPhysicalAddressProvinceCode { get; set; }
            public string FrenchPhysicalAddressProvinceCode { get; set; }
            /// <summary>
            /// The country id here is named PhysicalAddressCountryTypeId, while mailing blocks in
            /// other classes use names like MailingAddressCountryId; name-based mapping needs the
            /// exact spelling per class.
            /// </summary>
            public Nullable<int> PhysicalAddressCountryTypeId { get; set; }
            public string EnglishPhysicalAddressCountry { get; set; }
            public string FrenchPhysicalAddressCountry { get; set; }
            /// <summary>
            /// Postal code is a string and is the last member of this class.
            /// </summary>
            public string PhysicalAddressPostalZipCode { get; set; }
        }

        public partial class deprecate_GetParentOrgListByChildIdResult
        {
            /// <summary>
            /// The 37 members of this class match the first 37 of deprecate_GetParentOrgByIdResult
            /// in name, type and order; it is the same row without the M_ mailing block.
            /// </summary>
            public int ParentOrgId { get; set; }
            public int ChildOrgId { get; set; }
            /// <summary>
            /// Non-nullable, so an unset value reads 0 as in the sibling class.
            /// </summary>
            public int Prty_Rltnshp_Typ_Id { get; set; }
            public Nullable<decimal> Percentage { get; set; }
            public string BusinessNumber { get; set; }
            public string DUNSNumber { get; set; }
            public string LegalNameEn { get; set; }
            public string LegalNameFr { get; set; }
            /// <summary>
            /// Start of the PA_ physical block, identical to the one in
            /// deprecate_GetParentOrgByIdResult.
            /// </summary>
            public Nullable<int> PhysicalId { get; set; }
            public string PA_PostalZip { get; set; }
            public string PA_City { get; set; }
            public Nullable<int> PA_ProvStateId { get; set; }
            public string PA_Addtnl_Unt_Lng_Dscrptn { get; set; }
            public Nullable<int> PA_CountryId { get; set; }
            public Nullable<int> PA_Strt_Drctn_Typ_Id { get; set; }
            public Nullable<int> PA_Nmbr { get; set; }
            public string PA_Strt_Nm { get; set; }
            public string PA_Civic_Nbr_Sfx { get; set; }
            public string PA_Bldng_Unt_Nmbr { get; set; }
            public Nullable<int> PA_Strt_Typ_Id { get; set; }
            /// <summary>
            /// P_ members are Nullable&lt;int&gt;, holding whole numbers only.
            /// </summary>
            public Nullable<int> P_SiteNumber { get; set; }
            public Nullable<int> P_CompartmentNumber { get; set; }
            public Nullable<int> P_RouteDeliveryAddressNumber { get; set; }
            public Nullable<int> P_PoBox { get; set; }
            public Nullable<int> P_DeliveryModeId { get; set; }
            public string PA_Cncssn_Nmbr { get; set; }
            public string PA_Lt_Nmbr { get; set; }
            public string PA_Dmnn_Lnd_Srvy_Shrt_Dscrptn { get; set; }
            public string PA_Ontr_Nn_Cvc_Addrss_Sctn_Nmbr { get; set; }
            public string PA_Twnshp_Nm { get; set; }
            public string PA_Prt_Lt_Shrt_Dscrptn { get; set; }
            public Nullable<int> PA_Qrtr_Sctn_Typ_Id { get; set; }
            public Nullable<int> PA_Cncssn_Typ_Id { get; set; }
            public string PA_Ontr_Rgstrd_Pln_Addrss_Pln_Lt_Nmbr { get; set; }
            public string PA_Ontr_Rgstrd_Pln_Addrss_Pln_Nmbr { get; set; }
            public string PA_Nn_Cvc_Addr_Shrt_Dscrptn { get; set; }
            /// <summary>
            /// Last member; this class has no mailing members at all.
            /// </summary>
            public string PA_Ntnl_Tpgrphc_Sstm_Shrt_Dscrptn { get; set; }
        }

        public partial class deprecate_GetPermitListBYFacilityIDByDateResult
        {
            /// <summary>
            /// A short row: non-nullable int id plus two strings; PermitNumber is a string, so
            /// permit numbers with letters or leading zeros survive as given.
            /// </summary>
            public int PermitID { get; set; }
            public string PermitNumber { get; set; }
            /// <summary>
            /// IssuingAgency is free text here, not an id, so grouping by agency compares strings
            /// exactly, including case.
            /// </summary>
            public string IssuingAgency { get; set; }
        }

        public partial class deprecate_GetStackByIDbyDateResult
        {
            /// <summary>
            /// StackId is non-nullable while FacilityId and EquipmentTypeId are nullable, so a
            /// stack row may exist without either link.
            /// </summary>
            public int StackId { get; set; }
            public Nullable<int> FacilityId { get; set; }
            public Nullable<int> EquipmentTypeId { get; set; }
            public string StackName { get; set; }
            /// <summary>
            /// The four physical measures are non-nullable decimal, so an unset measure reads 0m; a
            /// height of 0 cannot be told apart from a missing height, unlike Latitude and
            /// Longitude below, which can be null.
            /// </summary>
            public decimal StackHeight { get; set; }
            public decimal StackDiameter { get; set; }
            public decimal StackExitVelocity { get; set; }
            public decimal StackExitTemperature { get; set; }
            /// <summary>
            /// Latitude and Longitude are nullable decimals, so a stack without coordinates carries
            /// null rather than 0, which would otherwise be a real point.
            /// </summary>
            public Nullable<decimal> Latitude { get; set; }
            public Nullable<decimal> Longitude { get; set; }
            /// <summary>
            /// GeoId is a nullable id only; no geolocation detail beyond the two coordinates is
            /// carried here.
            /// </summary>
            public Nullable<int> GeoId { get; set; }
        }

        public partial class deprecate_Npri_bulkupdate_Check_KeyFieldsResult
        {
            /// <summary>
            /// Six members describing one error: number, severity, state, procedure name, line and
            /// message. The same six members, with the same types, appear in each of the six bulk
            /// update result classes in this file, with no common base type.
            /// </summary>
            public Nullable<int> ErrorNumber { get; set; }
            public Nullable<int> ErrorSeverity { get; set; }
            public Nullable<int> ErrorState { get; set; }
            public string ErrorProcedure { get; set; }
            /// <summary>
            /// Every numeric error member is nullable, so a row where all six are null reads as "no
            /// error details", which differs from an error number of 0.
            /// </summary>
            public Nullable<int> ErrorLine { get; set; }
            /// <summary>
            /// ErrorMessage is a plain string; nothing here limits its length or language.
            /// </summary>
            public string ErrorMessage { get; set; }
        }

        public partial class deprecate_NPRI_BulkUpdate_ContactResult
        {
            /// <summary>
            /// Same six error members as deprecate_Npri_bulkupdate_Check_KeyFieldsResult; code that
            /// handles these errors must be written per type, since no shared interface links them.
            /// </summary>
            public Nullable<int> ErrorNumber { get; set; }
            public Nullable<int> ErrorSeverity { get; set; }
            public Nullable<int> ErrorState { get; set; }
            public string ErrorProcedure { get; set; }
            public Nullable<int> ErrorLine { get; set; }
            public string ErrorMessage { get; set; }
        }

        public partial class deprecate_NPRI_BulkUpdate_FacilityResult
        {
            /// <summary>
            /// Same error shape again; only the class name differs.
            /// </summary>
            public Nullable<int> ErrorNumber { get; set; }
            public Nullable<int> ErrorSeverity { get; set; }
            public Nullable<int> ErrorState { get; set; }
            public string ErrorProcedure { get; set; }
            public Nullable<int> ErrorLine { get; set; }
            public string ErrorMessage { get; set; }
        }

        public partial class deprecate_NPRI_bulkupdate_Mailing_AddressResult
        {
            /// <summary>
            /// Same error shape; the class name uses "bulkupdate" in lower case with underscores,
            /// so type references must match that casing exactly.
            /// </summary>
            public Nullable<int> ErrorNumber { get; set; }
            public Nullable<int> ErrorSeverity { get; set; }
            public Nullable<int> ErrorState { get; set; }
            public string ErrorProcedure { get; set; }
            public Nullable<int> ErrorLine { get; set; }
            public string ErrorMessage { get; set; }
        }

        public partial class deprecate_NPRI_BulkUpdate_OrganizationResult
        {
            /// <summary>
            /// Same six error members as the other bulk update result classes.
            /// </summary>
            public Nullable<int> ErrorNumber { get; set; }
            public Nullable<int> ErrorSeverity { get; set; }
            public Nullable<int> ErrorState { get; set; }
            public string ErrorProcedure { get; set; }
            public Nullable<int> ErrorLine { get; set; }
            public string ErrorMessage { get; set; }
        }

        public partial class deprecate_NPRI_bulkupdate_Physical_AddressResult
        {
            /// <summary>
            /// Last of the six identical error shapes; edits to its members do not reach the other
            /// five.
            /// </summary>
            public Nullable<int> ErrorNumber { get; set; }
            public Nullable<int> ErrorSeverity { get; set; }
            public Nullable<int> ErrorState { get; set; }
            public string ErrorProcedure { get; set; }
            public Nullable<int> ErrorLine { get; set; }
            public string ErrorMessage { get; set; }
        }

        public partial class deprecate_ONGHG_GetOwnershipRelationshipByFacilityIdByDateResult
        {
            /// <summary>
            /// The id is non-nullable and in lower case with underscores, and the two names are
            /// English and French text; unset, the id reads 0.
            /// </summary>
            public int ownrshp_rltnshp_typ_id { get; set; }
            public string EN_Nm { get; set; }
            public string FR_Nm { get; set; }
        }

        public partial class deprecate_SearchfacilitiesByBusinessNameResult
        {
            /// <summary>
            /// One row per facility, flattening names, a full mailing address, a full physical
            /// address, geolocation and status into one object. PhysicalAssetId is non-nullable;
            /// all address and geo ids are nullable, so a facility may lack any of those parts.
            /// </summary>
            public int PhysicalAssetId { get; set; }
            public string EnglishPhysicalAssetName { get; set; }
            public string FrenchPhysicalAssetName { get; set; }
            /// <summary>
            /// The mailing block from here to MailingAddressPostalZipCode matches, member for
            /// member, the one in deprecate_SearchOrganizationByBusinessNameResult; neither class
            /// shares a type with the other, so both must be edited together.
            /// </summary>
            public Nullable<int> MailingAddressId { get; set; }
            /// <summary>
            /// Street number is an int with MailingAddressSuffixNumber as a separate string, so
            /// "12A" becomes 12 and "A".
            /// </summary>
            public Nullable<int> MailingAddressStreetNumber { get; set; }
            public string MailingAddressSuffixNumber { get; set; }
            public string MailingStreetName { get; set; }
            public Nullable<int> MailingAddressStreetTypeId { get; set; }
            public string EnglishMailingStreetType { get; set; }
            public string FrenchMailingStreetType { get; set; }
            public Nullable<int> MailingAddressStreetDirectionId { get; set; }
            public string EnglishMailingStreetDirection { get; set; }
            public string FrenchMailingStreetDirection { get; set; }
            public string MailingAddressBuildingUnitNumber { get; set; }
            public string MailingAddressBuildingName { get; set; }
            public string MailingAddressComplexName { get; set; }
            /// <summary>
            /// PO box and the route, compartment and site numbers are Nullable&lt;int&gt;, so each
            /// holds a whole number or null.
            /// </summary>
            public Nullable<int> MailingAddressPoBox { get; set; }
            public string MailingAddressAdditionalUnitDescription { get; set; }
            public string MailingAddressInstallationQualifierName { get; set; }
            public string MailingAddressInstallationAreaName { get; set; }
            public Nullable<int> MailingAddressDeliveryInstallationId { get; set; }
            public string EnglishMailingDeliveryInstallationName { get; set; }
            public string FrenchMailingDeliveryInstallationName { get; set; }
            public Nullable<int> MailingAddressRouteDeliveryNumber { get; set; }
            public Nullable<int> MailingAddressCompartmentNumber { get; set; }
            public Nullable<int> MailingAddressRouteDeliverySiteNumber { get; set; }
            /// <summary>
            /// Delivery mode comes as an id plus English and French names, the same pattern as
            /// street type and direction above.
            /// </summary>
            public Nullable<int> MailingAddressDeliveryModeId { get; set; }
            public string EnglishMailingDeliveryModeName { get; set; }
            public string FrenchMailingDeliveryModeName { get; set; }
            public string MailingAddressPlaceName { get; set; }
            public Nullable<int> MailingAddressUnitIntercomNumber { get; set; }
            public string MailingAddressMunicipalityName { get; set; }
            public Nullable<int> MailingAddressProvinceId { get; set; }
            public string EnglishMailingAddressProvince { get; set; }
            public string FrenchMailingAddressProvince { get; set; }
            public string EnglishMailingAddressProvinceCode { get; set; }
            public string FrenchMailingAddressProvinceCode { get; set; }
            public Nullable<int> MailingAddressCountryId { get; set; }
            public string EnglishMailingAddressCountry { get; set; }
            public string FrenchMailingAddressCountry { get; set; }
            public string MailingAddressPostalZipCode { get; set; }
            /// <summary>
            /// Start of the physical address block; its members follow the same order as the
            /// physical members of deprecate_GetParentOrgListResult.
            /// </summary>
            public Nullable<int> PhysicalAddressId { get; set; }
            public Nullable<int> PhysicalAddressCivicNumber { get; set; }
            public string PhysicalAddressCivicSuffixNumber { get; set; }
            public string PhysicalAddressStreetName { get; set; }
            public string PhysicalAddressBuildingUnitNumber { get; set; }
            public string PhysicalAddressBuildingName { get; set; }
            public string PhysicalAddressComplexName { get; set; }
            public string PhysicalAddressAdditionalUnitDescription { get; set; }
            public Nullable<int> PhysicalAddressStreetTypeId { get; set; }
            public string EnglishPhysicalAddressStreetType { get; set; }
            public string FrenchPhysicalAddressStreetType { get; set; }
            public Nullable<int> PhysicalAddressStreetDirectionId { get; set; }
            public string EnglishPhysicalAddressStreetDirection { get; set; }
            public string FrenchPhysicalAddressStreetDirection { get; set; }
            /// <summary>
            /// Non-civic parts (concession, lot, township, section) are strings, so alphanumeric
            /// values are kept as given.
            /// </summary>
            public string PhysicalAddressNonCivicAddressShortDescription { get; set; }
            public string PhysicalAddressConcessionNumber { get; set; }
            public string PhysicalAddressLotNumber { get; set; }
            public string PhysicalAddressPartLotDescription { get; set; }
            public string PhysicalAddressTownshipName { get; set; }
            public string PhysicalAddressSectionNumber { get; set; }
            public Nullable<int> PhysicalAddressConcessionTypeId { get; set; }
            public string EnglishPhysicalAddressConcessionName { get; set; }
            public string FrenchPhysicalAddressConcessionName { get; set; }
            public Nullable<int> PhysicalAddressQuarterSectionTypeId { get; set; }
            public string EnglishPhysicalAddressQuarterSectionName { get; set; }
            public string FrenchPhysicalAddressQuarterSectionName { get; set; }
            public string PhysicalAddressUpperTierMunicipalityName { get; set; }
            /// <summary>
            /// As in the parent org list class, PlanLotNumber and PlanNumber have no
            /// PhysicalAddress prefix although they belong to this block.
            /// </summary>
            public string PlanLotNumber { get; set; }
            public string PlanNumber { get; set; }
            public string PhysicalAddressDominionLandSurveyShortDescription { get; set; }
            public string PhysicalAddressNationalTopographicSystemShortDescription { get; set; }
            public string PhysicalAddressParcelNumberCode { get; set; }
            public string PhysicalAddressPlaceName { get; set; }
            public Nullable<int> PhysicalAddressUnitIntercomNumber { get; set; }
            public string PhysicalAddressMunicipalityName { get; set; }
            /// <summary>
            /// Name-based mapping must use this exact spelling, which differs from the province id
            /// name in the other classes.
            /// </summary>
            public Nullable<int> PhysicalAddressPovinceId { get; set; }
            public string EnglishPhysicalAddressProvince { get; set; }
            public string FrenchPhysicalAddressProvince { get; set; }
            public string EnglishPhysicalAddressProvinceCode { get; set; }
            public string FrenchPhysicalAddressProvinceCode { get; set; }
            public Nullable<int> PhysicalAddressCountryTypeId { get; set; }
            public string EnglishPhysicalAddressCountry { get; set; }
            public string FrenchPhysicalAddressCountry { get; set; }
            public string PhysicalAddressPostalZipCode { get; set; }
            /// <summary>
            /// Geolocation values are nullable decimals, so a facility with no position reads null
            /// rather than 0, which would be a real coordinate.
            /// </summary>
            public Nullable<decimal> GeoLocationAccuracyMeasure { get; set; }
            public Nullable<decimal> GeoLatitude { get; set; }
            /// <summary>
            /// Name-based mapping must use this exact spelling.
            /// </summary>
            public Nullable<decimal> GeoLongtitude { get; set; }
            /// <summary>
            /// Source type, collection method, datum and projected coordinate system each come as a
            /// nullable id plus English and French names.
            /// </summary>
            public Nullable<int> GeoSourceTypeId { get; set; }
            public string EnglishGeosourceTypeName { get; set; }
            public string FrenchGeoSourceTypeName { get; set; }
            public Nullable<int> GeoCollectionMethodTypeId { get; set; }
            public string EnglishGeoCollectionMethodName { get; set; }
            public string FrenchGeoCollectionMethodName { get; set; }
            public Nullable<int> GeodatumTypeId { get; set; }
            public string EnglishGeoDatumName { get; set; }
            public string FrenchGeoDatumName { get; set; }
            public Nullable<int> GeoProjectedCoordinateSystemId { get; set; }
            public string EnglishGeoProjectedCoordinateSystemName { get; set; }
            public string FrenchGeoProjectedCoordinateSystemName { get; set; }
            /// <summary>
            /// Both are free strings, so comparisons against them are exact and case-sensitive
            /// unless the caller says otherwise.
            /// </summary>
            public string PortabilityIndicator { get; set; }
            public string FacilityStatus { get; set; }
            /// <summary>
            /// UTM zone, northing and easting are Nullable&lt;int&gt;, so they hold whole numbers
            /// only; a fractional easting such as 512345.6 cannot be stored here, unlike
            /// GeoLatitude and GeoLongtitude, which are decimals.
            /// </summary>
            public Nullable<int> UTMZone { get; set; }
            public Nullable<int> UTMNorthing { get; set; }
            public Nullable<int> UTMEasting { get; set; }
        }

        public partial class deprecate_SearchOrganizationByBusinessNameResult
        {
            /// <summary>
            /// One row per organization: legal and trade names in both languages, identifiers, a
            /// website, then a mailing and a physical address. OrganizationId is non-nullable and
            /// reads 0 when unset.
            /// </summary>
            public int OrganizationId { get; set; }
            public string EnglishBusinessLegalName { get; set; }
            public string FrenchBusinessLegalName { get; set; }
            public string EnglishBusinessTradeName { get; set; }
            public string FrenchBusinessTradeName { get; set; }
            /// <summary>
            /// BusinessNumber and DUNSNumber are strings, so leading zeros are kept; converting
            /// them to a number would drop those zeros.
            /// </summary>
            public string BusinessNumber { get; set; }
            public string DUNSNumber { get; set; }
            public string BusinessWebsiteAddress { get; set; }
            /// <summary>
            /// Mailing block identical in names, types and order to the one in
            /// deprecate_SearchfacilitiesByBusinessNameResult.
            /// </summary>
            public Nullable<int> MailingAddressId { get; set; }
            public Nullable<int> MailingAddressStreetNumber { get; set; }
            public string MailingAddressSuffixNumber { get; set; }
            public string MailingStreetName { get; set; }
            public Nullable<int> MailingAddressStreetTypeId { get; set; }
            public string EnglishMailingStreetType { get; set; }
            public string FrenchMailingStreetType { get; set; }
            public Nullable<int> MailingAddressStreetDirectionId { get; set; }
            public string EnglishMailingStreetDirection { get; set; }
            public string FrenchMailingStreetDirection { get; set; }
            public string MailingAddressBuildingUnitNumber { get; set; }
            public string MailingAddressBuildingName { get; set; }
            public string MailingAddressComplexName { get; set; }
            public Nullable<int> MailingAddressPoBox { get; set; }
            public string MailingAddressAdditionalUnitDescription { get; set; }
            public string MailingAddressInstallationQualifierName { get; set; }
            public string MailingAddressInstallationAreaName { get; set; }
            public Nullable<int> MailingAddressDeliveryInstallationId { get; set; }
            public string EnglishMailingDeliveryInstallationName { get; set; }
            public string FrenchMailingDeliveryInstallationName { get; set; }
            public Nullable<int> MailingAddressRouteDeliveryNumber { get; set; }
            public Nullable<int> MailingAddressCompartmentNumber { get; set; }
            public Nullable<int> MailingAddressRouteDeliverySiteNumber { get; set; }
            public Nullable<int> MailingAddressDeliveryModeId { get; set; }
            public string EnglishMailingDeliveryModeName { get; set; }
            public string FrenchMailingDeliveryModeName { get; set; }
            public string MailingAddressPlaceName { get; set; }
            public Nullable<int> MailingAddressUnitIntercomNumber { get; set; }
            public string MailingAddressMunicipalityName { get; set; }
            public Nullable<int> MailingAddressProvinceId { get; set; }
            public string EnglishMailingAddressProvince { get; set; }
            public string FrenchMailingAddressProvince { get; set; }
            public string EnglishMailingAddressProvinceCode { get; set; }
            public string FrenchMailingAddressProvinceCode { get; set; }
            public Nullable<int> MailingAddressCountryId { get; set; }
            public string EnglishMailingAddressCountry { get; set; }
            public string FrenchMailingAddressCountry { get; set; }
            public string MailingAddressPostalZipCode { get; set; }
            /// <summary>
            /// Physical block begins; it follows the same order as in the facility search class but
            /// stops at PhysicalAddressConcessionTypeId, so it has no concession names, quarter
            /// sections, plan numbers, province, country or postal code.
            /// </summary>
            public Nullable<int> PhysicalAddressId { get; set; }
            public Nullable<int> PhysicalAddressCivicNumber { get; set; }
            public string PhysicalAddressCivicSuffixNumber { get; set; }
            public string PhysicalAddressStreetName { get; set; }
            public string PhysicalAddressBuildingUnitNumber { get; set; }
            public string PhysicalAddressBuildingName { get; set; }
            public string PhysicalAddressComplexName { get; set; }
            public string PhysicalAddressAdditionalUnitDescription { get; set; }
            public Nullable<int> PhysicalAddressStreetTypeId { get; set; }
            public string EnglishPhysicalAddressStreetType { get; set; }
            public string FrenchPhysicalAddressStreetType { get; set; }
            public Nullable<int> PhysicalAddressStreetDirectionId { get; set; }
            public string EnglishPhysicalAddressStreetDirection { get; set; }
            public string FrenchPhysicalAddressStreetDirection { get; set; }
            public string PhysicalAddressNonCivicAddressShortDescription { get; set; }
            public string PhysicalAddressConcessionNumber { get; set; }
            public string PhysicalAddressLotNumber { get; set; }
            public string PhysicalAddressPartLotDescription { get; set; }
            public string PhysicalAddressTownshipName { get; set; }
            public string PhysicalAddressSectionNumber { get; set; }
            /// <summary>
            /// Last member of the class; the concession type comes as an id only, with no English
            /// or French name.
            /// </summary>
            public Nullable<int> PhysicalAddressConcessionTypeId { get; set; }
        }
    }
}
