/*
 * Wraps a set of SQL Server stored procedures in the dbo schema as typed methods on a partial
 * context that extends RaacContext. Each method turns its arguments into input SqlParameter
 * objects with an explicit DbType and Size, mapping C# null to DBNull, then builds an EXEC
 * statement that names those parameters. The two void methods run their procedure synchronously
 * through Database.ExecuteSqlRaw and read nothing back. The Async methods run theirs through
 * FromSqlRaw on a private DbSet of the matching result type and collect the rows into a List. Any
 * exception is rethrown to the caller, so a failed call returns no list at all. Calls need no
 * particular order, but as with any EF Core context, two of them should not run at once on the
 * same instance.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;

namespace MileTra.Model.Raac
{
    public partial class RaacSpContext : RaacContext
    {


        /// <summary>
        /// Result sets for the query procedures; each is used only as the source of FromSqlRaw in
        /// its matching method below, and since they are private, callers can reach these row types
        /// only through those methods.
        /// </summary>
        private DbSet<AL_StatusResult> AL_Status { get; set; }
        private DbSet<AM_FormatPermissionDetailsResult> AM_FormatPermissionDetails { get; set; }
        private DbSet<AM_GetOOBKeyStatusResult> AM_GetOOBKeyStatus { get; set; }
        private DbSet<AM_GetPermissionsResult> AM_GetPermissions { get; set; }
        private DbSet<AM_GetPermissionSetResult> AM_GetPermissionSet { get; set; }
        private DbSet<AM_GetRoleAttributesResult> AM_GetRoleAttributes { get; set; }
        private DbSet<AM_GetUserByCredentialResult> AM_GetUserByCredential { get; set; }
        private DbSet<AM_GetUsersByRoleResult> AM_GetUsersByRole { get; set; }
        /// <summary>
        /// Records one activity entry by passing a process id, the caller's credential details and
        /// a set of web-request fields to AL_LogActivity, all as text except the Guid. It blocks
        /// until the procedure finishes and returns nothing, so a caller learns of a failure only
        /// through the exception.
        /// </summary>
        public void AL_LogActivity(Guid? ProcessID, string User_Id, string CredentialIssuer, string Credential, string CredentialStartDate, string CredentialEndDate, string ProgramCode, string Reason, string s_datetime, string c_ip, string s_sitename, string s_computername, string s_ip, string s_port, string cs_method, string cs_uri_stem, string cs_uri_query, string cs_version, string cs_host, string cs_user_agent, string cs_referer)
        {
            try
            {
                 // A Guid? with no value becomes DBNull, because a parameter whose Value is a C#
                 // null is treated as having no value rather than as SQL NULL. Size 16 is the byte
                 // width of a uniqueidentifier.
                 var p_ProcessID = new SqlParameter("@ProcessID", ProcessID.HasValue ? (object)ProcessID.Value : System.DBNull.Value);
                p_ProcessID.Direction = System.Data.ParameterDirection.Input;
                p_ProcessID.DbType = System.Data.DbType.Guid;
                p_ProcessID.Size = 16;
                 // Strings follow the same pattern with ??, so a null argument reaches the
                 // procedure as NULL, while an empty string is still sent as an empty string.
                 var p_User_Id = new SqlParameter("@User_Id", (object)User_Id ?? System.DBNull.Value);
                p_User_Id.Direction = System.Data.ParameterDirection.Input;
                p_User_Id.DbType = System.Data.DbType.String;
                p_User_Id.Size = 256;
                 var p_CredentialIssuer = new SqlParameter("@CredentialIssuer", (object)CredentialIssuer ?? System.DBNull.Value);
                p_CredentialIssuer.Direction = System.Data.ParameterDirection.Input;
                p_CredentialIssuer.DbType = System.Data.DbType.String;
                // Size caps how many characters SqlClient sends for a string input, so a longer
                // issuer is cut to 1024 characters rather than rejected here; most other fields in
                // this method are capped at 256.
                p_CredentialIssuer.Size = 1024;
                 var p_Credential = new SqlParameter("@Credential", (object)Credential ?? System.DBNull.Value);
                p_Credential.Direction = System.Data.ParameterDirection.Input;
                p_Credential.DbType = System.Data.DbType.String;
                p_Credential.Size = 256;
                 // The credential dates are passed as strings, not DateTime, so whatever format
                 // the caller supplies reaches the procedure unchanged and any parsing happens
                 // there.
                 var p_CredentialStartDate = new SqlParameter("@CredentialStartDate", (object)CredentialStartDate ?? System.DBNull.Value);
                p_CredentialStartDate.Direction = System.Data.ParameterDirection.Input;
                p_CredentialStartDate.DbType = System.Data.DbType.String;
                p_CredentialStartDate.Size = 256;
                 var p_CredentialEndDate = new SqlParameter("@CredentialEndDate", (object)CredentialEndDate ?? System.DBNull.Value);
                p_CredentialEndDate.Direction = System.Data.ParameterDirection.Input;
                p_CredentialEndDate.DbType = System.Data.DbType.String;
                p_CredentialEndDate.Size = 256;
                 var p_ProgramCode = new SqlParameter("@ProgramCode", (object)ProgramCode ?? System.DBNull.Value);
                p_ProgramCode.Direction = System.Data.ParameterDirection.Input;
                p_ProgramCode.DbType = System.Data.DbType.String;
                // ProgramCode has the tightest limit in this method: a 20-character code would be
                // sent as its first 15 characters.
                p_ProgramCode.Size = 15;
                 var p_Reason = new SqlParameter("@Reason", (object)Reason ?? System.DBNull.Value);
                p_Reason.Direction = System.Data.ParameterDirection.Input;
                p_Reason.DbType = System.Data.DbType.String;
                p_Reason.Size = 256;
                 var p_s_datetime = new SqlParameter("@s_datetime", (object)s_datetime ?? System.DBNull.Value);
                p_s_datetime.Direction = System.Data.ParameterDirection.Input;
                p_s_datetime.DbType = System.Data.DbType.String;
                p_s_datetime.Size = 256;
                 var p_c_ip = new SqlParameter("@c_ip", (object)c_ip ?? System.DBNull.Value);
                p_c_ip.Direction = System.Data.ParameterDirection.Input;
                p_c_ip.DbType = System.Data.DbType.String;
                p_c_ip.Size = 256;
                 var p_s_sitename = new SqlParameter("@s_sitename", (object)s_sitename ?? System.DBNull.Value);
                p_s_sitename.Direction = System.Data.ParameterDirection.Input;
                p_s_sitename.DbType = System.Data.DbType.String;
                p_s_sitename.Size = 256;
                 var p_s_computername = new SqlParameter("@s_computername", (object)s_computername ?? System.DBNull.Value);
                p_s_computername.Direction = System.Data.ParameterDirection.Input;
                p_s_computername.DbType = System.Data.DbType.String;
                p_s_computername.Size = 256;
                 var p_s_ip = new SqlParameter("@s_ip", (object)s_ip ?? System.DBNull.Value);
                p_s_ip.Direction = System.Data.ParameterDirection.Input;
                p_s_ip.DbType = System.Data.DbType.String;
                p_s_ip.Size = 256;
                 var p_s_port = new SqlParameter("@s_port", (object)s_port ?? System.DBNull.Value);
                p_s_port.Direction = System.Data.ParameterDirection.Input;
                p_s_port.DbType = System.Data.DbType.String;
                p_s_port.Size = 256;
                 var p_cs_method = new SqlParameter("@cs_method", (object)cs_method ?? System.DBNull.Value);
                p_cs_method.Direction = System.Data.ParameterDirection.Input;
                p_cs_method.DbType = System.Data.DbType.String;
                p_cs_method.Size = 256;
                 var p_cs_uri_stem = new SqlParameter("@cs_uri_stem", (object)cs_uri_stem ?? System.DBNull.Value);
                p_cs_uri_stem.Direction = System.Data.ParameterDirection.Input;
                p_cs_uri_stem.DbType = System.Data.DbType.String;
                // The URI stem and query, user agent and referer get 4096 characters each, since
                // these request fields can be far longer than the others; a 5000-character query
                // string, for example, arrives truncated to 4096.
                p_cs_uri_stem.Size = 4096;
                 var p_cs_uri_query = new SqlParameter("@cs_uri_query", (object)cs_uri_query ?? System.DBNull.Value);
                p_cs_uri_query.Direction = System.Data.ParameterDirection.Input;
                p_cs_uri_query.DbType = System.Data.DbType.String;
                p_cs_uri_query.Size = 4096;
                 var p_cs_version = new SqlParameter("@cs_version", (object)cs_version ?? System.DBNull.Value);
                p_cs_version.Direction = System.Data.ParameterDirection.Input;
                p_cs_version.DbType = System.Data.DbType.String;
                p_cs_version.Size = 256;
                 var p_cs_host = new SqlParameter("@cs_host", (object)cs_host ?? System.DBNull.Value);
                p_cs_host.Direction = System.Data.ParameterDirection.Input;
                p_cs_host.DbType = System.Data.DbType.String;
                p_cs_host.Size = 256;
                 var p_cs_user_agent = new SqlParameter("@cs_user_agent", (object)cs_user_agent ?? System.DBNull.Value);
                p_cs_user_agent.Direction = System.Data.ParameterDirection.Input;
                p_cs_user_agent.DbType = System.Data.DbType.String;
                p_cs_user_agent.Size = 4096;
                 var p_cs_referer = new SqlParameter("@cs_referer", (object)cs_referer ?? System.DBNull.Value);
                p_cs_referer.Direction = System.Data.ParameterDirection.Input;
                p_cs_referer.DbType = System.Data.DbType.String;
                p_cs_referer.Size = 4096;
                // EXEC passes arguments by position, so the order of names in this string must
                // match the parameter order that AL_LogActivity declares; the SqlParameter objects
                // themselves bind to the @ placeholders by name.
                var sqlQuery = "EXEC [dbo].[AL_LogActivity] @ProcessID, @User_Id, @CredentialIssuer, @Credential, @CredentialStartDate, @CredentialEndDate, @ProgramCode, @Reason, @s_datetime, @c_ip, @s_sitename, @s_computername, @s_ip, @s_port, @cs_method, @cs_uri_stem, @cs_uri_query, @cs_version, @cs_host, @cs_user_agent, @cs_referer";

                // ExecuteSqlRaw runs the statement synchronously on the context's connection, and
                // its return value, the affected-row count, is discarded.
                Database.ExecuteSqlRaw(sqlQuery, p_ProcessID, p_User_Id, p_CredentialIssuer, p_Credential, p_CredentialStartDate, p_CredentialEndDate, p_ProgramCode, p_Reason, p_s_datetime, p_c_ip, p_s_sitename, p_s_computername, p_s_ip, p_s_port, p_cs_method, p_cs_uri_stem, p_cs_uri_query, p_cs_version, p_cs_host, p_cs_user_agent, p_cs_referer);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Runs AL_Status with no arguments and returns every row it yields as an AL_StatusResult,
        /// or an empty list when it yields none.
        /// </summary>
        public async Task<List<AL_StatusResult>> AL_StatusAsync()
        {
            // Placeholder only; a successful query replaces it, and every failure leaves through
            // the catch, so this instance itself is never returned.
            List<AL_StatusResult> lst = new List<AL_StatusResult>();

            try
            {


                var sqlQuery = "EXEC [dbo].[AL_Status] ";

                // EF Core cannot compose further LINQ over an EXEC, so the rows are collected with
                // ToListAsync directly; adding a Where or OrderBy first would make EF fail when it
                // tries to wrap the SQL. The result columns must also match the properties mapped
                // on AL_StatusResult.
                lst = await AL_Status.FromSqlRaw<AL_StatusResult>(sqlQuery).ToListAsync();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }
        /// <summary>
        /// Calls AM_BindCredential with a process id, a numeric user id and an issuer/credential
        /// pair; like AL_LogActivity, it returns nothing and blocks until the procedure completes.
        /// </summary>
        public void AM_BindCredential(Guid? ProcessId, int? UserId, string Issuer, string Credential)
        {
            try
            {
                 var p_ProcessId = new SqlParameter("@ProcessId", ProcessId.HasValue ? (object)ProcessId.Value : System.DBNull.Value);
                p_ProcessId.Direction = System.Data.ParameterDirection.Input;
                p_ProcessId.DbType = System.Data.DbType.Guid;
                p_ProcessId.Size = 16;
                 // Int? follows the same pattern as Guid?: no value sends NULL, and otherwise the
                 // value is sent as a 4-byte int.
                 var p_UserId = new SqlParameter("@UserId", UserId.HasValue ? (object)UserId.Value : System.DBNull.Value);
                p_UserId.Direction = System.Data.ParameterDirection.Input;
                p_UserId.DbType = System.Data.DbType.Int32;
                p_UserId.Size = 4;
                 var p_Issuer = new SqlParameter("@Issuer", (object)Issuer ?? System.DBNull.Value);
                p_Issuer.Direction = System.Data.ParameterDirection.Input;
                p_Issuer.DbType = System.Data.DbType.String;
                // Issuer and credential use the same 1024 and 256 caps here as in AL_LogActivity
                // and AM_GetUserByCredential, so a long value is cut at the same length whichever
                // of these methods sends it.
                p_Issuer.Size = 1024;
                 var p_Credential = new SqlParameter("@Credential", (object)Credential ?? System.DBNull.Value);
                p_Credential.Direction = System.Data.ParameterDirection.Input;
                p_Credential.DbType = System.Data.DbType.String;
                p_Credential.Size = 256;
                // Parameter order follows AM_BindCredential's declared order for the same
                // positional reason as in AL_LogActivity.
                var sqlQuery = "EXEC [dbo].[AM_BindCredential] @ProcessId, @UserId, @Issuer, @Credential";

                Database.ExecuteSqlRaw(sqlQuery, p_ProcessId, p_UserId, p_Issuer, p_Credential);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Sends an XML string with a process id to AM_FormatPermissionDetails and returns the rows
        /// it produces.
        /// </summary>
        public async Task<List<AM_FormatPermissionDetailsResult>> AM_FormatPermissionDetailsAsync(Guid? ProcessID, string xml)
        {
            List<AM_FormatPermissionDetailsResult> lst = new List<AM_FormatPermissionDetailsResult>();

            try
            {
                 var p_ProcessID = new SqlParameter("@ProcessID", ProcessID.HasValue ? (object)ProcessID.Value : System.DBNull.Value);
                p_ProcessID.Direction = System.Data.ParameterDirection.Input;
                p_ProcessID.DbType = System.Data.DbType.Guid;
                p_ProcessID.Size = 16;
                 var p_xml = new SqlParameter("@xml", (object)xml ?? System.DBNull.Value);
                p_xml.Direction = System.Data.ParameterDirection.Input;
                // DbType.Xml with Size -1 sends the value as an unbounded xml parameter, so the
                // whole string is passed without truncation; if it is not well-formed XML, SQL
                // Server rejects the conversion and the exception reaches the caller.
                p_xml.DbType = System.Data.DbType.Xml;
                p_xml.Size = -1;
                var sqlQuery = "EXEC [dbo].[AM_FormatPermissionDetails] @ProcessID, @xml";

                // Unlike the parameterless queries, this passes its SqlParameter objects after the
                // SQL text, and FromSqlRaw binds them by name to the placeholders in sqlQuery.
                lst = await AM_FormatPermissionDetails.FromSqlRaw<AM_FormatPermissionDetailsResult>(sqlQuery , p_ProcessID, p_xml).ToListAsync();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }
        /// <summary>
        /// Looks up status rows for a Guid reference number and an OOBKey string through
        /// AM_GetOOBKeyStatus; a null reference number is sent as SQL NULL.
        /// </summary>
        public async Task<List<AM_GetOOBKeyStatusResult>> AM_GetOOBKeyStatusAsync(Guid? TicketReferenceNumber, string OOBKey)
        {
            List<AM_GetOOBKeyStatusResult> lst = new List<AM_GetOOBKeyStatusResult>();

            try
            {
                 var p_TicketReferenceNumber = new SqlParameter("@TicketReferenceNumber", TicketReferenceNumber.HasValue ? (object)TicketReferenceNumber.Value : System.DBNull.Value);
                p_TicketReferenceNumber.Direction = System.Data.ParameterDirection.Input;
                p_TicketReferenceNumber.DbType = System.Data.DbType.Guid;
                p_TicketReferenceNumber.Size = 16;
                 // OOBKey is treated like any other string input: null becomes NULL, and anything
                 // past 256 characters is cut off before it is sent.
                 var p_OOBKey = new SqlParameter("@OOBKey", (object)OOBKey ?? System.DBNull.Value);
                p_OOBKey.Direction = System.Data.ParameterDirection.Input;
                p_OOBKey.DbType = System.Data.DbType.String;
                p_OOBKey.Size = 256;
                var sqlQuery = "EXEC [dbo].[AM_GetOOBKeyStatus] @TicketReferenceNumber, @OOBKey";

                lst = await AM_GetOOBKeyStatus.FromSqlRaw<AM_GetOOBKeyStatusResult>(sqlQuery , p_TicketReferenceNumber, p_OOBKey).ToListAsync();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }
        /// <summary>
        /// AM_GetPermissions and AM_GetPermissionSet take the same two arguments with the same
        /// 256-character caps, but they call separate procedures and map onto different row types.
        /// </summary>
        public async Task<List<AM_GetPermissionsResult>> AM_GetPermissionsAsync(string Account_Name, string Access_Authorization_Key)
        {
            List<AM_GetPermissionsResult> lst = new List<AM_GetPermissionsResult>();

            try
            {
                 var p_Account_Name = new SqlParameter("@Account_Name", (object)Account_Name ?? System.DBNull.Value);
                p_Account_Name.Direction = System.Data.ParameterDirection.Input;
                p_Account_Name.DbType = System.Data.DbType.String;
                p_Account_Name.Size = 256;
                 var p_Access_Authorization_Key = new SqlParameter("@Access_Authorization_Key", (object)Access_Authorization_Key ?? System.DBNull.Value);
                p_Access_Authorization_Key.Direction = System.Data.ParameterDirection.Input;
                p_Access_Authorization_Key.DbType = System.Data.DbType.String;
                p_Access_Authorization_Key.Size = 256;
                var sqlQuery = "EXEC [dbo].[AM_GetPermissions] @Account_Name, @Access_Authorization_Key";

                // Each call runs the procedure afresh and returns a new list, so no result is
                // cached between calls.
                lst = await AM_GetPermissions.FromSqlRaw<AM_GetPermissionsResult>(sqlQuery , p_Account_Name, p_Access_Authorization_Key).ToListAsync();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }
        /// <summary>
        /// Same inputs as AM_GetPermissionsAsync, sent to AM_GetPermissionSet and mapped onto
        /// AM_GetPermissionSetResult.
        /// </summary>
        public async Task<List<AM_GetPermissionSetResult>> AM_GetPermissionSetAsync(string Account_Name, string Access_Authorization_Key)
        {
            List<AM_GetPermissionSetResult> lst = new List<AM_GetPermissionSetResult>();

            try
            {
                 var p_Account_Name = new SqlParameter("@Account_Name", (object)Account_Name ?? System.DBNull.Value);
                p_Account_Name.Direction = System.Data.ParameterDirection.Input;
                p_Account_Name.DbType = System.Data.DbType.String;
                p_Account_Name.Size = 256;
                 var p_Access_Authorization_Key = new SqlParameter("@Access_Authorization_Key", (object)Access_Authorization_Key ?? System.DBNull.Value);
                p_Access_Authorization_Key.Direction = System.Data.ParameterDirection.Input;
                p_Access_Authorization_Key.DbType = System.Data.DbType.String;
                p_Access_Authorization_Key.Size = 256;
                var sqlQuery = "EXEC [dbo].[AM_GetPermissionSet] @Account_Name, @Access_Authorization_Key";

                lst = await AM_GetPermissionSet.FromSqlRaw<AM_GetPermissionSetResult>(sqlQuery , p_Account_Name, p_Access_Authorization_Key).ToListAsync();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }
        /// <summary>
        /// Parameterless query that returns every row AM_GetRoleAttributes yields.
        /// </summary>
        public async Task<List<AM_GetRoleAttributesResult>> AM_GetRoleAttributesAsync()
        {
            List<AM_GetRoleAttributesResult> lst = new List<AM_GetRoleAttributesResult>();

            try
            {


                // The trailing space after the procedure name is harmless; with no arguments, the
                // EXEC has nothing to bind.
                var sqlQuery = "EXEC [dbo].[AM_GetRoleAttributes] ";

                lst = await AM_GetRoleAttributes.FromSqlRaw<AM_GetRoleAttributesResult>(sqlQuery).ToListAsync();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }
        /// <summary>
        /// Returns the rows AM_GetUserByCredential yields for an issuer/credential pair; the method
        /// does not enforce a single match, so callers must handle an empty list or several rows
        /// themselves.
        /// </summary>
        public async Task<List<AM_GetUserByCredentialResult>> AM_GetUserByCredentialAsync(string Issuer, string Credential)
        {
            List<AM_GetUserByCredentialResult> lst = new List<AM_GetUserByCredentialResult>();

            try
            {
                 var p_Issuer = new SqlParameter("@Issuer", (object)Issuer ?? System.DBNull.Value);
                p_Issuer.Direction = System.Data.ParameterDirection.Input;
                p_Issuer.DbType = System.Data.DbType.String;
                p_Issuer.Size = 1024;
                 var p_Credential = new SqlParameter("@Credential", (object)Credential ?? System.DBNull.Value);
                p_Credential.Direction = System.Data.ParameterDirection.Input;
                p_Credential.DbType = System.Data.DbType.String;
                p_Credential.Size = 256;
                var sqlQuery = "EXEC [dbo].[AM_GetUserByCredential] @Issuer, @Credential";

                // The result is mapped onto AM_GetUserByCredentialResult, so its properties must
                // line up with the column names the procedure returns.
                lst = await AM_GetUserByCredential.FromSqlRaw<AM_GetUserByCredentialResult>(sqlQuery , p_Issuer, p_Credential).ToListAsync();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }
        /// <summary>
        /// Lists the rows AM_GetUsersByRole returns for an authorization key and a role name.
        /// </summary>
        public async Task<List<AM_GetUsersByRoleResult>> AM_GetUsersByRoleAsync(string Access_Authorization_Key, string Role)
        {
            List<AM_GetUsersByRoleResult> lst = new List<AM_GetUsersByRoleResult>();

            try
            {
                 var p_Access_Authorization_Key = new SqlParameter("@Access_Authorization_Key", (object)Access_Authorization_Key ?? System.DBNull.Value);
                p_Access_Authorization_Key.Direction = System.Data.ParameterDirection.Input;
                p_Access_Authorization_Key.DbType = System.Data.DbType.String;
                p_Access_Authorization_Key.Size = 256;
                 var p_Role = new SqlParameter("@Role", (object)Role ?? System.DBNull.Value);
                p_Role.Direction = System.Data.ParameterDirection.Input;
                p_Role.DbType = System.Data.DbType.String;
                // Role is capped at 50 characters, so a longer role name reaches the procedure
                // truncated to its first 50 characters.
                p_Role.Size = 50;
                var sqlQuery = "EXEC [dbo].[AM_GetUsersByRole] @Access_Authorization_Key, @Role";

                lst = await AM_GetUsersByRole.FromSqlRaw<AM_GetUsersByRoleResult>(sqlQuery , p_Access_Authorization_Key, p_Role).ToListAsync();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached only after ToListAsync has completed, so the list returned is the one built
            // from the procedure's rows, and it is empty when the procedure yields none.
            return lst;
        }

    }

}
