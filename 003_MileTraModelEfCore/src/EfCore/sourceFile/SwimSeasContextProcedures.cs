/*
 * Runs a fixed set of SQL Server stored procedures through the shared SwimSeasContext, one async
 * method per procedure. Every method follows the same path. It creates an Int output parameter
 * that receives the procedure's return code, builds one typed input parameter per argument with
 * null sent as SQL NULL, and runs an EXEC statement. It then copies the return code into the
 * caller's optional OutputParameter<int>. Two methods run as non-query commands through
 * Database.ExecuteSqlRawAsync and return an affected-row count; the rest run through the context's
 * SqlQueryAsync and return a list of a procedure-specific result type. The context is the only
 * shared state, and EF Core does not support parallel operations on one DbContext, so calls on one
 * instance should be awaited one at a time.
 */
using MileTra.Model.EfCore.EfCore.Raac;
using MileTra.Model.EfCore.Mdr;
using AL_StatusResult = MileTra.Model.EfCore.EfCore.Raac.AL_StatusResult;
using System;
using System.Data;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;

namespace MileTra.Model.EfCore.SwimSeas
{
    public partial class SwimSeasContextProcedures
    {
        /// <summary>
        /// Context that every procedure call runs against, set once by the constructor and never
        /// replaced. Non-query calls go through its Database facade, and row-returning calls go
        /// through its SqlQueryAsync helper.
        /// </summary>
        private readonly SwimSeasContext _context;

        /// <summary>
        /// Takes the context the wrapper will use for its whole lifetime; nothing is opened or
        /// executed here.
        /// </summary>
        public SwimSeasContextProcedures(SwimSeasContext context)
        {
            // No null check is made, so a missing context surfaces only when the first procedure
            // method is called.
            _context = context;
        }

        /// <summary>
        /// Sends 21 input values plus the return-code slot. Every field other than ProcessID
        /// travels as VarChar text, including the date, port and IP fields, so callers must format
        /// those as strings themselves. The Task result is the row count from ExecuteSqlRawAsync,
        /// not the procedure's return code; the return code reaches the caller only through
        /// returnValue.
        /// </summary>
        public virtual async Task<int> AL_LogActivityAsync(System.Guid? ProcessID, string User_Id, string CredentialIssuer, string Credential, string CredentialStartDate, string CredentialEndDate, string ProgramCode, string Reason, string s_datetime, string c_ip, string s_sitename, string s_computername, string s_ip, string s_port, string cs_method, string cs_uri_stem, string cs_uri_query, string cs_version, string cs_host, string cs_user_agent, string cs_referer, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Output parameter bound to the leading @returnValue in the EXEC text, so SQL Server
            // writes the procedure's RETURN value into it; a procedure that ends without an
            // explicit RETURN yields 0. It is created fresh on each call because a SqlParameter
            // can belong to only one command's parameter collection at a time.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // SqlClient binds these by name to the @ placeholders, so their order in the array
            // does not matter. The placeholder order inside the EXEC string does matter, because
            // EXEC passes them positionally to the procedure's declared parameters.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // Each null argument is replaced by Convert.DBNull so the procedure receives
                    // SQL NULL instead of the parameter being left without a value. For VarChar
                    // parameters, Size caps how much text is transmitted: CredentialIssuer allows
                    // 1024, the URI, user-agent and referer fields 4096, ProgramCode 15, and the
                    // rest 256. For example, a 20-character ProgramCode is cut to its first 15
                    // characters.
                    ParameterName = "ProcessID" ,
                    Value = ProcessID ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id" ,
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "CredentialIssuer" ,
                    Size = 1024,
                    Value = CredentialIssuer ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Credential" ,
                    Size = 256,
                    Value = Credential ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "CredentialStartDate" ,
                    Size = 256,
                    Value = CredentialStartDate ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "CredentialEndDate" ,
                    Size = 256,
                    Value = CredentialEndDate ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ProgramCode" ,
                    Size = 15,
                    Value = ProgramCode ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Reason" ,
                    Size = 256,
                    Value = Reason ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "s_datetime" ,
                    Size = 256,
                    Value = s_datetime ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "c_ip" ,
                    Size = 256,
                    Value = c_ip ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "s_sitename" ,
                    Size = 256,
                    Value = s_sitename ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "s_computername" ,
                    Size = 256,
                    Value = s_computername ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "s_ip" ,
                    Size = 256,
                    Value = s_ip ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "s_port" ,
                    Size = 256,
                    Value = s_port ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_method" ,
                    Size = 256,
                    Value = cs_method ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_uri_stem" ,
                    Size = 4096,
                    Value = cs_uri_stem ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_uri_query" ,
                    Size = 4096,
                    Value = cs_uri_query ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_version" ,
                    Size = 256,
                    Value = cs_version ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_host" ,
                    Size = 256,
                    Value = cs_host ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_user_agent" ,
                    Size = 4096,
                    Value = cs_user_agent ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_referer" ,
                    Size = 4096,
                    Value = cs_referer ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // The statement text is constant and every value travels as a parameter, so caller
            // strings are never spliced into the SQL. The awaited result is the affected-row count
            // reported by the server, and the token lets the caller cancel the command.
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[AL_LogActivity] @ProcessID, @User_Id, @CredentialIssuer, @Credential, @CredentialStartDate, @CredentialEndDate, @ProgramCode, @Reason, @s_datetime, @c_ip, @s_sitename, @s_computername, @s_ip, @s_port, @cs_method, @cs_uri_stem, @cs_uri_query, @cs_version, @cs_host, @cs_user_agent, @cs_referer", sqlParameters, cancellationToken);

            // The return code is read only after the await completes, when SQL Server has
            // delivered it; if the caller passed no OutputParameter, the value is simply dropped.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Hands back the affected-row count, not the procedure's return code.
            return _;
        }

