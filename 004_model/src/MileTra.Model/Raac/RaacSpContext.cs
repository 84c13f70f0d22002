/*
 * Wraps dbo stored procedures as methods on a partial subclass of RaacContext, so callers run them
 * through the same Entity Framework Core context and connection. Methods that return rows build
 * SqlParameter objects, run an EXEC statement through FromSqlRaw on a context set of the matching
 * result type, and buffer the rows with ToListAsync. Methods that return no rows run the statement
 * synchronously with Database.ExecuteSqlRaw. GetImpliedRoleCode instead reads its answer back from
 * an output parameter. Each call builds fresh parameter objects, and the methods share no state
 * beyond the context itself.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace MileTra.Model.Raac
{
    public partial class RaacSpContext : RaacContext
    {
        /// <summary>
        /// Runs GetEntityTree with a user id, an orgids string and a flags integer; any null
        /// argument is sent as SQL NULL, and orgids is passed through unchanged as one value.
        /// </summary>
        public async Task<List<GetEntityTreeResult>> GetEntityTreeAsync(int? userid, string orgids, int? entityFlags)
        {
            // Placeholder that the query result replaces; because the catch rethrows, a failed
            // call never returns it.
            var lst = new List<GetEntityTreeResult>();
            try
            {
                // A SqlParameter whose Value is null counts as not supplied, and the call then
                // fails with a missing-parameter error. Null arguments are therefore mapped to
                // Convert.DBNull to send an explicit SQL NULL. Size 4 is the byte width of an int.
                var p_userid = new Microsoft.Data.SqlClient.SqlParameter("@userid", userid ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                // Size -1 declares the string as nvarchar(max), so long values are not cut short.
                var p_orgids = new Microsoft.Data.SqlClient.SqlParameter("@orgids", orgids ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = -1 };
                var p_entityFlags = new Microsoft.Data.SqlClient.SqlParameter("@entityFlags", entityFlags ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                // The interpolated string has no holes, so argument values reach the server only
                // through the parameter objects. EXEC binds them to the procedure by position, so
                // this order has to follow the procedure's declared parameter order.
                var sqlQuery = $"EXEC [dbo].[GetEntityTree] @userid, @orgids, @entityFlags";
                // FromSqlRaw maps returned columns onto GetEntityTreeResult properties by name,
                // and ToListAsync runs the command and reads every row before returning; no rows
                // gives an empty list.
                lst = await GetEntityTree.FromSqlRaw(sqlQuery, p_userid, p_orgids, p_entityFlags).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Same call shape as GetEntityTreeAsync but runs GetEntityTree_test and maps rows onto
        /// GetEntityTree_testResult; a parameter change made to one method is not carried over to
        /// the other.
        /// </summary>
        public async Task<List<GetEntityTree_testResult>> GetEntityTree_testAsync(int? userid, string orgids, int? entityFlags)
        {
            var lst = new List<GetEntityTree_testResult>();
            try
            {
                var p_userid = new Microsoft.Data.SqlClient.SqlParameter("@userid", userid ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                var p_orgids = new Microsoft.Data.SqlClient.SqlParameter("@orgids", orgids ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = -1 };
                var p_entityFlags = new Microsoft.Data.SqlClient.SqlParameter("@entityFlags", entityFlags ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                var sqlQuery = $"EXEC [dbo].[GetEntityTree_test] @userid, @orgids, @entityFlags";
                lst = await GetEntityTree_test.FromSqlRaw(sqlQuery, p_userid, p_orgids, p_entityFlags).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Here UserId is a string of up to 64 characters, unlike the integer user ids taken by
        /// GetEntityTreeAsync and GrantActiveDirectory.
        /// </summary>
        public async Task<List<GetGrantableRolesResult>> GetGrantableRolesAsync(string UserId, string prgCode, int? OrgId, int? FacId)
        {
            var lst = new List<GetGrantableRolesResult>();
            try
            {
                // Size caps the declared length, so a longer string is cut to 64 characters when
                // sent; prgCode below is capped at 50 the same way.
                var p_UserId = new Microsoft.Data.SqlClient.SqlParameter("@UserId", UserId ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 64 };
                var p_prgCode = new Microsoft.Data.SqlClient.SqlParameter("@prgCode", prgCode ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 50 };
                var p_OrgId = new Microsoft.Data.SqlClient.SqlParameter("@OrgId", OrgId ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                var p_FacId = new Microsoft.Data.SqlClient.SqlParameter("@FacId", FacId ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                var sqlQuery = $"EXEC [dbo].[GetGrantableRoles] @UserId, @prgCode, @OrgId, @FacId";
                lst = await GetGrantableRoles.FromSqlRaw(sqlQuery, p_UserId, p_prgCode, p_OrgId, p_FacId).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Synchronous lookup that returns its result through the ref argument rather than a return
        /// value; whatever the caller passed in ImpliedRole is overwritten once the procedure
        /// finishes.
        /// </summary>
        public void GetImpliedRoleCode(string GrantedRole, ref string ImpliedRole)
        {
            try
            {
                var p_GrantedRole = new Microsoft.Data.SqlClient.SqlParameter("@GrantedRole", GrantedRole ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 50 };
                // Marked Output so the procedure's assignment is written back into this parameter;
                // variable-length output strings need a Size, and 50 bounds the value that can
                // come back.
                var p_ImpliedRole = new Microsoft.Data.SqlClient.SqlParameter("@ImpliedRole", ImpliedRole ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Output, DbType = System.Data.DbType.String, Size = 50 };
                // The OUTPUT keyword in the EXEC text is needed as well; without it the
                // procedure's assignment is not copied back to the parameter.
                var sqlQuery = $"EXEC [dbo].[GetImpliedRoleCode] @GrantedRole, @ImpliedRole OUTPUT";
                // The affected-row count from ExecuteSqlRaw is discarded, and the output value is
                // readable on the parameter only after this call completes.
                Database.ExecuteSqlRaw(sqlQuery, p_GrantedRole, p_ImpliedRole);
                // The as cast turns a DBNull result into null instead of throwing, so a procedure
                // that sets no role gives the caller null.
                ImpliedRole = p_ImpliedRole.Value as string;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Email is sent as up to 256 characters; nothing here checks the row count, so the list
        /// may hold zero, one or several matches.
        /// </summary>
        public async Task<List<GetIndividualByEmailResult>> GetIndividualByEmailAsync(string Email)
        {
            var lst = new List<GetIndividualByEmailResult>();
            try
            {
                var p_Email = new Microsoft.Data.SqlClient.SqlParameter("@Email", Email ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                var sqlQuery = $"EXEC [dbo].[GetIndividualByEmail] @Email";
                lst = await GetIndividualByEmail.FromSqlRaw(sqlQuery, p_Email).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// SWIMKey is passed through unchanged, capped at 128 characters, and the rows come back as
        /// GetOOBDetailsResult objects.
        /// </summary>
        public async Task<List<GetOOBDetailsResult>> GetOOBDetailsAsync(string SWIMKey)
        {
            var lst = new List<GetOOBDetailsResult>();
            try
            {
                var p_SWIMKey = new Microsoft.Data.SqlClient.SqlParameter("@SWIMKey", SWIMKey ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 128 };
                var sqlQuery = $"EXEC [dbo].[GetOOBDetails] @SWIMKey";
                lst = await GetOOBDetails.FromSqlRaw(sqlQuery, p_SWIMKey).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// IncludePrivateRoles is an integer rather than a bool, so the procedure decides which
        /// values count as true; null is sent as SQL NULL.
        /// </summary>
        public async Task<List<GetRoleSchemaResult>> GetRoleSchemaAsync(string Access_Authorization_Key, int? IncludePrivateRoles)
        {
            var lst = new List<GetRoleSchemaResult>();
            try
            {
                var p_Access_Authorization_Key = new Microsoft.Data.SqlClient.SqlParameter("@Access_Authorization_Key", Access_Authorization_Key ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                var p_IncludePrivateRoles = new Microsoft.Data.SqlClient.SqlParameter("@IncludePrivateRoles", IncludePrivateRoles ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                var sqlQuery = $"EXEC [dbo].[GetRoleSchema] @Access_Authorization_Key, @IncludePrivateRoles";
                lst = await GetRoleSchema.FromSqlRaw(sqlQuery, p_Access_Authorization_Key, p_IncludePrivateRoles).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// The single integer id goes to GetUserApplications as-is; a null id is not rejected here
        /// but sent as SQL NULL.
        /// </summary>
        public async Task<List<GetUserApplicationsResult>> GetUserApplicationsAsync(int? MDR_Prty_Id)
        {
            var lst = new List<GetUserApplicationsResult>();
            try
            {
                var p_MDR_Prty_Id = new Microsoft.Data.SqlClient.SqlParameter("@MDR_Prty_Id", MDR_Prty_Id ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                var sqlQuery = $"EXEC [dbo].[GetUserApplications] @MDR_Prty_Id";
                lst = await GetUserApplications.FromSqlRaw(sqlQuery, p_MDR_Prty_Id).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Returns a list rather than one object: an unknown partyId gives an empty list, and more
        /// than one matching row is kept as returned.
        /// </summary>
        public async Task<List<GetUserByIdResult>> GetUserByIdAsync(int? partyId)
        {
            var lst = new List<GetUserByIdResult>();
            try
            {
                var p_partyId = new Microsoft.Data.SqlClient.SqlParameter("@partyId", partyId ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                var sqlQuery = $"EXEC [dbo].[GetUserById] @partyId";
                lst = await GetUserById.FromSqlRaw(sqlQuery, p_partyId).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Runs GrantActiveDirectory with an account name, an email and a user id; it returns void,
        /// so a caller learns of failure only through a thrown exception.
        /// </summary>
        public void GrantActiveDirectory(string ntaccount, string email, int? userId)
        {
            try
            {
                var p_ntaccount = new Microsoft.Data.SqlClient.SqlParameter("@ntaccount", ntaccount ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                var p_email = new Microsoft.Data.SqlClient.SqlParameter("@email", email ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                var p_userId = new Microsoft.Data.SqlClient.SqlParameter("@userId", userId ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                var sqlQuery = $"EXEC [dbo].[GrantActiveDirectory] @ntaccount, @email, @userId";
                // Blocks the calling thread until the procedure finishes, unlike the Async query
                // methods.
                Database.ExecuteSqlRaw(sqlQuery, p_ntaccount, p_email, p_userId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Argument handling matches GrantActiveDirectory exactly and only the procedure name
        /// differs; editing one method leaves the other untouched.
        /// </summary>
        public void GrantSSA(string ntaccount, string email, int? userId)
        {
            try
            {
                var p_ntaccount = new Microsoft.Data.SqlClient.SqlParameter("@ntaccount", ntaccount ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                var p_email = new Microsoft.Data.SqlClient.SqlParameter("@email", email ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                var p_userId = new Microsoft.Data.SqlClient.SqlParameter("@userId", userId ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                var sqlQuery = $"EXEC [dbo].[GrantSSA] @ntaccount, @email, @userId";
                Database.ExecuteSqlRaw(sqlQuery, p_ntaccount, p_email, p_userId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends log text, a severity integer and a process Guid to InsertLog; any of the three may
        /// be null and is then sent as SQL NULL.
        /// </summary>
        public void InsertLog(string log, int? severity, Guid? processid)
        {
            try
            {
                // Size -1 makes the log text nvarchar(max), so long messages are not truncated
                // here.
                var p_log = new Microsoft.Data.SqlClient.SqlParameter("@log", log ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = -1 };
                var p_severity = new Microsoft.Data.SqlClient.SqlParameter("@severity", severity ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                // DbType.Guid maps to uniqueidentifier, and Size 16 is its byte width.
                var p_processid = new Microsoft.Data.SqlClient.SqlParameter("@processid", processid ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Guid, Size = 16 };
                var sqlQuery = $"EXEC [dbo].[InsertLog] @log, @severity, @processid";
                Database.ExecuteSqlRaw(sqlQuery, p_log, p_severity, p_processid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends an account name and an authorization key, each capped at 256 characters, with an
        /// optional OrgId, and buffers whatever rows ManageUser returns as ManageUserResult
        /// objects.
        /// </summary>
        public async Task<List<ManageUserResult>> ManageUserAsync(string Account_Name, string Access_Authorization_Key, int? OrgId)
        {
            var lst = new List<ManageUserResult>();
            try
            {
                var p_Account_Name = new Microsoft.Data.SqlClient.SqlParameter("@Account_Name", Account_Name ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                var p_Access_Authorization_Key = new Microsoft.Data.SqlClient.SqlParameter("@Access_Authorization_Key", Access_Authorization_Key ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                var p_OrgId = new Microsoft.Data.SqlClient.SqlParameter("@OrgId", OrgId ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                var sqlQuery = $"EXEC [dbo].[ManageUser] @Account_Name, @Access_Authorization_Key, @OrgId";
                lst = await ManageUser.FromSqlRaw(sqlQuery, p_Account_Name, p_Access_Authorization_Key, p_OrgId).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Synchronous call that reads no rows; ProcessID goes as a uniqueidentifier, User_Id as a
        /// string of up to 256 characters, and the two integer ids follow.
        /// </summary>
        public void MDR_ExpirePartyRelationShip(Guid? ProcessID, string User_Id, int? ObjectId, int? SubjectId)
        {
            try
            {
                var p_ProcessID = new Microsoft.Data.SqlClient.SqlParameter("@ProcessID", ProcessID ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Guid, Size = 16 };
                var p_User_Id = new Microsoft.Data.SqlClient.SqlParameter("@User_Id", User_Id ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                var p_ObjectId = new Microsoft.Data.SqlClient.SqlParameter("@ObjectId", ObjectId ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                var p_SubjectId = new Microsoft.Data.SqlClient.SqlParameter("@SubjectId", SubjectId ?? Convert.DBNull) { Direction = System.Data.ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                // ObjectId precedes SubjectId, so swapping the two arguments at a call site binds
                // them to the wrong procedure parameters without raising any error.
                var sqlQuery = $"EXEC [dbo].[MDR_ExpirePartyRelationShip] @ProcessID, @User_Id, @ObjectId, @SubjectId";
                Database.ExecuteSqlRaw(sqlQuery, p_ProcessID, p_User_Id, p_ObjectId, p_SubjectId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
