/*
 * Adds typed wrappers to the MDR EF Core context that run SQL Server stored procedures by name.
 * Each wrapper turns its nullable arguments into input SqlParameters and builds an EXEC statement
 * whose placeholders follow the procedure's parameter order. Wrappers that return rows read them
 * through one of the private DbSet properties with FromSqlRaw and ToListAsync, so each result type
 * must match the columns its procedure returns. The other wrappers run synchronously through
 * Database.ExecuteSqlRaw and return nothing. Any exception is caught and thrown again to the
 * caller.
 */
namespace MileTra.Model.Mdr
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.Data.SqlClient;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using MileTra.Model.EfCore.Mdr;

    public partial class MdrSpContext : MdrContext
    {
        /// <summary>
        /// These sets carry no access modifier, so they are private. They exist to give FromSqlRaw
        /// a mapped row type for each row-returning procedure. Each of the seven is read by exactly
        /// one async method below.
        /// </summary>
        DbSet<deprecate_GetOrganizationByListOfPartyIdResult> deprecate_GetOrganizationByListOfPartyId { get; set; }
        DbSet<deprecate_GetOrganizationListByIndividualIdResult> deprecate_GetOrganizationListByIndividualId { get; set; }
        DbSet<deprecate_GetOrganizationListByIndividualId_PITResult> deprecate_GetOrganizationListByIndividualId_PIT { get; set; }
        DbSet<deprecate_GetOrgInfoFromPermissionXMLResult> deprecate_GetOrgInfoFromPermissionXML { get; set; }
        DbSet<deprecate_GetParentOrgListResult> deprecate_GetParentOrgList { get; set; }
        DbSet<deprecate_GetParentOrgListByChildIdResult> deprecate_GetParentOrgListByChildId { get; set; }
        DbSet<deprecate_GetPermitListBYFacilityIDByDateResult> deprecate_GetPermitListBYFacilityIDByDate { get; set; }

        /// <summary>
        /// Runs the procedure for one organization as of a given date and returns nothing, so the
        /// caller sees only whether it threw.
        /// </summary>
        public void deprecate_GetOrganizationByIDByDate_PIT(int? orgId, DateTime? asatdate)
        {
            try
            {

                // When the argument is null, the value becomes DBNull.Value rather than null. A
                // SqlParameter with a null Value is not sent at all, while DBNull sends an
                // explicit SQL NULL. Size 4 is the byte width of an Int32.
                SqlParameter p_orgId = new SqlParameter("@orgId", orgId ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.DateTime, Size = 8 };

                // EXEC binds arguments by position, so the placeholder order must match the
                // procedure's declared parameter order. The placeholder names only link each slot
                // to the SqlParameter objects passed below.
                string sqlQuery = "EXEC [dbo].[deprecate_GetOrganizationByIDByDate_PIT] @orgId, @asatdate";

                // ExecuteSqlRaw blocks the calling thread and returns an affected-row count, which
                // is not kept here.
                Database.ExecuteSqlRaw(sqlQuery, p_orgId, p_asatdate);

            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Same pattern as the date variant above, except the second argument is a version
        /// identifier sent as text.
        /// </summary>
        public void deprecate_GetOrganizationByIdByVersionId(int? OrgId, string VersionId)
        {
            try
            {

                SqlParameter p_OrgId = new SqlParameter("@OrgId", OrgId ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                // Size -1 sends the string as nvarchar(max), so a version identifier of any length
                // passes without being cut.
                SqlParameter p_VersionId = new SqlParameter("@VersionId", VersionId ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = -1 };

                string sqlQuery = "EXEC [dbo].[deprecate_GetOrganizationByIdByVersionId] @OrgId, @VersionId";

                Database.ExecuteSqlRaw(sqlQuery, p_OrgId, p_VersionId);

            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Passes caller credentials plus a list of party ids in a single string, and returns the
        /// rows the procedure produces.
        /// </summary>
        public async Task<List<deprecate_GetOrganizationByListOfPartyIdResult>> deprecate_GetOrganizationByListOfPartyIdAsync(Int32? CredentialUserId, String CredentialApplicationKey, String ListOfPartyId)
        {
            // The list starts empty and is replaced only when the query completes. If the
            // procedure returns no rows, the caller gets an empty list rather than null.
            List<deprecate_GetOrganizationByListOfPartyIdResult> lst = new List<deprecate_GetOrganizationByListOfPartyIdResult>();
            try
            {

                SqlParameter p_CredentialUserId = new SqlParameter("@CredentialUserId", CredentialUserId ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                // Size 40 caps the key at 40 characters, and SqlClient truncates a longer input
                // value to that size before sending it.
                SqlParameter p_CredentialApplicationKey = new SqlParameter("@CredentialApplicationKey", CredentialApplicationKey ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 40 };
                // The whole list travels as one nvarchar(max) value. Any splitting of that value
                // happens inside the procedure, not in this method.
                SqlParameter p_ListOfPartyId = new SqlParameter("@ListOfPartyId", ListOfPartyId ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = -1 };

                string sqlQuery = "EXEC [dbo].[deprecate_GetOrganizationByListOfPartyId] @CredentialUserId, @CredentialApplicationKey, @ListOfPartyId";
                // EF Core cannot compose further LINQ operators over an EXEC statement, so the
                // results are materialized directly with ToListAsync. Adding a Where or OrderBy
                // before it would make the query fail.
                lst = await deprecate_GetOrganizationByListOfPartyId.FromSqlRaw(sqlQuery, p_CredentialUserId, p_CredentialApplicationKey, p_ListOfPartyId).ToListAsync();
            }
            catch(Exception ex)
            {
                throw ex;
            }

            return lst;

        }


        /// <summary>
        /// Takes the same credentials as the list variant above, but a single party id, and runs
        /// without reading any rows.
        /// </summary>
        public void deprecate_GetOrganizationByPartyId(Int32? CredentialUserId, String CredentialApplicationKey, Int32? PartyId)
        {
            try
            {

                SqlParameter p_CredentialUserId = new SqlParameter("@CredentialUserId", CredentialUserId ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter p_CredentialApplicationKey = new SqlParameter("@CredentialApplicationKey", CredentialApplicationKey ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 40 };
                SqlParameter p_PartyId = new SqlParameter("@PartyId", PartyId ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };

                string sqlQuery = "EXEC [dbo].[deprecate_GetOrganizationByPartyId] @CredentialUserId, @CredentialApplicationKey, @PartyId";

                Database.ExecuteSqlRaw(sqlQuery, p_CredentialUserId, p_CredentialApplicationKey, p_PartyId);

            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Fetches the organizations linked to one individual. A null id reaches the procedure as
        /// SQL NULL.
        /// </summary>
        public async Task<List<deprecate_GetOrganizationListByIndividualIdResult>> deprecate_GetOrganizationListByIndividualIdAsync(Int32? IndividualId)
        {
            List<deprecate_GetOrganizationListByIndividualIdResult> lst = new List<deprecate_GetOrganizationListByIndividualIdResult>();
            try
            {

                SqlParameter p_IndividualId = new SqlParameter("@IndividualId", IndividualId ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };

                string sqlQuery = "EXEC [dbo].[deprecate_GetOrganizationListByIndividualId] @IndividualId";
                // Each returned row is mapped onto the result type by column name, so a column the
                // procedure drops or renames breaks this mapping.
                lst = await deprecate_GetOrganizationListByIndividualId.FromSqlRaw(sqlQuery, p_IndividualId).ToListAsync();
            }
            catch(Exception ex)
            {
                throw ex;
            }

            return lst;

        }


        /// <summary>
        /// Point-in-time form of the method above. The extra date is passed through unchanged for
        /// the procedure to filter on.
        /// </summary>
        public async Task<List<deprecate_GetOrganizationListByIndividualId_PITResult>> deprecate_GetOrganizationListByIndividualId_PITAsync(Int32? IndividualId, DateTime? asatdate)
        {
            List<deprecate_GetOrganizationListByIndividualId_PITResult> lst = new List<deprecate_GetOrganizationListByIndividualId_PITResult>();
            try
            {

                SqlParameter p_IndividualId = new SqlParameter("@IndividualId", IndividualId ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                // DbType.DateTime sends the value as SQL datetime with size 8, not datetime2, so
                // the value must fall within the datetime range.
                SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.DateTime, Size = 8 };

                string sqlQuery = "EXEC [dbo].[deprecate_GetOrganizationListByIndividualId_PIT] @IndividualId, @asatdate";
                lst = await deprecate_GetOrganizationListByIndividualId_PIT.FromSqlRaw(sqlQuery, p_IndividualId, p_asatdate).ToListAsync();
            }
            catch(Exception ex)
            {
                throw ex;
            }

            return lst;

        }


        /// <summary>
        /// Looks an organization up by name only, and hands nothing back to the caller.
        /// </summary>
        public void deprecate_GetOrgIDForName(String nm)
        {
            try
            {

                // Names longer than 256 characters are truncated by SqlClient before they are
                // sent.
                SqlParameter p_nm = new SqlParameter("@nm", nm ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };

                string sqlQuery = "EXEC [dbo].[deprecate_GetOrgIDForName] @nm";

                Database.ExecuteSqlRaw(sqlQuery, p_nm);

            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// The business-number argument comes first here, ahead of the name, and that order is
        /// repeated in the EXEC placeholders.
        /// </summary>
        public void deprecate_GetOrgIDForNameAndBN(String bn, String nm)
        {
            try
            {

                SqlParameter p_bn = new SqlParameter("@bn", bn ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                SqlParameter p_nm = new SqlParameter("@nm", nm ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };

                // Swapping bn and nm in this string would pass each value into the other's slot,
                // because EXEC binds them by position.
                string sqlQuery = "EXEC [dbo].[deprecate_GetOrgIDForNameAndBN] @bn, @nm";

                Database.ExecuteSqlRaw(sqlQuery, p_bn, p_nm);

            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Sends raw XML to the procedure and returns the organization rows it extracts.
        /// </summary>
        public async Task<List<deprecate_GetOrgInfoFromPermissionXMLResult>> deprecate_GetOrgInfoFromPermissionXMLAsync(String rawXML)
        {
            List<deprecate_GetOrgInfoFromPermissionXMLResult> lst = new List<deprecate_GetOrgInfoFromPermissionXMLResult>();
            try
            {

                // The XML goes as an nvarchar(max) string rather than the SQL xml type, so the
                // procedure receives it as plain text.
                SqlParameter p_rawXML = new SqlParameter("@rawXML", rawXML ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = -1 };

                string sqlQuery = "EXEC [dbo].[deprecate_GetOrgInfoFromPermissionXML] @rawXML";
                lst = await deprecate_GetOrgInfoFromPermissionXML.FromSqlRaw(sqlQuery, p_rawXML).ToListAsync();
            }
            catch(Exception ex)
            {
                throw ex;
            }

            return lst;

        }


        /// <summary>
        /// Parent-organization counterpart of the point-in-time organization call at the top. It
        /// has the same arguments and also returns nothing.
        /// </summary>
        public void deprecate_GetparentOrganizationByIDByDate_PIT(int? orgId, DateTime? asatdate)
        {
            try
            {

                SqlParameter p_orgId = new SqlParameter("@orgId", orgId ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.DateTime, Size = 8 };

                string sqlQuery = "EXEC [dbo].[deprecate_GetparentOrganizationByIDByDate_PIT] @orgId, @asatdate";

                Database.ExecuteSqlRaw(sqlQuery, p_orgId, p_asatdate);

            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Resolves a parent by name in the context of a child organization id. A null child id is
        /// sent as SQL NULL.
        /// </summary>
        public void deprecate_GetParentOrgIDForName(String nm, Int32? childorg_id)
        {
            try
            {

                SqlParameter p_nm = new SqlParameter("@nm", nm ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                SqlParameter p_childorg_id = new SqlParameter("@childorg_id", childorg_id ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };

                string sqlQuery = "EXEC [dbo].[deprecate_GetParentOrgIDForName] @nm, @childorg_id";

                Database.ExecuteSqlRaw(sqlQuery, p_nm, p_childorg_id);

            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns the parent-organization rows for one organization id.
        /// </summary>
        public async Task<List<deprecate_GetParentOrgListResult>> deprecate_GetParentOrgListAsync(Int32? OrgId)
        {
            List<deprecate_GetParentOrgListResult> lst = new List<deprecate_GetParentOrgListResult>();
            try
            {

                SqlParameter p_OrgId = new SqlParameter("@OrgId", OrgId ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };

                string sqlQuery = "EXEC [dbo].[deprecate_GetParentOrgList] @OrgId";
                // The await yields while SQL Server runs the procedure. The context must not start
                // another operation until this call finishes, because an EF Core context does not
                // support concurrent operations.
                lst = await deprecate_GetParentOrgList.FromSqlRaw(sqlQuery, p_OrgId).ToListAsync();
            }
            catch(Exception ex)
            {
                throw ex;
            }

            return lst;

        }


        /// <summary>
        /// Point-in-time form of the parent list. Unlike the async list method above it, this one
        /// runs synchronously and reads no rows.
        /// </summary>
        public void deprecate_GetParentOrgList_PIT(int? OrgId, DateTime? asatdate)
        {
            try
            {

                SqlParameter p_OrgId = new SqlParameter("@OrgId", OrgId ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.DateTime, Size = 8 };

                string sqlQuery = "EXEC [dbo].[deprecate_GetParentOrgList_PIT] @OrgId, @asatdate";

                Database.ExecuteSqlRaw(sqlQuery, p_OrgId, p_asatdate);

            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Has the same arguments and the same shape as the point-in-time parent list, but targets
        /// a separate procedure.
        /// </summary>
        public void deprecate_GetParentOrgList_PIT_ForBCExtract(int? OrgId, DateTime? asatdate)
        {
            try
            {

                SqlParameter p_OrgId = new SqlParameter("@OrgId", OrgId ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.DateTime, Size = 8 };

                string sqlQuery = "EXEC [dbo].[deprecate_GetParentOrgList_PIT_ForBCExtract] @OrgId, @asatdate";

                Database.ExecuteSqlRaw(sqlQuery, p_OrgId, p_asatdate);

            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Calls yet another procedure with the same two arguments. Only the procedure name in the
        /// EXEC string differs from the two methods above.
        /// </summary>
        public void deprecate_GetParentOrgList_PIT_old(int? OrgId, DateTime? asatdate)
        {
            try
            {

                SqlParameter p_OrgId = new SqlParameter("@OrgId", OrgId ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.DateTime, Size = 8 };

                string sqlQuery = "EXEC [dbo].[deprecate_GetParentOrgList_PIT_old] @OrgId, @asatdate";

                Database.ExecuteSqlRaw(sqlQuery, p_OrgId, p_asatdate);

            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns parent-organization rows keyed by a child id. The parameter name Child_Id must
        /// stay identical in the SqlParameter and the placeholder.
        /// </summary>
        public async Task<List<deprecate_GetParentOrgListByChildIdResult>> deprecate_GetParentOrgListByChildIdAsync(Int32? Child_Id)
        {
            List<deprecate_GetParentOrgListByChildIdResult> lst = new List<deprecate_GetParentOrgListByChildIdResult>();
            try
            {

                SqlParameter p_Child_Id = new SqlParameter("@Child_Id", Child_Id ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };

                string sqlQuery = "EXEC [dbo].[deprecate_GetParentOrgListByChildId] @Child_Id";
                // The rows come back as untracked query results of the mapped type, and the list
                // holds them in the order the procedure returned them.
                lst = await deprecate_GetParentOrgListByChildId.FromSqlRaw(sqlQuery, p_Child_Id).ToListAsync();
            }
            catch(Exception ex)
            {
                throw ex;
            }

            return lst;

        }


        /// <summary>
        /// Returns the permits for a physical asset as of a given date. The asset id is sent under
        /// its own parameter name, not as an organization id.
        /// </summary>
        public async Task<List<deprecate_GetPermitListBYFacilityIDByDateResult>> deprecate_GetPermitListBYFacilityIDByDateAsync(Int32? PhysicalAssetID, DateTime? asatdate)
        {
            List<deprecate_GetPermitListBYFacilityIDByDateResult> lst = new List<deprecate_GetPermitListBYFacilityIDByDateResult>();
            try
            {

                SqlParameter p_PhysicalAssetID = new SqlParameter("@PhysicalAssetID", PhysicalAssetID ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate ?? (object)DBNull.Value) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.DateTime, Size = 8 };

                string sqlQuery = "EXEC [dbo].[deprecate_GetPermitListBYFacilityIDByDate] @PhysicalAssetID, @asatdate";
                // Both parameters are given in the same order as their placeholders, which also
                // matches the procedure's positional binding.
                lst = await deprecate_GetPermitListBYFacilityIDByDate.FromSqlRaw(sqlQuery, p_PhysicalAssetID, p_asatdate).ToListAsync();
            }
            catch(Exception ex)
            {
                throw ex;
            }

            return lst;

        }

    }
}