        /// <summary>
        /// Takes no inputs; the only parameter is the return-code slot. Rows are mapped to the
        /// AL_StatusResult type that the using alias pins to the Raac namespace.
        /// </summary>
        public virtual async Task<List<AL_StatusResult>> AL_StatusAsync(OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Same return-code parameter shape as in every other method, built fresh for this
            // call.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // A one-element array, because the procedure is called with no arguments.
            var sqlParameters = new[]
            {
                parameterreturnValue,
            };
            // Runs the procedure as a query and collects its rows into a list of AL_StatusResult.
            var _ = await _context.SqlQueryAsync<AL_StatusResult>("EXEC @returnValue = [dbo].[AL_Status]", sqlParameters, cancellationToken);

            // SQL Server sends the return code after the result rows, so it is copied only once
            // the awaited query has finished.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the row list; an empty list means the procedure produced no rows.
            return _;
        }

        /// <summary>
        /// Returns the procedure's rows as AM_BindCredentialResult. UserId is a nullable int, so
        /// passing null sends SQL NULL rather than 0.
        /// </summary>
        public virtual async Task<List<AM_BindCredentialResult>> AM_BindCredentialAsync(System.Guid? ProcessId, int? UserId, string Issuer, string Credential, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Return-code slot for this call.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Issuer allows up to 1024 characters and Credential up to 256, matching the sizes
            // used for the same fields in AL_LogActivityAsync and AM_GetUserByCredentialAsync.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // The parameter name is spelled ProcessId here to match the @ProcessId
                    // placeholder below; each ParameterName must match its placeholder in the EXEC
                    // text or binding fails.
                    ParameterName = "ProcessId" ,
                    Value = ProcessId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "UserId" ,
                    Value = UserId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Issuer" ,
                    Size = 1024,
                    Value = Issuer ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Credential" ,
                    Size = 256,
                    Value = Credential ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // The four arguments are passed in the fixed order ProcessId, UserId, Issuer,
            // Credential.
            var _ = await _context.SqlQueryAsync<AM_BindCredentialResult>("EXEC @returnValue = [dbo].[AM_BindCredential] @ProcessId, @UserId, @Issuer, @Credential", sqlParameters, cancellationToken);

            // Copied after the query completes; this is skipped when returnValue is null.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the materialised rows.
            return _;
        }

        /// <summary>
        /// Sends a process GUID and an XML document, and returns the rows the procedure produces as
        /// AM_FormatPermissionDetailsResult.
        /// </summary>
        public virtual async Task<List<AM_FormatPermissionDetailsResult>> AM_FormatPermissionDetailsAsync(System.Guid? ProcessID, string xml, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Return-code slot for this call.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Two inputs plus the return code.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // The xml argument is typed SqlDbType.Xml with no Size, so the whole string is
                    // sent and SQL Server parses it as XML; text that is not well-formed is
                    // rejected by the server, not here.
                    ParameterName = "ProcessID" ,
                    Value = ProcessID ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "xml" ,
                    Value = xml ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Xml,
                },
                parameterreturnValue,
            };
            // Arguments are passed as ProcessID then xml.
            var _ = await _context.SqlQueryAsync<AM_FormatPermissionDetailsResult>("EXEC @returnValue = [dbo].[AM_FormatPermissionDetails] @ProcessID, @xml", sqlParameters, cancellationToken);

