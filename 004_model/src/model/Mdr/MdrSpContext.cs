/*
 * Adds wrappers to the context that run stored procedures in the dbo schema, one method per
 * procedure. Each wrapper turns its arguments into typed input SqlParameter objects, mapping null
 * to DBNull.Value, and places them by position in an EXEC command text. The methods that return a
 * list run the command through FromSqlRaw on the context's set named after the procedure, then
 * turn the rows into objects with ToListAsync. The void methods run the command synchronously
 * through Database.ExecuteSqlRaw and keep neither rows nor the affected-row count. The methods
 * share no state beyond the context, so they can be called in any order, but one context instance
 * should not run two of them at once.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public partial class MdrSpContext : MdrContext
    {
        /// <summary>
        /// Runs the procedure asynchronously and returns its rows mapped to
        /// deprecate_get_table_xml_structure_oriResult. An empty result set yields an empty list,
        /// while any failure reaches the caller as an exception rather than as a partial list.
        /// </summary>
        public async Task<List<deprecate_get_table_xml_structure_oriResult>> deprecate_get_table_xml_structure_oriAsync(string Source_name, string RootName, string owner_name, string ObjectType)
        {
            List<deprecate_get_table_xml_structure_oriResult> lst = new List<deprecate_get_table_xml_structure_oriResult>();
            try
            {
                // Null becomes DBNull.Value so that SQL Server receives NULL, because a parameter
                // whose Value is plain null is treated as having no value at all. The cast to
                // object lets both ternary branches share one type. With Size 255, a longer string
                // is cut to its first 255 characters before it is sent.
                SqlParameter p_Source_name = new SqlParameter("@Source_name", Source_name == null ? DBNull.Value : (object)Source_name) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 255 };
                SqlParameter p_RootName = new SqlParameter("@RootName", RootName == null ? DBNull.Value : (object)RootName) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 255 };
                // owner_name is capped at 30 characters, so a 40-character name reaches the
                // procedure as only its first 30.
                SqlParameter p_owner_name = new SqlParameter("@owner_name", owner_name == null ? DBNull.Value : (object)owner_name) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 30 };
                SqlParameter p_ObjectType = new SqlParameter("@ObjectType", ObjectType == null ? DBNull.Value : (object)ObjectType) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 255 };

                // The placeholders bind to the procedure by position, so their order here must
                // follow the procedure's declared parameter order. Each placeholder name must also
                // match the name given to its SqlParameter above.
                String sqlQuery = "EXEC [dbo].[deprecate_get_table_xml_structure_ori] @Source_name, @RootName, @owner_name, @ObjectType";
                // EF Core cannot compose further SQL over an EXEC, so any filtering or sorting has
                // to happen after ToListAsync. A LINQ operator placed before it would make EF try
                // to wrap the EXEC in a subquery, which fails.
                lst = await deprecate_get_table_xml_structure_ori.FromSqlRaw(sqlQuery, p_Source_name, p_RootName, p_owner_name, p_ObjectType).ToListAsync();
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again, so callers see the same exception object
                // that the parameter setup or the query raised.
                throw ex;
            }
            return lst;
        }
        /// <summary>
        /// Runs the procedure synchronously for its side effects only. Any result set the procedure
        /// produces is not read, and the row count returned by ExecuteSqlRaw is dropped.
        /// </summary>
        public void deprecate_GetCodeTableByName(string CodeTableName)
        {
            try
            {
                // Size -1 declares an nvarchar(max) parameter, so the code table name is passed at
                // any length without truncation.
                SqlParameter p_CodeTableName = new SqlParameter("@CodeTableName", CodeTableName == null ? DBNull.Value : (object)CodeTableName) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = -1 };

                String strQuery = "EXEC [dbo].[deprecate_GetCodeTableByName] @CodeTableName";
                // ExecuteSqlRaw blocks the calling thread until the procedure has finished.
                Database.ExecuteSqlRaw(strQuery, p_CodeTableName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the same command as deprecate_GetCodeTableByName but targets the _TEST procedure.
        /// The two methods share no code, so any change to the parameter has to be made in both.
        /// </summary>
        public void deprecate_GetCodeTableByName_TEST(string CodeTableName)
        {
            try
            {
                SqlParameter p_CodeTableName = new SqlParameter("@CodeTableName", CodeTableName == null ? DBNull.Value : (object)CodeTableName) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = -1 };

                String strQuery = "EXEC [dbo].[deprecate_GetCodeTableByName_TEST] @CodeTableName";
                Database.ExecuteSqlRaw(strQuery, p_CodeTableName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Asynchronously returns the procedure's rows as
        /// deprecate_GetExternalIdentifierListByFacIDByDateResult objects. A null FacID or asAtDate
        /// is sent as SQL NULL rather than rejected here.
        /// </summary>
        public async Task<List<deprecate_GetExternalIdentifierListByFacIDByDateResult>> deprecate_GetExternalIdentifierListByFacIDByDateAsync(int? FacID, DateTime? asAtDate)
        {
            List<deprecate_GetExternalIdentifierListByFacIDByDateResult> lst = new List<deprecate_GetExternalIdentifierListByFacIDByDateResult>();
            try
            {
                // For Int32, Size 4 equals the type's byte width. SqlClient ignores Size for
                // fixed-length types, so it puts no limit on the value.
                SqlParameter p_FacID = new SqlParameter("@FacID", FacID == null ? DBNull.Value : (object)FacID) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                // DbType.DateTime maps to SQL datetime, which covers a narrower range than .NET
                // DateTime. A date before 1753, such as DateTime.MinValue, therefore raises an
                // error when it is sent.
                SqlParameter p_asAtDate = new SqlParameter("@asAtDate", asAtDate == null ? DBNull.Value : (object)asAtDate) { Direction = ParameterDirection.Input, DbType = DbType.DateTime, Size = 8 };

                String sqlQuery = "EXEC [dbo].[deprecate_GetExternalIdentifierListByFacIDByDate] @FacID, @asAtDate";
                // Rows are read through the set named after the procedure. Each column the
                // procedure returns must map onto the result type, or materialisation fails.
                lst = await deprecate_GetExternalIdentifierListByFacIDByDate.FromSqlRaw(sqlQuery, p_FacID, p_asAtDate).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }
        /// <summary>
        /// Executes the procedure with an asset id and an as-at date. Whatever the procedure
        /// selects is discarded, so the method is useful only for side effects in the database.
        /// </summary>
        public void deprecate_GetFacilityByIdByDate(int? PhysicalAssetId, DateTime? asatdate)
        {
            try
            {
                SqlParameter p_PhysicalAssetId = new SqlParameter("@PhysicalAssetId", PhysicalAssetId == null ? DBNull.Value : (object)PhysicalAssetId) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate == null ? DBNull.Value : (object)asatdate) { Direction = ParameterDirection.Input, DbType = DbType.DateTime, Size = 8 };

                String strQuery = "EXEC [dbo].[deprecate_GetFacilityByIdByDate] @PhysicalAssetId, @asatdate";
                Database.ExecuteSqlRaw(strQuery, p_PhysicalAssetId, p_asatdate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void deprecate_GetFacilityByIdByDate_pit(int? FacId, DateTime? asatdate)
        {
            try
            {
                SqlParameter p_FacId = new SqlParameter("@FacId", FacId == null ? DBNull.Value : (object)FacId) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate == null ? DBNull.Value : (object)asatdate) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.DateTime, Size = 8 };

                String strQuery = "EXEC [dbo].[deprecate_GetFacilityByIdByDate_pit] @FacId, @asatdate";
                Database.ExecuteSqlRaw(strQuery, p_FacId, p_asatdate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Has the same parameters and shape as deprecate_GetFacilityByIdByDate and differs only in
        /// the procedure it names.
        /// </summary>
        public void deprecate_GetFacilityByIdByDate_pit_t(int? PhysicalAssetId, DateTime? asatdate)
        {
            try
            {
                SqlParameter p_PhysicalAssetId = new SqlParameter("@PhysicalAssetId", PhysicalAssetId == null ? DBNull.Value : (object)PhysicalAssetId) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate == null ? DBNull.Value : (object)asatdate) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.DateTime, Size = 8 };

                String strQuery = "EXEC [dbo].[deprecate_GetFacilityByIdByDate_pit_t] @PhysicalAssetId, @asatdate";
                Database.ExecuteSqlRaw(strQuery, p_PhysicalAssetId, p_asatdate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void deprecate_GetFacilityByIdByVersionId(int? PhysicalAssetId, DateTime? asatdate)
        {
            try
            {
                SqlParameter p_PhysicalAssetId = new SqlParameter("@PhysicalAssetId", PhysicalAssetId == null ? DBNull.Value : (object)PhysicalAssetId) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate == null ? DBNull.Value : (object)asatdate) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.DateTime, Size = 8 };

                String strQuery = "EXEC [dbo].[deprecate_GetFacilityByIdByVersionId] @PhysicalAssetId, @asatdate";
                Database.ExecuteSqlRaw(strQuery, p_PhysicalAssetId, p_asatdate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Built the same way as deprecate_GetFacilityByIdByVersionId. Only the called procedure
        /// differs, and nothing is returned to the caller.
        /// </summary>
        public void deprecate_GetFacilityByIdByVersionId_PIT(int? PhysicalAssetId, DateTime? asatdate)
        {
            try
            {
                SqlParameter p_PhysicalAssetId = new SqlParameter("@PhysicalAssetId", PhysicalAssetId == null ? DBNull.Value : (object)PhysicalAssetId) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate == null ? DBNull.Value : (object)asatdate) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.DateTime, Size = 8 };

                String strQuery = "EXEC [dbo].[deprecate_GetFacilityByIdByVersionId_PIT] @PhysicalAssetId, @asatdate";
                Database.ExecuteSqlRaw(strQuery, p_PhysicalAssetId, p_asatdate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends an integer org_id together with a string identifier. Neither value is checked
        /// here, so validation is left to the procedure.
        /// </summary>
        public void deprecate_GetFacilityIDByNPRIId(int? org_id, string npri)
        {
            try
            {
                SqlParameter p_org_id = new SqlParameter("@org_id", org_id == null ? DBNull.Value : (object)org_id) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                // npri is limited to 256 characters, and anything longer is truncated before it
                // reaches the server.
                SqlParameter p_npri = new SqlParameter("@npri", npri == null ? DBNull.Value : (object)npri) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };

                String strQuery = "EXEC [dbo].[deprecate_GetFacilityIDByNPRIId] @org_id, @npri";
                Database.ExecuteSqlRaw(strQuery, p_org_id, p_npri);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Asynchronously returns the procedure's rows for one organisation as at a date. Passing
        /// null for either argument sends SQL NULL, and how NULL is handled is left to the
        /// procedure.
        /// </summary>
        public async Task<List<deprecate_GetFacilityListByOrgId_PITResult>> deprecate_GetFacilityListByOrgId_PITAsync(int? OrgId, DateTime? asatdate)
        {
            List<deprecate_GetFacilityListByOrgId_PITResult> lst = new List<deprecate_GetFacilityListByOrgId_PITResult>();
            try
            {
                SqlParameter p_OrgId = new SqlParameter("@OrgId", OrgId == null ? DBNull.Value : (object)OrgId) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate == null ? DBNull.Value : (object)asatdate) { Direction = ParameterDirection.Input, DbType = DbType.DateTime, Size = 8 };

                String sqlQuery = "EXEC [dbo].[deprecate_GetFacilityListByOrgId_PIT] @OrgId, @asatdate";
                // The list comes only from ToListAsync, so the empty list created above is
                // returned only when the procedure yields no rows.
                lst = await deprecate_GetFacilityListByOrgId_PIT.FromSqlRaw(sqlQuery, p_OrgId, p_asatdate).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }
        /// <summary>
        /// Calls the _old procedure with the same arguments as the list method above, but it runs
        /// synchronously and returns no rows.
        /// </summary>
        public void deprecate_GetFacilityListByOrgId_PIT_old(int? OrgId, DateTime? asatdate)
        {
            try
            {
                SqlParameter p_OrgId = new SqlParameter("@OrgId", OrgId == null ? DBNull.Value : (object)OrgId) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate == null ? DBNull.Value : (object)asatdate) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.DateTime, Size = 8 };

                String strQuery = "EXEC [dbo].[deprecate_GetFacilityListByOrgId_PIT_old] @OrgId, @asatdate";
                Database.ExecuteSqlRaw(strQuery, p_OrgId, p_asatdate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Asynchronously returns the procedure's rows as
        /// deprecate_GetFacilityShutdownPeriodListByidBydateResult objects, sending facID and
        /// asatdate by position.
        /// </summary>
        public async Task<List<deprecate_GetFacilityShutdownPeriodListByidBydateResult>> deprecate_GetFacilityShutdownPeriodListByidBydateAsync(int? facID, DateTime? asatdate)
        {
            List<deprecate_GetFacilityShutdownPeriodListByidBydateResult> lst = new List<deprecate_GetFacilityShutdownPeriodListByidBydateResult>();
            try
            {
                SqlParameter p_facID = new SqlParameter("@facID", facID == null ? DBNull.Value : (object)facID) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate == null ? DBNull.Value : (object)asatdate) { Direction = ParameterDirection.Input, DbType = DbType.DateTime, Size = 8 };

                String sqlQuery = "EXEC [dbo].[deprecate_GetFacilityShutdownPeriodListByidBydate] @facID, @asatdate";
                lst = await deprecate_GetFacilityShutdownPeriodListByidBydate.FromSqlRaw(sqlQuery, p_facID, p_asatdate).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }
        /// <summary>
        /// Sends prty_id and Asatdate in that order. The placeholder names match the SqlParameter
        /// names exactly, including the capital A.
        /// </summary>
        public void deprecate_GetIndividualByIDByDate_PIT(int? prty_id, DateTime? Asatdate)
        {
            try
            {
                SqlParameter p_prty_id = new SqlParameter("@prty_id", prty_id == null ? DBNull.Value : (object)prty_id) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                SqlParameter p_Asatdate = new SqlParameter("@Asatdate", Asatdate == null ? DBNull.Value : (object)Asatdate) { Direction = ParameterDirection.Input, DbType = DbType.DateTime, Size = 8 };

                String strQuery = "EXEC [dbo].[deprecate_GetIndividualByIDByDate_PIT] @prty_id, @Asatdate";
                Database.ExecuteSqlRaw(strQuery, p_prty_id, p_Asatdate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends VersionId as a string rather than a number, so any format rules for it are left to
        /// the procedure.
        /// </summary>
        public void deprecate_GetIndividualByIdByVersionId(int? IndividualId, string VersionId)
        {
            try
            {
                SqlParameter p_IndividualId = new SqlParameter("@IndividualId", IndividualId == null ? DBNull.Value : (object)IndividualId) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                // Size -1 makes @VersionId an nvarchar(max) parameter, so a version string is
                // never truncated on the client.
                SqlParameter p_VersionId = new SqlParameter("@VersionId", VersionId == null ? DBNull.Value : (object)VersionId) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = -1 };

                String strQuery = "EXEC [dbo].[deprecate_GetIndividualByIdByVersionId] @IndividualId, @VersionId";
                Database.ExecuteSqlRaw(strQuery, p_IndividualId, p_VersionId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
        /// <summary>
        /// Calls the _old procedure with the same two arguments as
        /// deprecate_GetIndividualByIdByVersionId. A change to one parameter list has to be copied
        /// to the other by hand.
        /// </summary>
        public void deprecate_GetIndividualByIdByVersionId_old(int? IndividualId, string VersionId)
        {
            try
            {
                SqlParameter p_IndividualId = new SqlParameter("@IndividualId", IndividualId == null ? DBNull.Value : (object)IndividualId) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter p_VersionId = new SqlParameter("@VersionId", VersionId == null ? DBNull.Value : (object)VersionId) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = -1 };

                String strQuery = "EXEC [dbo].[deprecate_GetIndividualByIdByVersionId_old] @IndividualId, @VersionId";
                Database.ExecuteSqlRaw(strQuery, p_IndividualId, p_VersionId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends four arguments by position: the credential user id, the credential application
        /// key, a party id and LinkBy. Any null among them becomes SQL NULL.
        /// </summary>
        public void deprecate_GetIndividualByListOfPartyId(int? CredentialUserId, string CredentialApplicationKey, int? PartyId, int? LinkBy)
        {
            try
            {
                SqlParameter p_CredentialUserId = new SqlParameter("@CredentialUserId", CredentialUserId == null ? DBNull.Value : (object)CredentialUserId) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                // CredentialApplicationKey is capped at 40 characters, so a longer key reaches the
                // procedure truncated to its first 40 characters.
                SqlParameter p_CredentialApplicationKey = new SqlParameter("@CredentialApplicationKey", CredentialApplicationKey == null ? DBNull.Value : (object)CredentialApplicationKey) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 40 };
                SqlParameter p_PartyId = new SqlParameter("@PartyId", PartyId == null ? DBNull.Value : (object)PartyId) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                SqlParameter p_LinkBy = new SqlParameter("@LinkBy", LinkBy == null ? DBNull.Value : (object)LinkBy) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };

                String strQuery = "EXEC [dbo].[deprecate_GetIndividualByListOfPartyId] @CredentialUserId, @CredentialApplicationKey, @PartyId, @LinkBy";
                // The command's placeholder order must match the four SqlParameter arguments and
                // the procedure's declared order, or values land in the wrong parameters.
                Database.ExecuteSqlRaw(strQuery, p_CredentialUserId, p_CredentialApplicationKey, p_PartyId, p_LinkBy);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
