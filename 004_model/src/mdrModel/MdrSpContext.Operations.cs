/*
 * Wraps a set of SQL Server stored procedures as methods on the database context, each sending a
 * fixed EXEC statement through the context's Database facade. Every wrapper turns its arguments
 * into input SqlParameter objects, sending DBNull.Value for each null argument so the procedure
 * gets SQL NULL. The void Set* methods run their procedure at once and discard any row count.
 * SortNAICSAsync reads its procedure's rows into SortNAICSResult objects. The nested *Result
 * classes are plain row shapes with one property per column and no behaviour of their own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public partial class MdrSpContext : MdrContext
    {
        /// <summary>
        /// Sends the six arguments to SetPhysicalAssetPartyRelationship and returns nothing, so a
        /// caller learns of failure only through an exception; it does not read back any key or
        /// status from the procedure.
        /// </summary>
        public void SetPhysicalAssetPartyRelationship(Guid? ProcessID, string User_Id, int? Prty_Id, int? Physcl_Asst_Id, int? Ownrshp_Rltnshp_Typ_Id, string Position)
        {
            // Every statement that builds or runs a parameter is inside this try, so a failure at
            // any step reaches the single catch below.
            try
            {
                // The nullable Guid is unwrapped only when it has a value; otherwise DBNull.Value
                // is used, because a parameter whose Value is C# null counts as not supplied
                // rather than as SQL NULL. DbType Guid with Size 16 matches the 16 bytes of a
                // Guid.
                SqlParameter p_ProcessID = new("@ProcessID", ProcessID != null ? (Guid)ProcessID : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Guid, Size = 16 };
                // Strings are sent as DbType.String, which is Unicode text. Size 256 is the most
                // characters sent for the value.
                SqlParameter p_User_Id = new("@User_Id", User_Id == null ? DBNull.Value : User_Id)
                { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                // Each int? becomes a boxed int or DBNull.Value, for example Prty_Id = 42 sends 42
                // and Prty_Id = null sends NULL; Size 4 matches the four bytes of Int32.
                SqlParameter p_Prty_Id = new("@Prty_Id", Prty_Id != null ? (int)Prty_Id : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                SqlParameter p_Physcl_Asst_Id = new("@Physcl_Asst_Id", Physcl_Asst_Id != null ? (int)Physcl_Asst_Id : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                SqlParameter p_Ownrshp_Rltnshp_Typ_Id = new("@Ownrshp_Rltnshp_Typ_Id", Ownrshp_Rltnshp_Typ_Id != null ? (int)Ownrshp_Rltnshp_Typ_Id : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                // Position is bound like User_Id: null becomes DBNull.Value, any other string is
                // sent as Unicode text of at most 256 characters.
                SqlParameter p_Position = new("@Position", Position == null ? DBNull.Value : Position)
                { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };

                // The EXEC passes its arguments by position, so the order of the @names here must
                // follow the procedure's own parameter order; moving one name shifts every later
                // value into the wrong procedure parameter.
                string sqlQuery = @"EXEC [dbo].[SetPhysicalAssetPartyRelationship] @ProcessID, @User_Id, @Prty_Id, @Physcl_Asst_Id, @Ownrshp_Rltnshp_Typ_Id, @Position";

                // ExecuteSqlRaw matches each @name in the text to the SqlParameter of the same
                // name, so the array order does not matter, but every name in the text needs a
                // parameter here. The statement runs immediately rather than waiting for
                // SaveChanges.
                this.Database.ExecuteSqlRaw(sqlQuery, new object[] { p_ProcessID, p_User_Id, p_Prty_Id, p_Physcl_Asst_Id, p_Ownrshp_Rltnshp_Typ_Id, p_Position });
            }
            catch (Exception ex)
            {
                // Rethrowing means the method never finishes normally after an error; whatever
                // ExecuteSqlRaw or a parameter constructor raised reaches the caller.
                throw ex;
            }
        }



        //[dbo].[SetStack]
        public void SetStack(Guid? ProcessID, string User_Id, int? Fac_Physcl_Asst_Id, int? Stack_Physcl_Asst_Id, string Nm, decimal? Hght_Abv_Grnd, decimal? Eqvlnt_Dmtr_Msr, decimal? Ext_Vlcty, decimal? Ext_Tmprtr_Msr)
        {
            // Same pattern as above: nine inputs are bound, the procedure runs once, and nothing
            // is returned.
            try
            {
                // Only ProcessID is a Guid; both physical asset ids that follow are separate Int32
                // inputs, and either can be NULL on its own.
                SqlParameter p_ProcessID = new("@ProcessID", ProcessID != null ? (Guid)ProcessID : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Guid, Size = 16 };
                SqlParameter p_User_Id = new("@User_Id", User_Id == null ? DBNull.Value : User_Id)
                { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                SqlParameter p_Fac_Physcl_Asst_Id = new("@Fac_Physcl_Asst_Id", Fac_Physcl_Asst_Id != null ? (int)Fac_Physcl_Asst_Id : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                SqlParameter p_Stack_Physcl_Asst_Id = new("@Stack_Physcl_Asst_Id", Stack_Physcl_Asst_Id != null ? (int)Stack_Physcl_Asst_Id : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                SqlParameter p_Nm = new("@Nm", Nm == null ? DBNull.Value : Nm)
                { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                // The four decimal? inputs are unwrapped or replaced by DBNull.Value in the same
                // way as the integers, for example Hght_Abv_Grnd = 12.5m sends 12.5 while null
                // sends NULL.
                SqlParameter p_Hght_Abv_Grnd = new("@Hght_Abv_Grnd", Hght_Abv_Grnd != null ? (decimal)Hght_Abv_Grnd : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Decimal, Size = 9 };
                SqlParameter p_Eqvlnt_Dmtr_Msr = new("@Eqvlnt_Dmtr_Msr", Eqvlnt_Dmtr_Msr != null ? (decimal)Eqvlnt_Dmtr_Msr : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Decimal, Size = 9 };
                SqlParameter p_Ext_Vlcty = new("@Ext_Vlcty", Ext_Vlcty != null ? (decimal)Ext_Vlcty : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Decimal, Size = 5 };
                SqlParameter p_Ext_Tmprtr_Msr = new("@Ext_Tmprtr_Msr", Ext_Tmprtr_Msr != null ? (decimal)Ext_Tmprtr_Msr : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Decimal, Size = 5 };

                // Nine positional arguments, in the procedure's declared order; a new argument has
                // to be added both here and in the parameter array below.
                string sqlQuery = @"EXEC [dbo].[SetStack] @ProcessID, @User_Id, @Fac_Physcl_Asst_Id, @Stack_Physcl_Asst_Id, @Nm, @Hght_Abv_Grnd, @Eqvlnt_Dmtr_Msr, @Ext_Vlcty, @Ext_Tmprtr_Msr";

                // The returned affected-row count is ignored, so the outcome inside the procedure
                // is only visible if it raises an error.
                this.Database.ExecuteSqlRaw(sqlQuery, new object[] { p_ProcessID, p_User_Id, p_Fac_Physcl_Asst_Id, p_Stack_Physcl_Asst_Id, p_Nm, p_Hght_Abv_Grnd, p_Eqvlnt_Dmtr_Msr, p_Ext_Vlcty, p_Ext_Tmprtr_Msr });
            }
            catch (Exception ex)
            {
                // Any failure in binding or execution reaches the caller unchanged in type.
                throw ex;
            }
        }



        //[dbo].[SetStackIdentifier]
        public void SetStackIdentifier(Guid? ProcessID, string User_Id, int? Stack_Id, string Value, string IdentifierType)
        {
            // Binds five inputs, three of them strings, and runs SetStackIdentifier without
            // reading any result.
            try
            {
                SqlParameter p_ProcessID = new("@ProcessID", ProcessID != null ? (Guid)ProcessID : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Guid, Size = 16 };
                SqlParameter p_User_Id = new("@User_Id", User_Id == null ? DBNull.Value : User_Id)
                { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                SqlParameter p_Stack_Id = new("@Stack_Id", Stack_Id != null ? (int)Stack_Id : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                SqlParameter p_Value = new("@Value", Value == null ? DBNull.Value : Value)
                { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                SqlParameter p_IdentifierType = new("@IdentifierType", IdentifierType == null ? DBNull.Value : IdentifierType)
                { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };

                // Stack_Id here is the value passed as the procedure's third argument; Value and
                // IdentifierType follow in that order.
                string sqlQuery = @"EXEC [dbo].[SetStackIdentifier] @ProcessID, @User_Id, @Stack_Id, @Value, @IdentifierType";

                // As in the other setters, each @name in the EXEC text must have a same-named
                // parameter in this array or the command fails.
                this.Database.ExecuteSqlRaw(sqlQuery, new object[] { p_ProcessID, p_User_Id, p_Stack_Id, p_Value, p_IdentifierType });
            }
            catch (Exception ex)
            {
                // Errors are passed on rather than handled, so callers must catch them.
                throw ex;
            }
        }

        //[dbo].[SetTelephoneAddress]

        public void SetTelephoneAddress(Guid? ProcessID, string User_Id, int? Tlphn_Id, int? Prty_Id, int? Tlphn_Typ_Id, string Lcl_Nmbr)
        {
            // Same structure as the other setters, for SetTelephoneAddress; the number is passed
            // as text in Lcl_Nmbr rather than as a numeric type.
            try
            {
                SqlParameter p_ProcessID = new("@ProcessID", ProcessID != null ? (Guid)ProcessID : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Guid, Size = 16 };
                SqlParameter p_User_Id = new("@User_Id", User_Id == null ? DBNull.Value : User_Id)
                { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                SqlParameter p_Tlphn_Id = new("@Tlphn_Id", Tlphn_Id != null ? (int)Tlphn_Id : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                SqlParameter p_Prty_Id = new("@Prty_Id", Prty_Id != null ? (int)Prty_Id : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                SqlParameter p_Tlphn_Typ_Id = new("@Tlphn_Typ_Id", Tlphn_Typ_Id != null ? (int)Tlphn_Typ_Id : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                SqlParameter p_Lcl_Nmbr = new("@Lcl_Nmbr", Lcl_Nmbr == null ? DBNull.Value : Lcl_Nmbr)
                { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };

                // Tlphn_Id, Prty_Id and Tlphn_Typ_Id each go as Int32 or NULL, followed by the
                // Lcl_Nmbr string.
                string sqlQuery = @"EXEC [dbo].[SetTelephoneAddress] @ProcessID, @User_Id, @Tlphn_Id, @Prty_Id, @Tlphn_Typ_Id, @Lcl_Nmbr";

                // Runs once per call with no retry; a second call repeats the procedure with the
                // same arguments.
                this.Database.ExecuteSqlRaw(sqlQuery, new object[] { p_ProcessID, p_User_Id, p_Tlphn_Id, p_Prty_Id, p_Tlphn_Typ_Id, p_Lcl_Nmbr });
            }
            catch (Exception ex)
            {
                // Exceptions leave the method through this rethrow.
                throw ex;
            }
        }

        //[dbo].[SortNAICS]
        public async Task<List<SortNAICSResult>> SortNAICSAsync(Guid? ProcessID, string UserId, int? FacilityId)
        {
            // Starts as an empty list and is replaced by the query result; if the procedure
            // returns no rows the caller gets an empty list, never null.
            var lst = new List<SortNAICSResult>();
            try
            {
                // This procedure names its user parameter @UserId rather than @User_Id, so the
                // parameter name here has to stay spelled the same as in the EXEC text below.
                SqlParameter p_ProcessID = new("@ProcessID", ProcessID != null ? (Guid)ProcessID : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Guid, Size = 16 };
                SqlParameter p_UserId = new("@UserId", UserId == null ? DBNull.Value : UserId)
                { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                SqlParameter p_FacilityId = new("@FacilityId", FacilityId != null ? (int)FacilityId : DBNull.Value)
                { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };

                string sqlQuery = @"EXEC [dbo].[SortNAICS] @ProcessID, @UserId, @FacilityId";

                // FromSqlRaw on the SortNAICS set maps each returned row to a SortNAICSResult by
                // column name, and ToListAsync runs the query and buffers all rows before the
                // await completes. Because the SQL is an EXEC, no further LINQ operators can be
                // added before ToListAsync.
                lst = await SortNAICS.FromSqlRaw(sqlQuery, new object[] { p_ProcessID, p_UserId, p_FacilityId }).ToListAsync();
            }
            catch (Exception ex)
            {
                // On failure the exception escapes here, so the empty list created above is never
                // returned in place of an error.
                throw ex;
            }
            // Reached only when the query succeeded, returning the rows in the order the procedure
            // produced them.
            return lst;
        }

        /// <summary>
        /// Shape of one result row, with a property for each column; every column except CodeEN may
        /// be NULL.
        /// </summary>
        public class AL_StatusResult
        {
            public int? RecordId { get; set; }
            /// <summary>
            /// The null! initializer silences the nullable warning; the property is expected to be
            /// filled from a non-null column when a row is read.
            /// </summary>
            public string CodeEN { get; set; } = null!;
            public int? CodeFR { get; set; }
            public int? NameEN { get; set; }
            public int? NameFR { get; set; }
            public int? DescriptionEN { get; set; }
            public int? DescriptionFR { get; set; }
        }

        /// <summary>
        /// Holds a single string column per row.
        /// </summary>
        public class deprecate_get_table_xml_structure_oriResult
        {
            /// <summary>
            /// Declared non-nullable with null!, so a NULL in this column would leave the property
            /// null despite its type.
            /// </summary>
            public string string_value { get; set; } = null!;
        }

        /// <summary>
        /// One identifier row: an integer key, a required code and an optional value.
        /// </summary>
        public class deprecate_GetExternalIdentifierListByFacIDByDateResult
        {
            /// <summary>
            /// Non-nullable int, so the column is expected never to be NULL.
            /// </summary>
            public int Identifier { get; set; }
            public string Code { get; set; } = null!;
            public string? Value { get; set; }
        }

        /// <summary>
        /// Wide row shape carrying a physical asset's names, a mailing address, a physical address,
        /// geolocation data and an ownership relationship, most with English and French text.
        /// </summary>
        public class deprecate_GetFacilityListByOrgId_PITResult
        {
            /// <summary>
            /// Nearly every column is nullable, so any of these can be absent in a row.
            /// </summary>
            public int? PhysicalAssetId { get; set; }
            public string? EnglishPhysicalAssetName { get; set; }
            public string? FrenchPhysicalAssetName { get; set; }
            public int? MailingAddressId { get; set; }
            public string? MailingAddressStreetNumber { get; set; }
            public string? MailingAddressSuffixNumber { get; set; }
            public string? MailingStreetName { get; set; }
            public int? MailingAddressStreetTypeId { get; set; }
            public string? EnglishMailingStreetType { get; set; }
            public string? FrenchMailingStreetType { get; set; }
            public int? MailingAddressStreetDirectionId { get; set; }
            public string? EnglishMailingStreetDirection { get; set; }
            public string? FrenchMailingStreetDirection { get; set; }
            public string? MailingAddressBuildingUnitNumber { get; set; }
            public string? MailingAddressBuildingName { get; set; }
            public string? MailingAddressComplexName { get; set; }
            public string? MailingAddressPoBox { get; set; }
            public string? MailingAddressAdditionalUnitDescription { get; set; }
            public string? MailingAddressInstallationQualifierName { get; set; }
            public string? MailingAddressInstallationAreaName { get; set; }
            public string? MailingAddressDeliveryInstallationId { get; set; }
            public string? EnglishMailingDeliveryInstallationName { get; set; }
            public string? FrenchMailingDeliveryInstallationName { get; set; }
            public string? MailingAddressRouteDeliveryNumber { get; set; }
            public string? MailingAddressCompartmentNumber { get; set; }
            public string? MailingAddressRouteDeliverySiteNumber { get; set; }
            public int? MailingAddressDeliveryModeId { get; set; }
            public string? EnglishMailingDeliveryModeName { get; set; }
            public string? FrenchMailingDeliveryModeName { get; set; }
            public string? MailingAddressPlaceName { get; set; }
            public string? MailingAddressUnitIntercomNumber { get; set; }
            public string? MailingAddressMunicipalityName { get; set; }
            public int? MailingAddressProvinceId { get; set; }
            public string? EnglishMailingAddressProvince { get; set; }
            public string? FrenchMailingAddressProvince { get; set; }
            public string? EnglishMailingAddressProvinceCode { get; set; }
            public string? FrenchMailingAddressProvinceCode { get; set; }
            public int? MailingAddressCountryId { get; set; }
            public string? EnglishMailingAddressCountry { get; set; }
            public string? FrenchMailingAddressCountry { get; set; }
            public string? MailingAddressPostalZipCode { get; set; }
            public int? PhysicalAddressId { get; set; }
            public string? PhysicalAddressCivicNumber { get; set; }
            public string? PhysicalAddressCivicSuffixNumber { get; set; }
            public string? PhysicalAddressStreetName { get; set; }
            public string? PhysicalAddressBuildingUnitNumber { get; set; }
            public string? PhysicalAddressBuildingName { get; set; }
            public string? PhysicalAddressComplexName { get; set; }
            public string? PhysicalAddressAdditionalUnitDescription { get; set; }
            public int? PhysicalAddressStreetTypeId { get; set; }
            public string? EnglishPhysicalAddressStreetType { get; set; }
            public string? FrenchPhysicalAddressStreetType { get; set; }
            public int? PhysicalAddressStreetDirectionId { get; set; }
            public string? EnglishPhysicalAddressStreetDirection { get; set; }
            public string? FrenchPhysicalAddressStreetDirection { get; set; }
            public string? PhysicalAddressNonCivicAddressShortDescription { get; set; }
            public string? PhysicalAddressConcessionNumber { get; set; }
            public string? PhysicalAddressLotNumber { get; set; }
            public string? PhysicalAddressPartLotDescription { get; set; }
            public string? PhysicalAddressTownshipName { get; set; }
            public string? PhysicalAddressSectionNumber { get; set; }
            public int? PhysicalAddressConcessionTypeId { get; set; }
            public string? EnglishPhysicalAddressConcessionName { get; set; }
            public string? FrenchPhysicalAddressConcessionName { get; set; }
            public int? PhysicalAddressQuarterSectionTypeId { get; set; }
            public string? EnglishPhysicalAddressQuarterSectionName { get; set; }
            public string? FrenchPhysicalAddressQuarterSectionName { get; set; }
            public string? PhysicalAddressUpperTierMunicipalityName { get; set; }
            public string? PlanLotNumber { get; set; }
            public string? PlanNumber { get; set; }
            public string? PhysicalAddressDominionLandSurveyShortDescription { get; set; }
            public string? PhysicalAddressNationalTopographicSystemShortDescription { get; set; }
            public string? PhysicalAddressParcelNumberCode { get; set; }
            public string? PhysicalAddressPlaceName { get; set; }
            public string? PhysicalAddressUnitIntercomNumber { get; set; }
            public string? PhysicalAddressMunicipalityName { get; set; }
            public int? PhysicalAddressPovinceId { get; set; }
            public string? EnglishPhysicalAddressProvince { get; set; }
            public string? FrenchPhysicalAddressProvince { get; set; }
            public string? EnglishPhysicalAddressProvinceCode { get; set; }
            public string? FrenchPhysicalAddressProvinceCode { get; set; }
            public int? PhysicalAddressCountryTypeId { get; set; }
            public string? EnglishPhysicalAddressCountry { get; set; }
            public string? FrenchPhysicalAddressCountry { get; set; }
            public string? PhysicalAddressPostalZipCode { get; set; }
            public string? GeoLocationAccuracyMeasure { get; set; }
            public decimal? GeoLatitude { get; set; }
            public decimal? GeoLongitude { get; set; }
            public int? GeoSourceTyeID { get; set; }
            public string? EnglishGeosourcetypeName { get; set; }
            public string? FrenchGeoSourceTypeName { get; set; }
            public int? GeoCollectionMethodTypeId { get; set; }
            public string? EnglishGeoCollectionMethodName { get; set; }
            public string? FrenchGeoCollectionMethodName { get; set; }
            public int? GeodatumTypeId { get; set; }
            public string? EnglishGeoDatumName { get; set; }
            public string? FrenchGeoDatumName { get; set; }
            public int? GeoProjectedCoordinateSystemID { get; set; }
            public string? EnglishGeoProjectedCoordinateSystemName { get; set; }
            public string? FrenchGeoProjectedCoordinateSystemName { get; set; }
            public string? PortabilityIndicator { get; set; }
            public string? FacilityStatus { get; set; }
            public int? UTMZone { get; set; }
            public int? UTMNorthing { get; set; }
            public int? UTMEasting { get; set; }
            /// <summary>
            /// One of the few non-nullable columns in this shape, so each row is expected to carry
            /// an ownership relationship id.
            /// </summary>
            public int OwnershipRelationshipId { get; set; }
            public string? EnglishOwnershipRelationshipName { get; set; }
            public string? FrenchOwnershipRelationshipName { get; set; }
        }

        /// <summary>
        /// One period row with comments, optional start and end dates and a required id.
        /// </summary>
        public class deprecate_GetFacilityShutdownPeriodListByidBydateResult
        {
            public string? Comments { get; set; }
            public DateTime? StartDate { get; set; }
            public DateTime? EndDate { get; set; }
            /// <summary>
            /// Non-nullable, so every row must supply this id.
            /// </summary>
            public int ShutdownPeriodId { get; set; }
        }

        /// <summary>
        /// Row shape for one individual together with mailing, email, telephone and fax details,
        /// where the mailing columns carry an M_ prefix.
        /// </summary>
        public class deprecate_GetIndividualByPartyIdResult
        {
            public int? IndividualId { get; set; }
            public string? GivenName { get; set; }
            public string? MiddleName { get; set; }
            public string? FamilyName { get; set; }
            /// <summary>
            /// Non-nullable, unlike most columns here, so each row must carry a language type id.
            /// </summary>
            public int LangTypeId { get; set; }
            public int? IndividualTypeId { get; set; }
            public string? Position { get; set; }
            public int? MailingId { get; set; }
            public string? M_PostalZipCode { get; set; }
            public string? M_MunicipalityName { get; set; }
            public int? M_ProvStateId { get; set; }
            public string? M_AdditionalInformation { get; set; }
            public int? M_StreetDirectionId { get; set; }
            public int? M_StreetNumber { get; set; }
            public string? M_StreetName { get; set; }
            public string? M_SuffixNumber { get; set; }
            public string? M_BuildingUnitNumber { get; set; }
            public int? M_StreetTypeId { get; set; }
            public int? M_RouteDeliveryAddressNumber { get; set; }
            public int? M_PoBox { get; set; }
            public int? M_DeliveryModeId { get; set; }
            public int? M_CountryId { get; set; }
            public int? EmailId { get; set; }
            public string? Email { get; set; }
            public int? TelephoneId { get; set; }
            public string? Telephone { get; set; }
            public int? FaxId { get; set; }
            public string? Fax { get; set; }
        }

        public partial class deprecate_GetIndividualListByFacId_PITResult
        {
            /// <summary>
            /// Row fields for an individual linked to a facility, with English and French names for
            /// the language and honorific lookups.
            /// </summary>
            public int? FacilityID { get; set; }
            public int? IndividualId { get; set; }
            public int? IndividualLanguageofCorrespondenceID { get; set; }
            public string? EnglishLanguageofCorrespondence { get; set; }
            public string? FrenchLanguageofCorrespondence { get; set; }
            public int? HonorificTypeId { get; set; }
            public string? EnglishHonorificName { get; set; }
            public string? FrenchHonorificName { get; set; }
            public string? IndividualGivenName { get; set; }
            public string? IndividualMiddleName { get; set; }
            public string? IndividualFamilyName { get; set; }
        }
    }
}