            // Copied only after the awaited query has returned.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the rows from the procedure.
            return _;
        }

        /// <summary>
        /// Looks up rows by a GUID and a key string, returning AM_GetOOBKeyStatusResult entries.
        /// </summary>
        public virtual async Task<List<AM_GetOOBKeyStatusResult>> AM_GetOOBKeyStatusAsync(System.Guid? TicketReferenceNumber, string OOBKey, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Return-code slot for this call.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // The GUID is sent as UniqueIdentifier and the key as VarChar up to 256 characters.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // A null GUID is sent as SQL NULL.
                    ParameterName = "TicketReferenceNumber" ,
                    Value = TicketReferenceNumber ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "OOBKey" ,
                    Size = 256,
                    Value = OOBKey ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Arguments are passed as TicketReferenceNumber then OOBKey.
            var _ = await _context.SqlQueryAsync<AM_GetOOBKeyStatusResult>("EXEC @returnValue = [dbo].[AM_GetOOBKeyStatus] @TicketReferenceNumber, @OOBKey", sqlParameters, cancellationToken);

            // Copied after completion; skipped when no OutputParameter is supplied.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the rows from the procedure.
            return _;
        }

        /// <summary>
        /// Takes the same two 256-character VarChar inputs as AM_GetPermissionSetAsync; the two
        /// methods differ only in the procedure they call and the row type they map to.
        /// </summary>
        public virtual async Task<List<AM_GetPermissionsResult>> AM_GetPermissionsAsync(string Account_Name, string Access_Authorization_Key, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Return-code slot for this call.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Both values are non-Unicode VarChar, so characters outside the database code page
            // may not survive the trip.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // Null becomes SQL NULL; strings longer than 256 characters are cut to that
                    // size.
                    ParameterName = "Account_Name" ,
                    Size = 256,
                    Value = Account_Name ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Access_Authorization_Key" ,
                    Size = 256,
                    Value = Access_Authorization_Key ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Arguments are passed as Account_Name then Access_Authorization_Key.
            var _ = await _context.SqlQueryAsync<AM_GetPermissionsResult>("EXEC @returnValue = [dbo].[AM_GetPermissions] @Account_Name, @Access_Authorization_Key", sqlParameters, cancellationToken);

            // Copied only after the awaited query has completed.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the rows from the procedure.
            return _;
        }

        /// <summary>
        /// Same inputs as AM_GetPermissionsAsync, but runs AM_GetPermissionSet and maps its rows to
        /// AM_GetPermissionSetResult.
        /// </summary>
        public virtual async Task<List<AM_GetPermissionSetResult>> AM_GetPermissionSetAsync(string Account_Name, string Access_Authorization_Key, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Return-code slot for this call.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Two VarChar inputs plus the return code.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // Null is sent as SQL NULL.
                    ParameterName = "Account_Name" ,
                    Size = 256,
                    Value = Account_Name ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Access_Authorization_Key" ,
                    Size = 256,
                    Value = Access_Authorization_Key ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Arguments are passed in the same order as in AM_GetPermissionsAsync.
            var _ = await _context.SqlQueryAsync<AM_GetPermissionSetResult>("EXEC @returnValue = [dbo].[AM_GetPermissionSet] @Account_Name, @Access_Authorization_Key", sqlParameters, cancellationToken);

            // Copied after completion.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the rows from the procedure.
            return _;
        }

        /// <summary>
        /// Takes no inputs and returns every row the procedure emits as AM_GetRoleAttributesResult.
        /// </summary>
        public virtual async Task<List<AM_GetRoleAttributesResult>> AM_GetRoleAttributesAsync(OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Return-code slot for this call.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Holds only the return-code parameter, because the procedure takes no arguments.
            var sqlParameters = new[]
            {
                parameterreturnValue,
            };
            // Runs the procedure as a query and collects its rows.
            var _ = await _context.SqlQueryAsync<AM_GetRoleAttributesResult>("EXEC @returnValue = [dbo].[AM_GetRoleAttributes]", sqlParameters, cancellationToken);

            // Read only after the rows have been collected.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the rows from the procedure.
            return _;
        }

        /// <summary>
        /// Looks up rows by an issuer and credential pair, using the same sizes as
        /// AM_BindCredentialAsync.
        /// </summary>
        public virtual async Task<List<AM_GetUserByCredentialResult>> AM_GetUserByCredentialAsync(string Issuer, string Credential, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Return-code slot for this call.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Issuer allows 1024 characters and Credential 256.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // Null is sent as SQL NULL.
                    ParameterName = "Issuer" ,
                    Size = 1024,
                    Value = Issuer ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Credential" ,
                    Size = 256,
                    Value = Credential ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Arguments are passed as Issuer then Credential.
            var _ = await _context.SqlQueryAsync<AM_GetUserByCredentialResult>("EXEC @returnValue = [dbo].[AM_GetUserByCredential] @Issuer, @Credential", sqlParameters, cancellationToken);

            // Copied after completion.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the matching rows as a list.
            return _;
        }

        /// <summary>
        /// Returns AM_GetUsersByRoleResult rows for a key and a role. Role is capped at 50
        /// characters, so a longer role name is cut before it reaches the procedure.
        /// </summary>
        public virtual async Task<List<AM_GetUsersByRoleResult>> AM_GetUsersByRoleAsync(string Access_Authorization_Key, string Role, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Return-code slot for this call.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Two VarChar inputs plus the return code.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // Null is sent as SQL NULL.
                    ParameterName = "Access_Authorization_Key" ,
                    Size = 256,
                    Value = Access_Authorization_Key ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Role" ,
                    Size = 50,
                    Value = Role ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Arguments are passed as Access_Authorization_Key then Role.
            var _ = await _context.SqlQueryAsync<AM_GetUsersByRoleResult>("EXEC @returnValue = [dbo].[AM_GetUsersByRole] @Access_Authorization_Key, @Role", sqlParameters, cancellationToken);

            // Copied after completion.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the rows from the procedure.
            return _;
        }

        /// <summary>
        /// Runs as a non-query like AL_LogActivityAsync, so the Task result is the affected-row
        /// count, and success or failure codes come only through returnValue. The role here allows
        /// 80 characters, unlike the 50 used for Role and RoleCode elsewhere in this class.
        /// </summary>
        public virtual async Task<int> AM_GrantPermissionAsync(string email, string role, int? orgId, int? facId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Return-code slot for this call.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Four inputs: two VarChar values and two nullable ints.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // The email value is capped at 256 characters; a null orgId or facId below is
                    // sent as SQL NULL rather than 0.
                    ParameterName = "email" ,
                    Size = 256,
                    Value = email ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "role" ,
                    Size = 80,
                    Value = role ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "orgId" ,
                    Value = orgId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "facId" ,
                    Value = facId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Arguments are passed in the order email, role, orgId, facId, and the call returns
            // the server's affected-row count.
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[AM_GrantPermission] @email, @role, @orgId, @facId", sqlParameters, cancellationToken);

            // Copied after the command completes.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Hands back the affected-row count, not the return code.
            return _;
        }

        /// <summary>
        /// Sends a process GUID, a user id, an XML payload and a 50-character role code, and
        /// returns AM_InsertRoleResult rows.
        /// </summary>
        public virtual async Task<List<AM_InsertRoleResult>> AM_InsertRoleAsync(System.Guid? ProcessID, string User_Id, string xml, string RoleCode, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Return-code slot for this call.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Four inputs plus the return code.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // The xml argument below is typed Xml with no Size, like in
                    // AM_FormatPermissionDetailsAsync, so SQL Server validates it as XML.
                    ParameterName = "ProcessID" ,
                    Value = ProcessID ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id" ,
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "xml" ,
                    Value = xml ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Xml,
                },
                new SqlParameter
                {
                    ParameterName = "RoleCode" ,
                    Size = 50,
                    Value = RoleCode ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Arguments are passed in the order ProcessID, User_Id, xml, RoleCode.
            var _ = await _context.SqlQueryAsync<AM_InsertRoleResult>("EXEC @returnValue = [dbo].[AM_InsertRole] @ProcessID, @User_Id, @xml, @RoleCode", sqlParameters, cancellationToken);

            // Copied after completion.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the rows from the procedure.
            return _;
        }

        /// <summary>
        /// Looks up rows by a single key, returning AM_LookupKeyResult entries.
        /// </summary>
        public virtual async Task<List<AM_LookupKeyResult>> AM_LookupKeyAsync(string SWIMKey, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Return-code slot for this call.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // One input plus the return code.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // This is the only input in the class sent as NVarChar, so the key travels as
                    // Unicode and Size 128 counts characters.
                    ParameterName = "SWIMKey" ,
                    Size = 128,
                    Value = SWIMKey ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                parameterreturnValue,
            };
            // Runs the procedure as a query with the key as its only argument.
            var _ = await _context.SqlQueryAsync<AM_LookupKeyResult>("EXEC @returnValue = [dbo].[AM_LookupKey] @SWIMKey", sqlParameters, cancellationToken);

            // Copied after the rows are read.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the rows from the procedure.
            return _;
        }
    }
}
