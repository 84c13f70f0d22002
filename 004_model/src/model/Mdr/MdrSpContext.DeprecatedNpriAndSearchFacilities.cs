/*
 * Wraps a set of SQL Server stored procedures so callers can run them as ordinary methods on the
 * context. Each method turns its nullable arguments into typed input SqlParameters, mapping null
 * to DBNull so the procedure receives SQL NULL, and builds an EXEC string that names the same
 * placeholders. Methods that return lists read the procedure's result set through a private DbSet
 * of a matching result type with FromSqlRaw and ToListAsync; the void methods run their procedure
 * with Database.ExecuteSqlRaw and hand nothing back. Every method rethrows what its try block
 * catches, so database and conversion errors reach the caller. The async methods share this
 * context instance, and EF Core does not support overlapping operations on one context, so each
 * call must be awaited before the next starts.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public partial class MdrSpContext : MdrContext
    {
        /// <summary>
        /// Serves only as the query root for FromSqlRaw, letting EF Core map the procedure's result
        /// columns onto deprecate_NPRI_bulkupdate_Physical_AddressResult; it is private, so callers
        /// reach these rows only through the async method below.
        /// </summary>
        private DbSet<deprecate_NPRI_bulkupdate_Physical_AddressResult> deprecate_NPRI_bulkupdate_Physical_Address { get; set; }

        /// <summary>
        /// Runs the address procedure with fourteen inputs and returns whatever rows it yields as
        /// result objects. Any argument may be null; a null is sent as SQL NULL rather than left
        /// out, so the procedure always receives all fourteen positional values.
        /// </summary>
        public async Task<List<deprecate_NPRI_bulkupdate_Physical_AddressResult>> deprecate_NPRI_bulkupdate_Physical_AddressAsync(int? prty_Id, int? fac_id, string user_id, int? StreetNumber, string StreetName, int? StreetType, int? StreetDirection, string Municipality, int? ProvterrState, string PostalCodeZipCode, int? Country, string AdditionalInformation, string LandSurveyDescription, string NationalTopographicalDescription)
        {
            // Starts empty and is replaced by the query result; if anything fails, the method
            // throws instead of returning this empty list.
            var lst = new List<deprecate_NPRI_bulkupdate_Physical_AddressResult>();
            try
            {
                // The (object) cast lets the ?? operator combine an int? with DBNull: prty_Id = 7
                // sends 7, prty_Id = null sends DBNull.Value. Size 4 is the byte width of an Int32
                // and does not limit the value.
                var p_prty_Id = new Microsoft.Data.SqlClient.SqlParameter("@prty_Id", prty_Id ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.Int32,
                    Size = 4
                };

                var p_fac_id = new Microsoft.Data.SqlClient.SqlParameter("@fac_id", fac_id ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.Int32,
                    Size = 4
                };

                // DbType.String sends the value as nvarchar; with Size 20 a longer user id is cut
                // to its first 20 characters when sent, so an over-long value raises no error
                // here.
                var p_user_id = new Microsoft.Data.SqlClient.SqlParameter("@user_id", user_id ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.String,
                    Size = 20
                };

                var p_StreetNumber = new Microsoft.Data.SqlClient.SqlParameter("@StreetNumber", StreetNumber ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.Int32,
                    Size = 4
                };

                var p_StreetName = new Microsoft.Data.SqlClient.SqlParameter("@StreetName", StreetName ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.String,
                    Size = 256
                };

                var p_StreetType = new Microsoft.Data.SqlClient.SqlParameter("@StreetType", StreetType ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.Int32,
                    Size = 4
                };

                var p_StreetDirection = new Microsoft.Data.SqlClient.SqlParameter("@StreetDirection", StreetDirection ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.Int32,
                    Size = 4
                };

                var p_Municipality = new Microsoft.Data.SqlClient.SqlParameter("@Municipality", Municipality ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.String,
                    Size = 256
                };

                var p_ProvterrState = new Microsoft.Data.SqlClient.SqlParameter("@ProvterrState", ProvterrState ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.Int32,
                    Size = 4
                };

                // Postal code is capped at 15 characters; for example, a 17-character value
                // reaches the procedure as its first 15 characters.
                var p_PostalCodeZipCode = new Microsoft.Data.SqlClient.SqlParameter("@PostalCodeZipCode", PostalCodeZipCode ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.String,
                    Size = 15
                };

                var p_Country = new Microsoft.Data.SqlClient.SqlParameter("@Country", Country ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.Int32,
                    Size = 4
                };

                // The largest text input in this method, at 4096 characters; the other free-text
                // fields here are capped at 256.
                var p_AdditionalInformation = new Microsoft.Data.SqlClient.SqlParameter("@AdditionalInformation", AdditionalInformation ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.String,
                    Size = 4096
                };

                var p_LandSurveyDescription = new Microsoft.Data.SqlClient.SqlParameter("@LandSurveyDescription", LandSurveyDescription ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.String,
                    Size = 256
                };

                var p_NationalTopographicalDescription = new Microsoft.Data.SqlClient.SqlParameter("@NationalTopographicalDescription", NationalTopographicalDescription ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.String,
                    Size = 256
                };

                // SQL Server binds these EXEC arguments by position, so this placeholder order
                // must match the procedure's parameter order. The SqlParameter objects passed
                // below are matched to the placeholders by name, so their order in the argument
                // list does not matter.
                string sqlQuery = "EXEC [dbo].[deprecate_NPRI_bulkupdate_Physical_Address] @prty_Id, @fac_id, @user_id, @StreetNumber, @StreetName, @StreetType, @StreetDirection, @Municipality, @ProvterrState, @PostalCodeZipCode, @Country, @AdditionalInformation, @LandSurveyDescription, @NationalTopographicalDescription";
                // FromSqlRaw over an EXEC cannot be composed with further LINQ operators, because
                // EF Core cannot wrap a procedure call in a SELECT; ToListAsync runs it at once
                // and buffers every row before returning.
                lst = await deprecate_NPRI_bulkupdate_Physical_Address.FromSqlRaw<deprecate_NPRI_bulkupdate_Physical_AddressResult>(sqlQuery, p_prty_Id, p_fac_id, p_user_id, p_StreetNumber, p_StreetName, p_StreetType, p_StreetDirection, p_Municipality, p_ProvterrState, p_PostalCodeZipCode, p_Country, p_AdditionalInformation, p_LandSurveyDescription, p_NationalTopographicalDescription).ToListAsync();
            }
            catch (Exception ex)
            {
                // Passes any failure from parameter setup or the query on to the caller; nothing
                // is caught and swallowed.
                throw ex;
            }

            // Reached only when the query succeeded, so the list holds the procedure's rows,
            // possibly none.
            return lst;
        }

        /// <summary>
        /// Runs the procedure for its side effects only. ExecuteSqlRaw's affected-row count is
        /// discarded and no result set is read, so nothing from the procedure reaches the caller
        /// apart from errors.
        /// </summary>
        public void deprecate_old_GetFacilityByPartyId(int? CredentialUserId, string CredentialApplicationKey, string PartyId)
        {
            try
            {
                // Same null-to-DBNull mapping as above, written as separate property assignments;
                // the settings match the object-initializer form used in the async methods.
                SqlParameter p_CredentialUserId = new SqlParameter("@CredentialUserId", CredentialUserId ?? (object)DBNull.Value);
                p_CredentialUserId.Direction = System.Data.ParameterDirection.Input;
                p_CredentialUserId.DbType = System.Data.DbType.Int32;
                p_CredentialUserId.Size = 4;

                SqlParameter p_CredentialApplicationKey = new SqlParameter("@CredentialApplicationKey", CredentialApplicationKey ?? (object)DBNull.Value);
                p_CredentialApplicationKey.Direction = System.Data.ParameterDirection.Input;
                p_CredentialApplicationKey.DbType = System.Data.DbType.String;
                p_CredentialApplicationKey.Size = 40;

                SqlParameter p_PartyId = new SqlParameter("@PartyId", PartyId ?? (object)DBNull.Value);
                p_PartyId.Direction = System.Data.ParameterDirection.Input;
                p_PartyId.DbType = System.Data.DbType.String;
                // Size -1 marks the parameter as nvarchar(max), so PartyId has no length cap,
                // unlike every other string input in this file.
                p_PartyId.Size = -1;

                string sqlQuery = "EXEC [dbo].[deprecate_old_GetFacilityByPartyId] @CredentialUserId, @CredentialApplicationKey, @PartyId";
                // Synchronous: blocks the calling thread until the procedure finishes.
                Database.ExecuteSqlRaw(sqlQuery, p_CredentialUserId, p_CredentialApplicationKey, p_PartyId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A null OrgId is sent as SQL NULL; what the procedure does with that is decided in the
        /// database.
        /// </summary>
        public void deprecate_old_GetFacilityListByOrgId(int? OrgId)
        {
            try
            {
                SqlParameter p_OrgId = new SqlParameter("@OrgId", OrgId ?? (object)DBNull.Value);
                p_OrgId.Direction = System.Data.ParameterDirection.Input;
                p_OrgId.DbType = System.Data.DbType.Int32;
                p_OrgId.Size = 4;

                string sqlQuery = "EXEC [dbo].[deprecate_old_GetFacilityListByOrgId] @OrgId";
                // The affected-row count returned here is not used.
                Database.ExecuteSqlRaw(sqlQuery, p_OrgId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Query root for the ownership procedure's rows, used the same way as the address result
        /// set above.
        /// </summary>
        private DbSet<deprecate_ONGHG_GetOwnershipRelationshipByFacilityIdByDateResult> deprecate_ONGHG_GetOwnershipRelationshipByFacilityIdByDate { get; set; }

        /// <summary>
        /// Returns the rows the ownership procedure yields for one facility and one point in time.
        /// Either argument may be null and is then sent as SQL NULL.
        /// </summary>
        public async Task<List<deprecate_ONGHG_GetOwnershipRelationshipByFacilityIdByDateResult>> deprecate_ONGHG_GetOwnershipRelationshipByFacilityIdByDateAsync(int? facid, DateTime? asatdate)
        {
            var lst = new List<deprecate_ONGHG_GetOwnershipRelationshipByFacilityIdByDateResult>();
            try
            {
                var p_facid = new Microsoft.Data.SqlClient.SqlParameter("@facid", facid ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.Int32,
                    Size = 4
                };

                // DbType.DateTime maps to SQL datetime, which only holds dates from 1753 onward
                // and rounds times to steps of about 3 ms. An earlier DateTime makes SqlClient
                // throw when the command runs, and the catch below rethrows that error.
                var p_asatdate = new Microsoft.Data.SqlClient.SqlParameter("@asatdate", asatdate ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.DateTime,
                    Size = 8
                };

                string sqlQuery = "EXEC [dbo].[deprecate_ONGHG_GetOwnershipRelationshipByFacilityIdByDate] @facid, @asatdate";
                // Both parameters are bound by name to @facid and @asatdate in the EXEC text; all
                // rows are buffered into the list before it is returned.
                lst = await deprecate_ONGHG_GetOwnershipRelationshipByFacilityIdByDate.FromSqlRaw<deprecate_ONGHG_GetOwnershipRelationshipByFacilityIdByDateResult>(sqlQuery, p_facid, p_asatdate).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lst;
        }

        /// <summary>
        /// Runs the point-in-time procedure for an organization and a date without reading any rows
        /// back; only errors reach the caller.
        /// </summary>
        public void deprecate_OrgganizationJoinADDRESS_pit(int? orgId, DateTime? asatdate)
        {
            try
            {
                SqlParameter p_orgId = new SqlParameter("@orgId", orgId ?? (object)DBNull.Value);
                p_orgId.Direction = System.Data.ParameterDirection.Input;
                p_orgId.DbType = System.Data.DbType.Int32;
                p_orgId.Size = 4;

                // Subject to the same datetime range and rounding limits as the asatdate parameter
                // of the ownership query.
                SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate ?? (object)DBNull.Value);
                p_asatdate.Direction = System.Data.ParameterDirection.Input;
                p_asatdate.DbType = System.Data.DbType.DateTime;
                p_asatdate.Size = 8;

                string sqlQuery = "EXEC [dbo].[deprecate_OrgganizationJoinADDRESS_pit] @orgId, @asatdate";
                // Blocks until the procedure completes; the returned row count is dropped.
                Database.ExecuteSqlRaw(sqlQuery, p_orgId, p_asatdate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends seven inputs to the external-identifier procedure and returns nothing; the
        /// procedure's effects stay in the database.
        /// </summary>
        public void deprecate_Protected_UpdateExternalIdentifiers(Guid? ProcessID, string User_Id, int? EntityId, string ExternIdentifierCode, string EntityType, string ExternIdentifierValue, string Description)
        {
            try
            {
                // A Guid? maps to uniqueidentifier; null becomes SQL NULL, and the 16-byte size
                // matches a Guid's width.
                SqlParameter p_ProcessID = new SqlParameter("@ProcessID", ProcessID ?? (object)DBNull.Value);
                p_ProcessID.Direction = System.Data.ParameterDirection.Input;
                p_ProcessID.DbType = System.Data.DbType.Guid;
                p_ProcessID.Size = 16;

                SqlParameter p_User_Id = new SqlParameter("@User_Id", User_Id ?? (object)DBNull.Value);
                p_User_Id.Direction = System.Data.ParameterDirection.Input;
                p_User_Id.DbType = System.Data.DbType.String;
                // User_Id is capped at 256 characters here, unlike the 20-character user_id in the
                // address procedure.
                p_User_Id.Size = 256;

                SqlParameter p_EntityId = new SqlParameter("@EntityId", EntityId ?? (object)DBNull.Value);
                p_EntityId.Direction = System.Data.ParameterDirection.Input;
                p_EntityId.DbType = System.Data.DbType.Int32;
                p_EntityId.Size = 4;

                SqlParameter p_ExternIdentifierCode = new SqlParameter("@ExternIdentifierCode", ExternIdentifierCode ?? (object)DBNull.Value);
                p_ExternIdentifierCode.Direction = System.Data.ParameterDirection.Input;
                p_ExternIdentifierCode.DbType = System.Data.DbType.String;
                // Code is capped at 15, entity type at 30 and value at 255 characters; longer
                // strings are cut to those lengths when sent.
                p_ExternIdentifierCode.Size = 15;

                SqlParameter p_EntityType = new SqlParameter("@EntityType", EntityType ?? (object)DBNull.Value);
                p_EntityType.Direction = System.Data.ParameterDirection.Input;
                p_EntityType.DbType = System.Data.DbType.String;
                p_EntityType.Size = 30;

                SqlParameter p_ExternIdentifierValue = new SqlParameter("@ExternIdentifierValue", ExternIdentifierValue ?? (object)DBNull.Value);
                p_ExternIdentifierValue.Direction = System.Data.ParameterDirection.Input;
                p_ExternIdentifierValue.DbType = System.Data.DbType.String;
                p_ExternIdentifierValue.Size = 255;

                SqlParameter p_Description = new SqlParameter("@Description", Description ?? (object)DBNull.Value);
                p_Description.Direction = System.Data.ParameterDirection.Input;
                p_Description.DbType = System.Data.DbType.String;
                // Description allows up to 4096 characters.
                p_Description.Size = 4096;

                string sqlQuery = "EXEC [dbo].[deprecate_Protected_UpdateExternalIdentifiers] @ProcessID, @User_Id, @EntityId, @ExternIdentifierCode, @EntityType, @ExternIdentifierValue, @Description";
                // Placeholders follow the method's argument order; the SqlParameter objects are
                // matched to them by name.
                Database.ExecuteSqlRaw(sqlQuery, p_ProcessID, p_User_Id, p_EntityId, p_ExternIdentifierCode, p_EntityType, p_ExternIdentifierValue, p_Description);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Query root for the business-name search results, reached only through the async search
        /// method.
        /// </summary>
        private DbSet<deprecate_SearchfacilitiesByBusinessNameResult> deprecate_SearchfacilitiesByBusinessName { get; set; }

        /// <summary>
        /// Returns the rows the search procedure yields for a business, municipality and province
        /// name. All three are sent as nvarchar capped at 256 characters. A null is sent as SQL
        /// NULL, but an empty string is sent as an empty string, so the procedure can tell the two
        /// apart.
        /// </summary>
        public async Task<List<deprecate_SearchfacilitiesByBusinessNameResult>> deprecate_SearchfacilitiesByBusinessNameAsync(string Businessname, string municipalityname, string provincename)
        {
            var lst = new List<deprecate_SearchfacilitiesByBusinessNameResult>();
            try
            {
                var p_Businessname = new Microsoft.Data.SqlClient.SqlParameter("@Businessname", Businessname ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.String,
                    Size = 256
                };

                var p_municipalityname = new Microsoft.Data.SqlClient.SqlParameter("@municipalityname", municipalityname ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.String,
                    Size = 256
                };

                var p_provincename = new Microsoft.Data.SqlClient.SqlParameter("@provincename", provincename ?? (object)DBNull.Value)
                {
                    Direction = ParameterDirection.Input,
                    DbType = DbType.String,
                    Size = 256
                };

                string sqlQuery = "EXEC [dbo].[deprecate_SearchfacilitiesByBusinessName] @Businessname, @municipalityname, @provincename";
                // Runs the search and buffers every row; a search that matches nothing gives an
                // empty list.
                lst = await deprecate_SearchfacilitiesByBusinessName.FromSqlRaw<deprecate_SearchfacilitiesByBusinessNameResult>(sqlQuery, p_Businessname, p_municipalityname, p_provincename).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lst;
        }

        /// <summary>
        /// Takes the same three inputs and sizes as the async search but runs a separate procedure
        /// through ExecuteSqlRaw, so no rows come back to the caller.
        /// </summary>
        public void deprecate_SearchfacilitiesByBusinessName_oldnov2010(string Businessname, string municipalityname, string provincename)
        {
            try
            {
                SqlParameter p_Businessname = new SqlParameter("@Businessname", Businessname ?? (object)DBNull.Value);
                p_Businessname.Direction = System.Data.ParameterDirection.Input;
                p_Businessname.DbType = System.Data.DbType.String;
                p_Businessname.Size = 256;

                SqlParameter p_municipalityname = new SqlParameter("@municipalityname", municipalityname ?? (object)DBNull.Value);
                p_municipalityname.Direction = System.Data.ParameterDirection.Input;
                p_municipalityname.DbType = System.Data.DbType.String;
                p_municipalityname.Size = 256;

                SqlParameter p_provincename = new SqlParameter("@provincename", provincename ?? (object)DBNull.Value);
                p_provincename.Direction = System.Data.ParameterDirection.Input;
                p_provincename.DbType = System.Data.DbType.String;
                p_provincename.Size = 256;

                string sqlQuery = "EXEC [dbo].[deprecate_SearchfacilitiesByBusinessName_oldnov2010] @Businessname, @municipalityname, @provincename";
                Database.ExecuteSqlRaw(sqlQuery, p_Businessname, p_municipalityname, p_provincename);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Another synchronous variant with identical inputs and sizes; it differs from the one
        /// above only in which procedure the EXEC text names.
        /// </summary>
        public void deprecate_Searchfacilitiesbybusinessname_td(string Businessname, string municipalityname, string provincename)
        {
            try
            {
                SqlParameter p_Businessname = new SqlParameter("@Businessname", Businessname ?? (object)DBNull.Value);
                p_Businessname.Direction = System.Data.ParameterDirection.Input;
                p_Businessname.DbType = System.Data.DbType.String;
                p_Businessname.Size = 256;

                SqlParameter p_municipalityname = new SqlParameter("@municipalityname", municipalityname ?? (object)DBNull.Value);
                p_municipalityname.Direction = System.Data.ParameterDirection.Input;
                p_municipalityname.DbType = System.Data.DbType.String;
                p_municipalityname.Size = 256;

                SqlParameter p_provincename = new SqlParameter("@provincename", provincename ?? (object)DBNull.Value);
                p_provincename.Direction = System.Data.ParameterDirection.Input;
                p_provincename.DbType = System.Data.DbType.String;
                p_provincename.Size = 256;

                string sqlQuery = "EXEC [dbo].[deprecate_Searchfacilitiesbybusinessname_td] @Businessname, @municipalityname, @provincename";
                // Blocks until the procedure finishes; the affected-row count is discarded.
                Database.ExecuteSqlRaw(sqlQuery, p_Businessname, p_municipalityname, p_provincename);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
