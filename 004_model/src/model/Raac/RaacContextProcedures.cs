/*
 * Wraps stored procedures in SQL Server's [dbo] schema as async C# methods, all running on one EF
 * Core context held in a single field. Each method follows the same path: it builds a new output
 * SqlParameter for the integer return status, then builds typed input parameters from its
 * arguments, turning null into DBNull. It runs an EXEC batch that assigns the procedure's status
 * to @returnValue and, after the await, copies that status into the caller's optional
 * OutputParameter. Most methods read the result set into a typed array through the context's
 * SqlQueryAsync. Five (AM_GrantPermission, GetImpliedRoleCode, GrantActiveDirectory, GrantSSA,
 * InsertLog) call Database.ExecuteSqlRawAsync instead and return the affected-row count. The class
 * keeps no state between calls apart from the context, so it does not impose any order of calls
 * itself.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using System;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using MileTra.Model.EfCore.EfCore.Raac;
using GenerateOOBKeyResult = MileTra.Model.Raac.RaacSpContext.GenerateOOBKeyResult;
using TM_ResolveTicketResult = MileTra.Model.Raac.RaacSpContext.TM_ResolveTicketResult;

namespace MileTra.Model.Raac
{
    public partial class RaacContextProcedures
    {
        /// <summary>
        /// This field is the class's only state: the context every method uses to reach the
        /// database, through its SqlQueryAsync method for calls that return rows or through
        /// Database.ExecuteSqlRawAsync for calls that return a count. It is readonly, so one
        /// RaacContextProcedures instance stays tied to one context for its whole life and uses
        /// whatever connection that context is set up with.
        /// </summary>
        private readonly RaacContext _context;

        /// <summary>
        /// Nothing is checked here, so a null context is accepted and only fails once a procedure
        /// method tries to use it.
        /// </summary>
        public RaacContextProcedures(RaacContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Passes twenty-one values to [dbo].[AL_LogActivity] and returns its result rows as
        /// AL_LogActivityResult objects. Nothing is checked on the C# side: a null argument becomes
        /// SQL NULL, and an empty string stays an empty string. Every value after ProcessID is sent
        /// as VarChar text, including CredentialStartDate, CredentialEndDate, s_datetime and
        /// s_port. The caller therefore chooses how those are formatted, and the procedure receives
        /// strings rather than dates or numbers.
        /// </summary>
        public async Task<AL_LogActivityResult[]> AL_LogActivityAsync(Guid? ProcessID, string User_Id, string CredentialIssuer, string Credential, string CredentialStartDate, string CredentialEndDate, string ProgramCode, string Reason, string s_datetime, string c_ip, string s_sitename, string s_computername, string s_ip, string s_port, string cs_method, string cs_uri_stem, string cs_uri_query, string cs_version, string cs_host, string cs_user_agent, string cs_referer, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Built apart from the inputs and kept in a local because it has to be read back after
            // the call. Direction Output lets SqlClient carry the value set by 'EXEC @returnValue
            // = ...' back into this object's Value. Int with no Size is enough because a
            // procedure's return status is an integer. The same instance is also placed at the end
            // of the array below, and that shared reference is what lets the read after the await
            // see the server's value.
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            // A new array of new SqlParameter objects is built on every call. A SqlParameter can
            // belong to only one SqlParameterCollection at a time, so sharing instances between
            // calls risks an ArgumentException. Array order does not control binding: SqlClient
            // matches each entry to the @name in the EXEC text by ParameterName. The order of the
            // names in that text is what lines the values up with the procedure's own parameter
            // list.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Boxing a Guid? that has a value yields a boxed Guid, so the cast to object
                    // only gives both branches of the conditional a common type. A null argument
                    // is replaced with DBNull.Value because SqlClient reports a parameter whose
                    // Value is null as not supplied, and the batch would then fail instead of
                    // passing NULL.
                    ParameterName = "ProcessID",
                    Value = ProcessID.HasValue ? (object)ProcessID : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "CredentialIssuer",
                    Size = 1024,
                    Value = CredentialIssuer ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Credential",
                    Size = 256,
                    Value = Credential ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "CredentialStartDate",
                    Size = 256,
                    Value = CredentialStartDate ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "CredentialEndDate",
                    Size = 256,
                    Value = CredentialEndDate ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ProgramCode",
                    Size = 15,
                    Value = ProgramCode ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Reason",
                    Size = 256,
                    Value = Reason ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "s_datetime",
                    Size = 256,
                    Value = s_datetime ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "c_ip",
                    Size = 256,
                    Value = c_ip ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "s_sitename",
                    Size = 256,
                    Value = s_sitename ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "s_computername",
                    Size = 256,
                    Value = s_computername ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "s_ip",
                    Size = 256,
                    Value = s_ip ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "s_port",
                    Size = 256,
                    Value = s_port ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_method",
                    Size = 256,
                    Value = cs_method ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_uri_stem",
                    Size = 4096,
                    Value = cs_uri_stem ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_uri_query",
                    Size = 4096,
                    Value = cs_uri_query ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_version",
                    Size = 256,
                    Value = cs_version ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_host",
                    Size = 256,
                    Value = cs_host ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_user_agent",
                    Size = 4096,
                    Value = cs_user_agent ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_referer",
                    Size = 4096,
                    Value = cs_referer ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            // The EXEC text lists the twenty-one input names in the procedure's positional order.
            // Inserting or moving a name here shifts every later value onto a different procedure
            // parameter, even though the array still binds by name. The Size values above cap what
            // is sent: SqlClient cuts a longer string to Size characters without an error. For
            // example, a 5000-character user agent reaches the server as its first 4096
            // characters, and a 20-character ProgramCode as its first 15.
            var _ = await _context.SqlQueryAsync<AL_LogActivityResult>("EXEC @returnValue = [dbo].[AL_LogActivity] @ProcessID, @User_Id, @CredentialIssuer, @Credential, @CredentialStartDate, @CredentialEndDate, @ProgramCode, @Reason, @s_datetime, @c_ip, @s_sitename, @s_computername, @s_ip, @s_port, @cs_method, @cs_uri_stem, @cs_uri_query, @cs_version, @cs_host, @cs_user_agent, @cs_referer", sqlParameters, cancellationToken);

            // This runs only after the await, because SqlClient fills output parameters once the
            // result rows have been read; before execution the Value is still null. The
            // null-conditional call skips the copy when the caller passed no OutputParameter,
            // which is the default. If the EXEC throws, control never reaches this line and the
            // caller's holder keeps whatever it held before.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the rows exactly as SqlQueryAsync produced them; the return status reaches
            // the caller only through returnValue and is never part of this array.
            return _;
        }

        /// <summary>
        /// Calls [dbo].[AL_Status] with no inputs, so the caller controls only the cancellation
        /// token and whether the integer return status is captured.
        /// </summary>
        public async Task<AL_StatusResult[]> AL_StatusAsync(OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            // With no inputs, the array holds only the output parameter, but it must still be
            // passed. The EXEC text assigns to @returnValue, and without a parameter of that name
            // the server rejects the batch because the variable is undeclared.
            var sqlParameters = new []
            {
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<AL_StatusResult>("EXEC @returnValue = [dbo].[AL_Status]", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Sends a process GUID, an integer user id and an issuer/credential pair to
        /// [dbo].[AM_BindCredential]. The nullable int is handled the same way as the GUID:
        /// HasValue picks the boxed number, otherwise DBNull is sent. Issuer allows 1024 characters
        /// and Credential 256, and longer strings are cut to those lengths rather than rejected.
        /// Two credentials that differ only after character 256 therefore reach the procedure as
        /// the same value.
        /// </summary>
        public async Task<AM_BindCredentialResult[]> AM_BindCredentialAsync(Guid? ProcessId, int? UserId, string Issuer, string Credential, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessId",
                    Value = ProcessId.HasValue ? (object)ProcessId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "UserId",
                    Value = UserId.HasValue ? (object)UserId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Issuer",
                    Size = 1024,
                    Value = Issuer ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Credential",
                    Size = 256,
                    Value = Credential ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            // The EXEC text feeds ProcessId, UserId, Issuer and Credential in that order. The
            // leading @returnValue assignment does not depend on that order because it captures
            // the status, not an argument.
            var _ = await _context.SqlQueryAsync<AM_BindCredentialResult>("EXEC @returnValue = [dbo].[AM_BindCredential] @ProcessId, @UserId, @Issuer, @Credential", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Hands a GUID and an XML document, given as a string, to
        /// [dbo].[AM_FormatPermissionDetails]. The xml parameter is typed SqlDbType.Xml with no
        /// Size, so the whole string is sent and the server parses it as XML. A string that is not
        /// well-formed, such as '&lt;a&gt;' without its closing tag, makes the await throw a
        /// SqlException, and returnValue is left untouched.
        /// </summary>
        public async Task<AM_FormatPermissionDetailsResult[]> AM_FormatPermissionDetailsAsync(Guid? ProcessID, string xml, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID.HasValue ? (object)ProcessID : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "xml",
                    Value = xml ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Xml,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<AM_FormatPermissionDetailsResult>("EXEC @returnValue = [dbo].[AM_FormatPermissionDetails] @ProcessID, @xml", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Reads rows from [dbo].[AM_GetOOBKeyStatus] by a ticket GUID and a key string of up to
        /// 256 characters. Either value can be null, in which case the procedure receives NULL for
        /// it; what the procedure does with NULL decides the result, not this wrapper.
        /// </summary>
        public async Task<AM_GetOOBKeyStatusResult[]> AM_GetOOBKeyStatusAsync(Guid? TicketReferenceNumber, string OOBKey, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // TicketReferenceNumber is typed as a GUID while OOBKey is plain text. A
                    // caller holding the ticket reference as a string must parse it to a Guid
                    // before calling, and a failed parse never reaches the database.
                    ParameterName = "TicketReferenceNumber",
                    Value = TicketReferenceNumber.HasValue ? (object)TicketReferenceNumber : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "OOBKey",
                    Size = 256,
                    Value = OOBKey ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<AM_GetOOBKeyStatusResult>("EXEC @returnValue = [dbo].[AM_GetOOBKeyStatus] @TicketReferenceNumber, @OOBKey", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Sends an account name and an access key, each capped at 256 characters, to
        /// [dbo].[AM_GetPermissions]. AM_GetPermissionSetAsync below builds exactly the same two
        /// parameters and differs only in the procedure it names and its result type, so the two
        /// can be compared line by line when either one changes.
        /// </summary>
        public async Task<AM_GetPermissionsResult[]> AM_GetPermissionsAsync(string Account_Name, string Access_Authorization_Key, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "Account_Name",
                    Size = 256,
                    Value = Account_Name ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<AM_GetPermissionsResult>("EXEC @returnValue = [dbo].[AM_GetPermissions] @Account_Name, @Access_Authorization_Key", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Takes the same inputs as AM_GetPermissionsAsync but runs [dbo].[AM_GetPermissionSet] and
        /// maps its rows to AM_GetPermissionSetResult. The two result types are filled from
        /// different procedures' result sets, so they need not share columns.
        /// </summary>
        public async Task<AM_GetPermissionSetResult[]> AM_GetPermissionSetAsync(string Account_Name, string Access_Authorization_Key, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "Account_Name",
                    Size = 256,
                    Value = Account_Name ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<AM_GetPermissionSetResult>("EXEC @returnValue = [dbo].[AM_GetPermissionSet] @Account_Name, @Access_Authorization_Key", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Reads [dbo].[AM_GetRoleAttributes] with no inputs, so the parameter array below carries
        /// only the return-status output.
        /// </summary>
        public async Task<AM_GetRoleAttributesResult[]> AM_GetRoleAttributesAsync(OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<AM_GetRoleAttributesResult>("EXEC @returnValue = [dbo].[AM_GetRoleAttributes]", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Uses the same Issuer (1024) and Credential (256) limits as AM_BindCredentialAsync. A
        /// credential bound through that call and looked up through this one is therefore cut at
        /// the same length on both trips, and the two values still match even when the caller's
        /// string is longer.
        /// </summary>
        public async Task<AM_GetUserByCredentialResult[]> AM_GetUserByCredentialAsync(string Issuer, string Credential, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "Issuer",
                    Size = 1024,
                    Value = Issuer ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Credential",
                    Size = 256,
                    Value = Credential ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<AM_GetUserByCredentialResult>("EXEC @returnValue = [dbo].[AM_GetUserByCredential] @Issuer, @Credential", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Passes an access key of up to 256 characters and a role name capped at 50 characters to
        /// [dbo].[AM_GetUsersByRole]. A 60-character role name would arrive as its first 50
        /// characters, with no error.
        /// </summary>
        public async Task<AM_GetUsersByRoleResult[]> AM_GetUsersByRoleAsync(string Access_Authorization_Key, string Role, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Role",
                    Size = 50,
                    Value = Role ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<AM_GetUsersByRoleResult>("EXEC @returnValue = [dbo].[AM_GetUsersByRole] @Access_Authorization_Key, @Role", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Unlike most methods here, this one returns Task&lt;int&gt; and runs the procedure
        /// through Database.ExecuteSqlRawAsync, so any rows [dbo].[AM_GrantPermission] selects are
        /// never read into objects. The inputs are an email of up to 256 characters, a role of up
        /// to 80, and optional organization and facility ids that become NULL when absent.
        /// </summary>
        public async Task<int> AM_GrantPermissionAsync(string email, string role, int? orgId, int? facId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "email",
                    Size = 256,
                    Value = email ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "role",
                    Size = 80,
                    Value = role ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "orgId",
                    Value = orgId.HasValue ? (object)orgId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "facId",
                    Value = facId.HasValue ? (object)facId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            // ExecuteSqlRawAsync returns the number of rows affected as SqlClient reports it,
            // which is not the procedure's return status; callers who need the status must pass
            // returnValue. The output value is available right after the await because the
            // non-query command has completed by then.
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[AM_GrantPermission] @email, @role, @orgId, @facId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            // The number returned here is the affected-row count from ExecuteSqlRawAsync. It can
            // be -1 when the server reports no count, so it does not serve as a success flag.
            return _;
        }

        /// <summary>
        /// Sends a process GUID, a user id string, an XML document and a role code of at most 50
        /// characters to [dbo].[AM_InsertRole]. The xml argument goes as SqlDbType.Xml, so the
        /// server parses it, and it must be well-formed or the whole call fails. A null xml is sent
        /// as SQL NULL and is not parsed.
        /// </summary>
        public async Task<AM_InsertRoleResult[]> AM_InsertRoleAsync(Guid? ProcessID, string User_Id, string xml, string RoleCode, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID.HasValue ? (object)ProcessID : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "xml",
                    Value = xml ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Xml,
                },
                new SqlParameter
                {
                    ParameterName = "RoleCode",
                    Size = 50,
                    Value = RoleCode ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<AM_InsertRoleResult>("EXEC @returnValue = [dbo].[AM_InsertRole] @ProcessID, @User_Id, @xml, @RoleCode", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Looks up a single key string through [dbo].[AM_LookupKey]. The key is NVarChar, so
        /// Unicode text is kept as it is. GetOOBDetailsAsync sends the same parameter shape to a
        /// different procedure.
        /// </summary>
        public async Task<AM_LookupKeyResult[]> AM_LookupKeyAsync(string SWIMKey, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Because the type is NVarChar, Size here counts characters: a 130-character
                    // key would be sent as its first 128 characters.
                    ParameterName = "SWIMKey",
                    Size = 128,
                    Value = SWIMKey ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<AM_LookupKeyResult>("EXEC @returnValue = [dbo].[AM_LookupKey] @SWIMKey", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Identifies the acting user twice, in two forms: User_Id as a string of up to 256
        /// characters and MDRUser_Id as a nullable int. Both are passed unchanged to
        /// [dbo].[AM_MergePermissionSets], and this method does not check that they refer to the
        /// same party.
        /// </summary>
        public async Task<AM_MergePermissionSetsResult[]> AM_MergePermissionSetsAsync(Guid? ProcessID, string User_Id, int? MDRUser_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID.HasValue ? (object)ProcessID : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "MDRUser_Id",
                    Value = MDRUser_Id.HasValue ? (object)MDRUser_Id : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<AM_MergePermissionSetsResult>("EXEC @returnValue = [dbo].[AM_MergePermissionSets] @ProcessID, @User_Id, @MDRUser_Id", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Sends permission details to [dbo].[AM_SetPermissions] together with a granted role code
        /// and a namespace, each capped at 50 characters. DetailsXML is declared VarChar with Size
        /// -1, not Xml. SqlClient therefore sends it as unlimited-length text, with no truncation
        /// and no XML parsing at the parameter boundary.
        /// </summary>
        public async Task<AM_SetPermissionsResult[]> AM_SetPermissionsAsync(Guid? ProcessID, string User_Id, string DetailsXML, string GrantedRoleCode, string NameSpace, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID.HasValue ? (object)ProcessID : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "DetailsXML",
                    Size = -1,
                    Value = DetailsXML ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "GrantedRoleCode",
                    Size = 50,
                    Value = GrantedRoleCode ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "NameSpace",
                    Size = 50,
                    Value = NameSpace ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            // The EXEC text orders the values as ProcessID, User_Id, DetailsXML, GrantedRoleCode,
            // NameSpace. GrantedRoleCode and NameSpace are both VarChar(50), so a call that swaps
            // them still compiles and sends each value into the other's slot.
            var _ = await _context.SqlQueryAsync<AM_SetPermissionsResult>("EXEC @returnValue = [dbo].[AM_SetPermissions] @ProcessID, @User_Id, @DetailsXML, @GrantedRoleCode, @NameSpace", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Passes four strings, each limited to 256 characters, to [dbo].[AuthorizeServiceCall] and
        /// returns its rows. Permissions is a single string parameter, so whatever the caller packs
        /// into it is cut at 256 characters. A 300-character value, for example, arrives with its
        /// last 44 characters missing.
        /// </summary>
        public async Task<AuthorizeServiceCallResult[]> AuthorizeServiceCallAsync(string Srvc_Nm, string Oprtn_Cd, string AppKey, string Permissions, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "Srvc_Nm",
                    Size = 256,
                    Value = Srvc_Nm ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Oprtn_Cd",
                    Size = 256,
                    Value = Oprtn_Cd ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "AppKey",
                    Size = 256,
                    Value = AppKey ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Permissions",
                    Size = 256,
                    Value = Permissions ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            // The four values go in the order service name, operation code, app key, permissions.
            // The caller gets both the rows and, through returnValue, the status; which of the two
            // carries the decision is set by the procedure.
            var _ = await _context.SqlQueryAsync<AuthorizeServiceCallResult>("EXEC @returnValue = [dbo].[AuthorizeServiceCall] @Srvc_Nm, @Oprtn_Cd, @AppKey, @Permissions", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Sends only an access key of up to 256 characters; the procedure decides from it which
        /// rows come back. A null key is passed as SQL NULL rather than rejected here.
        /// </summary>
        public async Task<BO_GetRegisteredOrganizationsResult[]> BO_GetRegisteredOrganizationsAsync(string Access_Authorization_Key, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<BO_GetRegisteredOrganizationsResult>("EXEC @returnValue = [dbo].[BO_GetRegisteredOrganizations] @Access_Authorization_Key", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs [dbo].[DeleteContact] with a process GUID, a user id string and two optional
        /// integer ids, and maps whatever result set it produces to DeleteContactResult. It goes
        /// through SqlQueryAsync rather than ExecuteSqlRawAsync, so the caller receives rows, not
        /// an affected-row count.
        /// </summary>
        public async Task<DeleteContactResult[]> DeleteContactAsync(Guid? ProcessID, string User_Id, int? ContactId, int? OrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID.HasValue ? (object)ProcessID : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ContactId",
                    Value = ContactId.HasValue ? (object)ContactId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = OrgId.HasValue ? (object)OrgId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<DeleteContactResult>("EXEC @returnValue = [dbo].[DeleteContact] @ProcessID, @User_Id, @ContactId, @OrgId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Follows the same pattern as DeleteContactAsync but with a single RBAC_Permission_Id.
        /// Passing null sends NULL for that id, leaving the outcome to [dbo].[DeletePermission] and
        /// its return status.
        /// </summary>
        public async Task<DeletePermissionResult[]> DeletePermissionAsync(Guid? ProcessID, string User_Id, int? RBAC_Permission_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID.HasValue ? (object)ProcessID : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RBAC_Permission_Id",
                    Value = RBAC_Permission_Id.HasValue ? (object)RBAC_Permission_Id : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<DeletePermissionResult>("EXEC @returnValue = [dbo].[DeletePermission] @ProcessID, @User_Id, @RBAC_Permission_Id", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        public async Task<DuplicateHighestRankOnNewFacilityResult[]> DuplicateHighestRankOnNewFacilityAsync(string User_Id, int? Physcl_Asst_Id, int? orgid, Guid? ProcessID, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Physcl_Asst_Id",
                    Value = Physcl_Asst_Id.HasValue ? (object)Physcl_Asst_Id : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "orgid",
                    Value = orgid.HasValue ? (object)orgid : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID.HasValue ? (object)ProcessID : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<DuplicateHighestRankOnNewFacilityResult>("EXEC @returnValue = [dbo].[DuplicateHighestRankOnNewFacility] @User_Id, @Physcl_Asst_Id, @orgid, @ProcessID", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Calls [dbo].[GenerateOOBKey] with a benefactor name (256 characters), free-form Details
        /// sent as VarChar(max), a count, and a role code (50 characters). The result type name
        /// resolves through the using alias at the top of the file to
        /// RaacSpContext.GenerateOOBKeyResult. NumberOfKey is passed as given: null becomes NULL,
        /// and zero or negative numbers reach the procedure unchanged.
        /// </summary>
        public async Task<GenerateOOBKeyResult[]> GenerateOOBKeyAsync(string Benefactor_Id_Name, string Details, int? NumberOfKey, string RoleCode, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "Benefactor_Id_Name",
                    Size = 256,
                    Value = Benefactor_Id_Name ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Details",
                    Size = -1,
                    Value = Details ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "NumberOfKey",
                    Value = NumberOfKey.HasValue ? (object)NumberOfKey : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "RoleCode",
                    Size = 50,
                    Value = RoleCode ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            // Details is sent as VarChar(max), so a large payload reaches the procedure whole;
            // NumberOfKey and RoleCode follow it in the positional list.
            var _ = await _context.SqlQueryAsync<GenerateOOBKeyResult>("EXEC @returnValue = [dbo].[GenerateOOBKey] @Benefactor_Id_Name, @Details, @NumberOfKey, @RoleCode", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Has no inputs; returns the rows of [dbo].[GetECServiceList] and, if the caller asks, its
        /// return status.
        /// </summary>
        public async Task<GetECServiceListResult[]> GetECServiceListAsync(OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<GetECServiceListResult>("EXEC @returnValue = [dbo].[GetECServiceList]", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Sends a user id, an org id list packed into one unlimited VarChar string, and an integer
        /// of flags to [dbo].[GetEntityTree]. Because orgids has Size -1, even a very long list is
        /// sent whole, and this method does no splitting or checking of its contents. entityFlags
        /// is passed as a plain int, so combining flags is left to the caller.
        /// </summary>
        public async Task<GetEntityTreeResult[]> GetEntityTreeAsync(int? userid, string orgids, int? entityFlags, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "userid",
                    Value = userid.HasValue ? (object)userid : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "orgids",
                    Size = -1,
                    Value = orgids ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "entityFlags",
                    Value = entityFlags.HasValue ? (object)entityFlags : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<GetEntityTreeResult>("EXEC @returnValue = [dbo].[GetEntityTree] @userid, @orgids, @entityFlags", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Here the user is identified by a string of at most 64 characters, unlike the int user
        /// ids several other calls in this class take. Callers must pass the id in the text form
        /// [dbo].[GetGrantableRoles] expects. prgCode is capped at 50 characters, and OrgId and
        /// FacId are optional.
        /// </summary>
        public async Task<GetGrantableRolesResult[]> GetGrantableRolesAsync(string UserId, string prgCode, int? OrgId, int? FacId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Size 64 limits this string id; a longer value is cut to 64 characters
                    // without error.
                    ParameterName = "UserId",
                    Size = 64,
                    Value = UserId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "prgCode",
                    Size = 50,
                    Value = prgCode ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = OrgId.HasValue ? (object)OrgId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "FacId",
                    Value = FacId.HasValue ? (object)FacId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<GetGrantableRolesResult>("EXEC @returnValue = [dbo].[GetGrantableRoles] @UserId, @prgCode, @OrgId, @FacId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Maps one granted role code to an implied one through an output parameter rather than a
        /// result set, so it uses ExecuteSqlRawAsync and returns the affected-row count.
        /// ImpliedRole is required: it is used without a null check after the call. Passing null
        /// therefore throws a NullReferenceException, even though the procedure has already run by
        /// then.
        /// </summary>
        public async Task<int> GetImpliedRoleCodeAsync(string GrantedRole, OutputParameter<string> ImpliedRole, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Output string parameters need an explicit Size, which SqlClient uses to size the
            // value it reads back. With Size 50, an implied role longer than 50 characters comes
            // back truncated. No Value is set because this parameter only carries data back from
            // the server.
            var parameterImpliedRole =
                new SqlParameter
                {
                    ParameterName = "ImpliedRole",
                    Size = 50,
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                };
            // The second output parameter, for the procedure's return status, is built the same
            // way as in the other methods and kept in a local so it can be read after the call.
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            // The array holds one input and two outputs. Both outputs must be present because the
            // EXEC text names @ImpliedRole and @returnValue, and each is also held in a local so
            // its Value can be read back.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "GrantedRole",
                    Size = 50,
                    Value = GrantedRole ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterImpliedRole
                ,
                parameterreturnValue
                ,
            };
            // The OUTPUT keyword after @ImpliedRole is what makes the server copy the procedure's
            // output back into the parameter. Without it the procedure would still run, but
            // parameterImpliedRole.Value would not receive the result. @returnValue needs no
            // keyword because it is the target of the EXEC assignment.
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[GetImpliedRoleCode] @GrantedRole, @ImpliedRole OUTPUT", sqlParameters, cancellationToken);
            // This is copied before the return status and without a null check. When the procedure
            // leaves its output as NULL, Value is DBNull.Value, and that is what SetValue
            // receives.
            ImpliedRole.SetValue(parameterImpliedRole.Value);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Looks up rows by an email string of up to 256 characters. The email is sent as VarChar
        /// exactly as given, so any trimming or case handling is up to the caller or to
        /// [dbo].[GetIndividualByEmail].
        /// </summary>
        public async Task<GetIndividualByEmailResult[]> GetIndividualByEmailAsync(string Email, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "Email",
                    Size = 256,
                    Value = Email ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<GetIndividualByEmailResult>("EXEC @returnValue = [dbo].[GetIndividualByEmail] @Email", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Sends the same single NVarChar(128) key as AM_LookupKeyAsync, but to
        /// [dbo].[GetOOBDetails], and maps the rows to GetOOBDetailsResult.
        /// </summary>
        public async Task<GetOOBDetailsResult[]> GetOOBDetailsAsync(string SWIMKey, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "SWIMKey",
                    Size = 128,
                    Value = SWIMKey ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<GetOOBDetailsResult>("EXEC @returnValue = [dbo].[GetOOBDetails] @SWIMKey", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// IncludePrivateRoles is a nullable int, not a bool: the caller passes a number such as 0
        /// or 1, and null sends NULL. What each value means is decided inside
        /// [dbo].[GetRoleSchema]. The access key alongside it is VarChar, capped at 256 characters.
        /// </summary>
        public async Task<GetRoleSchemaResult[]> GetRoleSchemaAsync(string Access_Authorization_Key, int? IncludePrivateRoles, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "IncludePrivateRoles",
                    Value = IncludePrivateRoles.HasValue ? (object)IncludePrivateRoles : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<GetRoleSchemaResult>("EXEC @returnValue = [dbo].[GetRoleSchema] @Access_Authorization_Key, @IncludePrivateRoles", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Takes one optional integer party id; null is sent as NULL rather than being filtered out
        /// here.
        /// </summary>
        public async Task<GetUserApplicationsResult[]> GetUserApplicationsAsync(int? MDR_Prty_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "MDR_Prty_Id",
                    Value = MDR_Prty_Id.HasValue ? (object)MDR_Prty_Id : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<GetUserApplicationsResult>("EXEC @returnValue = [dbo].[GetUserApplications] @MDR_Prty_Id", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        public async Task<GetUserByIdResult[]> GetUserByIdAsync(int? partyId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "partyId",
                    Value = partyId.HasValue ? (object)partyId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<GetUserByIdResult>("EXEC @returnValue = [dbo].[GetUserById] @partyId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Sends an account name and an email (each up to 256 characters) plus an optional user id
        /// to [dbo].[GrantActiveDirectory] through ExecuteSqlRawAsync. Result rows are not read,
        /// and the method returns the affected-row count. GrantSSAAsync takes the same inputs and
        /// differs only in the procedure it runs.
        /// </summary>
        public async Task<int> GrantActiveDirectoryAsync(string ntaccount, string email, int? userId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ntaccount",
                    Size = 256,
                    Value = ntaccount ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "email",
                    Size = 256,
                    Value = email ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "userId",
                    Value = userId.HasValue ? (object)userId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            // ExecuteSqlRawAsync runs the batch as a non-query; the output parameter is filled
            // once the command completes, so the read below sees the final status.
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[GrantActiveDirectory] @ntaccount, @email, @userId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Uses the same parameter list and execution path as GrantActiveDirectoryAsync, aimed at
        /// [dbo].[GrantSSA]. Its int result is the affected-row count, and the procedure's status
        /// arrives only in returnValue.
        /// </summary>
        public async Task<int> GrantSSAAsync(string ntaccount, string email, int? userId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ntaccount",
                    Size = 256,
                    Value = ntaccount ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "email",
                    Size = 256,
                    Value = email ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "userId",
                    Value = userId.HasValue ? (object)userId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[GrantSSA] @ntaccount, @email, @userId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Writes a log entry through [dbo].[InsertLog] without reading any rows back. severity is
        /// passed as a raw int and processid as an optional GUID, and neither is checked here.
        /// </summary>
        public async Task<int> InsertLogAsync(string log, int? severity, Guid? processid, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Size -1 marks VarChar(max), so long log text is sent whole; with a fixed
                    // size, SqlClient would silently drop the end of the message.
                    ParameterName = "log",
                    Size = -1,
                    Value = log ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "severity",
                    Value = severity.HasValue ? (object)severity : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "processid",
                    Value = processid.HasValue ? (object)processid : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                parameterreturnValue
                ,
            };
            // Because the call runs through ExecuteSqlRawAsync, a failure inside the procedure
            // surfaces as an exception from this await. A caller that logs from an error path must
            // be ready for the logging call itself to throw.
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[InsertLog] @log, @severity, @processid", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Sends the same account name and access key pair as AM_GetPermissionsAsync, plus an
        /// optional OrgId, to [dbo].[ManageUser], and maps its rows to ManageUserResult.
        /// </summary>
        public async Task<ManageUserResult[]> ManageUserAsync(string Account_Name, string Access_Authorization_Key, int? OrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "Account_Name",
                    Size = 256,
                    Value = Account_Name ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = OrgId.HasValue ? (object)OrgId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<ManageUserResult>("EXEC @returnValue = [dbo].[ManageUser] @Account_Name, @Access_Authorization_Key, @OrgId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Passes an object id and a subject id as two separate optional ints after the usual
        /// process GUID and user id. Both have the same type, so swapping them at the call site
        /// still compiles and sends each id to the other procedure parameter.
        /// </summary>
        public async Task<MDR_ExpirePartyRelationShipResult[]> MDR_ExpirePartyRelationShipAsync(Guid? ProcessID, string User_Id, int? ObjectId, int? SubjectId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID.HasValue ? (object)ProcessID : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ObjectId",
                    Value = ObjectId.HasValue ? (object)ObjectId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "SubjectId",
                    Value = SubjectId.HasValue ? (object)SubjectId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            // ObjectId is sent before SubjectId, matching the signature; the procedure receives
            // them by their position in this text.
            var _ = await _context.SqlQueryAsync<MDR_ExpirePartyRelationShipResult>("EXEC @returnValue = [dbo].[MDR_ExpirePartyRelationShip] @ProcessID, @User_Id, @ObjectId, @SubjectId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Queues a message id with an optional ProcessAfter time. ProcessAfter is sent as
        /// SqlDbType.DateTime, which rounds to steps of about 3.33 milliseconds: 10:00:00.001
        /// arrives as 10:00:00.000. That type cannot hold DateTime.MinValue, so passing MinValue
        /// makes the call throw instead of sending an early time; pass null to send NULL.
        /// </summary>
        public async Task<MM_EnqueueMessageResult[]> MM_EnqueueMessageAsync(Guid? ProcessID, int? MessageID, DateTime? ProcessAfter, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID.HasValue ? (object)ProcessID : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "MessageID",
                    Value = MessageID.HasValue ? (object)MessageID : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "ProcessAfter",
                    Value = ProcessAfter.HasValue ? (object)ProcessAfter : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                parameterreturnValue
                ,
            };
            // SqlClient ignores DateTime.Kind for this type, so a local time and a UTC time with
            // the same clock reading reach the procedure as the same value.
            var _ = await _context.SqlQueryAsync<MM_EnqueueMessageResult>("EXEC @returnValue = [dbo].[MM_EnqueueMessage] @ProcessID, @MessageID, @ProcessAfter", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Reads messages for a program key of up to 256 characters and a recipient, with an
        /// optional Important number and a MaxRows limit. MaxRows is passed through untouched: null
        /// sends NULL, and zero or negative values reach [dbo].[MM_GetHeaderMessages] as they are,
        /// so any limit is applied there. MM_GetMessagesAsync takes the identical four inputs.
        /// </summary>
        public async Task<MM_GetHeaderMessagesResult[]> MM_GetHeaderMessagesAsync(string ProgramKey, int? RecipientId, int? Important, int? MaxRows, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProgramKey",
                    Size = 256,
                    Value = ProgramKey ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RecipientId",
                    Value = RecipientId.HasValue ? (object)RecipientId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Important",
                    Value = Important.HasValue ? (object)Important : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "MaxRows",
                    Value = MaxRows.HasValue ? (object)MaxRows : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<MM_GetHeaderMessagesResult>("EXEC @returnValue = [dbo].[MM_GetHeaderMessages] @ProgramKey, @RecipientId, @Important, @MaxRows", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Fetches by ProgramKey, RecipientId and MessageId. This wrapper allows a null MessageId,
        /// which is sent as NULL, and the procedure decides what that returns.
        /// </summary>
        public async Task<MM_GetMessageResult[]> MM_GetMessageAsync(string ProgramKey, int? RecipientId, int? MessageId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProgramKey",
                    Size = 256,
                    Value = ProgramKey ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RecipientId",
                    Value = RecipientId.HasValue ? (object)RecipientId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "MessageId",
                    Value = MessageId.HasValue ? (object)MessageId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<MM_GetMessageResult>("EXEC @returnValue = [dbo].[MM_GetMessage] @ProgramKey, @RecipientId, @MessageId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Returns an array of MM_GetMessageCountResult rows rather than a single number, so a
        /// caller that wants one figure reads it from the array. The integer in returnValue is the
        /// procedure's return status, a separate value.
        /// </summary>
        public async Task<MM_GetMessageCountResult[]> MM_GetMessageCountAsync(string ProgramKey, int? RecipientId, int? Important, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProgramKey",
                    Size = 256,
                    Value = ProgramKey ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RecipientId",
                    Value = RecipientId.HasValue ? (object)RecipientId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Important",
                    Value = Important.HasValue ? (object)Important : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<MM_GetMessageCountResult>("EXEC @returnValue = [dbo].[MM_GetMessageCount] @ProgramKey, @RecipientId, @Important", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Takes the same inputs as MM_GetHeaderMessagesAsync, sent to [dbo].[MM_GetMessages] and
        /// mapped to its own result type.
        /// </summary>
        public async Task<MM_GetMessagesResult[]> MM_GetMessagesAsync(string ProgramKey, int? RecipientId, int? Important, int? MaxRows, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProgramKey",
                    Size = 256,
                    Value = ProgramKey ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RecipientId",
                    Value = RecipientId.HasValue ? (object)RecipientId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Important",
                    Value = Important.HasValue ? (object)Important : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "MaxRows",
                    Value = MaxRows.HasValue ? (object)MaxRows : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<MM_GetMessagesResult>("EXEC @returnValue = [dbo].[MM_GetMessages] @ProgramKey, @RecipientId, @Important, @MaxRows", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Reads rows of [dbo].[MM_GetQueue], with the optional MaxRows integer as the only input.
        /// A null MaxRows is sent as NULL.
        /// </summary>
        public async Task<MM_GetQueueResult[]> MM_GetQueueAsync(int? MaxRows, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "MaxRows",
                    Value = MaxRows.HasValue ? (object)MaxRows : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<MM_GetQueueResult>("EXEC @returnValue = [dbo].[MM_GetQueue] @MaxRows", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Fetches by an access key of up to 256 characters and an optional GUID; a null GUID is
        /// sent as NULL.
        /// </summary>
        public async Task<MM_GetServiceMessageResult[]> MM_GetServiceMessageAsync(string Access_Authorization_Key, Guid? ServiceMessageId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ServiceMessageId",
                    Value = ServiceMessageId.HasValue ? (object)ServiceMessageId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<MM_GetServiceMessageResult>("EXEC @returnValue = [dbo].[MM_GetServiceMessage] @Access_Authorization_Key, @ServiceMessageId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Posts a message with fourteen inputs. The English and French summary and content texts
        /// are VarChar(max) and are sent whole. ProgramKey is capped at 50 characters here rather
        /// than the 256 used by the read methods, so a 60-character key goes in full to those
        /// methods but only as its first 50 characters here. CcAddresses and BccAddresses are
        /// single strings of up to 1500 characters each.
        /// </summary>
        public async Task<MM_PostMessageResult[]> MM_PostMessageAsync(Guid? ProcessID, string ProgramKey, int? RecipientID, int? SenderID, int? IsImportant, string SummaryEN, string SummaryFR, string ContentEN, string ContentFR, DateTime? ValidFrom, DateTime? ValidUntil, int? AddToQueue, string CcAddresses, string BccAddresses, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID.HasValue ? (object)ProcessID : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "ProgramKey",
                    Size = 50,
                    Value = ProgramKey ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RecipientID",
                    Value = RecipientID.HasValue ? (object)RecipientID : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "SenderID",
                    Value = SenderID.HasValue ? (object)SenderID : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "IsImportant",
                    Value = IsImportant.HasValue ? (object)IsImportant : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "SummaryEN",
                    Size = -1,
                    Value = SummaryEN ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "SummaryFR",
                    Size = -1,
                    Value = SummaryFR ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ContentEN",
                    Size = -1,
                    Value = ContentEN ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ContentFR",
                    Size = -1,
                    Value = ContentFR ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ValidFrom",
                    Value = ValidFrom.HasValue ? (object)ValidFrom : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                new SqlParameter
                {
                    ParameterName = "ValidUntil",
                    Value = ValidUntil.HasValue ? (object)ValidUntil : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                new SqlParameter
                {
                    ParameterName = "AddToQueue",
                    Value = AddToQueue.HasValue ? (object)AddToQueue : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "CcAddresses",
                    Size = 1500,
                    Value = CcAddresses ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "BccAddresses",
                    Size = 1500,
                    Value = BccAddresses ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            // IsImportant and AddToQueue are plain ints, not bools. ValidFrom and ValidUntil use
            // SQL datetime, with the range and rounding described on MM_EnqueueMessageAsync, and
            // they are not compared with each other here, so any ordering rule between them is
            // left to [dbo].[MM_PostMessage].
            var _ = await _context.SqlQueryAsync<MM_PostMessageResult>("EXEC @returnValue = [dbo].[MM_PostMessage] @ProcessID, @ProgramKey, @RecipientID, @SenderID, @IsImportant, @SummaryEN, @SummaryFR, @ContentEN, @ContentFR, @ValidFrom, @ValidUntil, @AddToQueue, @CcAddresses, @BccAddresses", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Mixes three string types. The access key and target program key are VarChar (256 and 50
        /// characters). The two URLs are NVarChar(max), so Unicode text and long URLs pass
        /// unchanged. details is SqlDbType.Xml and is parsed by the server, so a details string
        /// that is not well-formed XML makes the whole call fail, even when the URLs and keys are
        /// fine.
        /// </summary>
        public async Task<MM_PostServiceMessageResult[]> MM_PostServiceMessageAsync(Guid? ProcessID, string Access_Authorization_Key, string targetProgramKey, string operationUrl, string returnUrl, string details, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID.HasValue ? (object)ProcessID : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "targetProgramKey",
                    Size = 50,
                    Value = targetProgramKey ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "operationUrl",
                    Size = -1,
                    Value = operationUrl ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "returnUrl",
                    Size = -1,
                    Value = returnUrl ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "details",
                    Value = details ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Xml,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<MM_PostServiceMessageResult>("EXEC @returnValue = [dbo].[MM_PostServiceMessage] @ProcessID, @Access_Authorization_Key, @targetProgramKey, @operationUrl, @returnUrl, @details", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Sends user, organization and facility ids with a role code (50 characters), a language
        /// string (256) and a Key capped at 80 characters. This wrapper requires none of the
        /// inputs; each missing one is sent as NULL.
        /// </summary>
        public async Task<MM_SendApproveAccessResult[]> MM_SendApproveAccessAsync(int? UserId, int? OrgId, int? FacId, string RoleCode, string Language, string Key, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "UserId",
                    Value = UserId.HasValue ? (object)UserId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = OrgId.HasValue ? (object)OrgId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "FacId",
                    Value = FacId.HasValue ? (object)FacId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "RoleCode",
                    Size = 50,
                    Value = RoleCode ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Language",
                    Size = 256,
                    Value = Language ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Key",
                    Size = 80,
                    Value = Key ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            // The six values go in the order user, organization, facility, role code, language,
            // key. With three optional ints side by side, a call that swaps OrgId and FacId still
            // compiles.
            var _ = await _context.SqlQueryAsync<MM_SendApproveAccessResult>("EXEC @returnValue = [dbo].[MM_SendApproveAccess] @UserId, @OrgId, @FacId, @RoleCode, @Language, @Key", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Records a status for one queue entry. StatusKey is limited to 50 characters, while
        /// ErrorMessage is VarChar(max), so a long error text such as a full stack trace is sent
        /// without being cut by the parameter.
        /// </summary>
        public async Task<MM_SetQueueStatusResult[]> MM_SetQueueStatusAsync(Guid? ProcessID, int? MessageQueueId, string StatusKey, string ErrorMessage, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID.HasValue ? (object)ProcessID : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "MessageQueueId",
                    Value = MessageQueueId.HasValue ? (object)MessageQueueId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "StatusKey",
                    Size = 50,
                    Value = StatusKey ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ErrorMessage",
                    Size = -1,
                    Value = ErrorMessage ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<MM_SetQueueStatusResult>("EXEC @returnValue = [dbo].[MM_SetQueueStatus] @ProcessID, @MessageQueueId, @StatusKey, @ErrorMessage", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Has no inputs; returns the rows produced by [dbo].[RBAC_GetRoles] and, optionally, its
        /// return status.
        /// </summary>
        public async Task<RBAC_GetRolesResult[]> RBAC_GetRolesAsync(OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<RBAC_GetRolesResult>("EXEC @returnValue = [dbo].[RBAC_GetRoles]", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Combines a keyword (256 characters), two optional type ids, an int ReturnXMLObject and a
        /// program name (256 characters). ReturnXMLObject is an int, so the caller passes a number
        /// and the procedure interprets it. The rows are mapped to SearchRequestsResult whatever
        /// that number is.
        /// </summary>
        public async Task<SearchRequestsResult[]> SearchRequestsAsync(string KeyWord, int? Rqst_Typ_Id, int? Stts_Typ_Id, int? ReturnXMLObject, string MDR_Prgrm_Nm, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "KeyWord",
                    Size = 256,
                    Value = KeyWord ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Rqst_Typ_Id",
                    Value = Rqst_Typ_Id.HasValue ? (object)Rqst_Typ_Id : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Stts_Typ_Id",
                    Value = Stts_Typ_Id.HasValue ? (object)Stts_Typ_Id : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "ReturnXMLObject",
                    Value = ReturnXMLObject.HasValue ? (object)ReturnXMLObject : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "MDR_Prgrm_Nm",
                    Size = 256,
                    Value = MDR_Prgrm_Nm ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<SearchRequestsResult>("EXEC @returnValue = [dbo].[SearchRequests] @KeyWord, @Rqst_Typ_Id, @Stts_Typ_Id, @ReturnXMLObject, @MDR_Prgrm_Nm", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Sends one code table name as VarChar(max) to [dbo].[SEASLookUp]. The name travels as a
        /// parameter value, not as text spliced into the EXEC string, so the procedure receives
        /// whatever the caller passes as data.
        /// </summary>
        public async Task<SEASLookUpResult[]> SEASLookUpAsync(string CodeTableName, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "CodeTableName",
                    Size = -1,
                    Value = CodeTableName ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<SEASLookUpResult>("EXEC @returnValue = [dbo].[SEASLookUp] @CodeTableName", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Takes the same email, role (80 characters), orgId and facId as AM_GrantPermissionAsync,
        /// plus a login of up to 256 characters. Unlike that method, it reads rows through
        /// SqlQueryAsync and returns them as SSA_GrantPermissionResult instead of an affected-row
        /// count.
        /// </summary>
        public async Task<SSA_GrantPermissionResult[]> SSA_GrantPermissionAsync(string email, string role, int? orgId, int? facId, string login, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "email",
                    Size = 256,
                    Value = email ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "role",
                    Size = 80,
                    Value = role ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "orgId",
                    Value = orgId.HasValue ? (object)orgId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "facId",
                    Value = facId.HasValue ? (object)facId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "login",
                    Size = 256,
                    Value = login ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            // Because the result here is the procedure's rows, the caller can inspect what
            // [dbo].[SSA_GrantPermission] reports, but no affected-row count is available.
            var _ = await _context.SqlQueryAsync<SSA_GrantPermissionResult>("EXEC @returnValue = [dbo].[SSA_GrantPermission] @email, @role, @orgId, @facId, @login", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Reference is an unlimited VarChar string here, while TM_ResolveTicketAsync takes a
        /// single Guid? Reference. This method and TM_BatchResolveTicketAsync accept the reference
        /// as text, so the caller formats it in whatever form the procedure expects. Comments and
        /// DecisionBy are capped at 256 characters, and Status and DecisionById are optional ints.
        /// </summary>
        public async Task<TM_AssignTicketsResult[]> TM_AssignTicketsAsync(Guid? ProcessId, string Reference, string Comments, int? Status, string DecisionBy, int? DecisionById, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessId",
                    Value = ProcessId.HasValue ? (object)ProcessId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "Reference",
                    Size = -1,
                    Value = Reference ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Comments",
                    Size = 256,
                    Value = Comments ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Status",
                    Value = Status.HasValue ? (object)Status : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "DecisionBy",
                    Size = 256,
                    Value = DecisionBy ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "DecisionById",
                    Value = DecisionById.HasValue ? (object)DecisionById : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<TM_AssignTicketsResult>("EXEC @returnValue = [dbo].[TM_AssignTickets] @ProcessId, @Reference, @Comments, @Status, @DecisionBy, @DecisionById", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        public async Task<TM_BatchResolveTicketResult[]> TM_BatchResolveTicketAsync(Guid? ProcessId, string Reference, string Comments, int? Status, string DecisionBy, int? DecisionById, string OOBKey, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessId",
                    Value = ProcessId.HasValue ? (object)ProcessId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "Reference",
                    Size = -1,
                    Value = Reference ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Comments",
                    Size = 256,
                    Value = Comments ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Status",
                    Value = Status.HasValue ? (object)Status : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "DecisionBy",
                    Size = 256,
                    Value = DecisionBy ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "DecisionById",
                    Value = DecisionById.HasValue ? (object)DecisionById : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "OOBKey",
                    Size = 256,
                    Value = OOBKey ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<TM_BatchResolveTicketResult>("EXEC @returnValue = [dbo].[TM_BatchResolveTicket] @ProcessId, @Reference, @Comments, @Status, @DecisionBy, @DecisionById, @OOBKey", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Sends an authorization key and a beneficiary id, each up to 256 characters.
        /// TM_ConsumeOOBKeyFromBatchAsync and TM_ExpireOOBKeyAsync take the same two strings, the
        /// latter with a process GUID in front.
        /// </summary>
        public async Task<TM_ConsumeOOBKeyResult[]> TM_ConsumeOOBKeyAsync(string Authorization_Key, string Beneficiary_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "Authorization_Key",
                    Size = 256,
                    Value = Authorization_Key ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Beneficiary_Id",
                    Size = 256,
                    Value = Beneficiary_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<TM_ConsumeOOBKeyResult>("EXEC @returnValue = [dbo].[TM_ConsumeOOBKey] @Authorization_Key, @Beneficiary_Id", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Has the same shape as TM_ConsumeOOBKeyAsync; only the procedure,
        /// [dbo].[TM_ConsumeOOBKeyFromBatch], and the result type differ.
        /// </summary>
        public async Task<TM_ConsumeOOBKeyFromBatchResult[]> TM_ConsumeOOBKeyFromBatchAsync(string Authorization_Key, string Beneficiary_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "Authorization_Key",
                    Size = 256,
                    Value = Authorization_Key ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Beneficiary_Id",
                    Size = 256,
                    Value = Beneficiary_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<TM_ConsumeOOBKeyFromBatchResult>("EXEC @returnValue = [dbo].[TM_ConsumeOOBKeyFromBatch] @Authorization_Key, @Beneficiary_Id", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        public async Task<TM_ExpireOOBKeyResult[]> TM_ExpireOOBKeyAsync(Guid? ProcessId, string Authorization_Key, string Beneficiary_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessId",
                    Value = ProcessId.HasValue ? (object)ProcessId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "Authorization_Key",
                    Size = 256,
                    Value = Authorization_Key ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Beneficiary_Id",
                    Size = 256,
                    Value = Beneficiary_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<TM_ExpireOOBKeyResult>("EXEC @returnValue = [dbo].[TM_ExpireOOBKey] @ProcessId, @Authorization_Key, @Beneficiary_Id", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Fetches by a single ticket GUID; a null GUID is sent as NULL.
        /// </summary>
        public async Task<TM_GetTicketResult[]> TM_GetTicketAsync(Guid? TicketReferenceId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "TicketReferenceId",
                    Value = TicketReferenceId.HasValue ? (object)TicketReferenceId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<TM_GetTicketResult>("EXEC @returnValue = [dbo].[TM_GetTicket] @TicketReferenceId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Every filter here is NVarChar, so names and emails keep any Unicode characters.
        /// AppListId, StatusIds and RequestType are capped at 128 characters, while the reference,
        /// organization, facility, requestor name and email filters use Size -1 and are sent whole.
        /// Null filters are sent as NULL, and [dbo].[TM_RequestFilteredList] decides how NULL or an
        /// empty string narrows the list.
        /// </summary>
        public async Task<TM_RequestFilteredListResult[]> TM_RequestFilteredListAsync(string AppListId, string ReferenceNbr, string OrgName, string FacName, string RequestorName, string RequestorEmail, string StatusIds, string RequestType, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "AppListId",
                    Size = 128,
                    Value = AppListId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ReferenceNbr",
                    Size = -1,
                    Value = ReferenceNbr ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "OrgName",
                    Size = -1,
                    Value = OrgName ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "FacName",
                    Size = -1,
                    Value = FacName ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RequestorName",
                    Size = -1,
                    Value = RequestorName ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RequestorEmail",
                    Size = -1,
                    Value = RequestorEmail ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "StatusIds",
                    Size = 128,
                    Value = StatusIds ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RequestType",
                    Size = 128,
                    Value = RequestType ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                parameterreturnValue
                ,
            };
            // The eight NVarChar values are sent in the order shown. StatusIds and RequestType are
            // strings here, so any list or code they hold is interpreted by the procedure, not by
            // this method.
            var _ = await _context.SqlQueryAsync<TM_RequestFilteredListResult>("EXEC @returnValue = [dbo].[TM_RequestFilteredList] @AppListId, @ReferenceNbr, @OrgName, @FacName, @RequestorName, @RequestorEmail, @StatusIds, @RequestType", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// A shorter listing call than TM_RequestFilteredListAsync. RequestType is a nullable int
        /// here rather than an NVarChar(128) string. AppCodes and StatusIds are NVarChar(128)
        /// strings, and the procedure interprets their contents.
        /// </summary>
        public async Task<TM_RequestListResult[]> TM_RequestListAsync(string AppCodes, string KeyWord, string StatusIds, int? RequestType, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "AppCodes",
                    Size = 128,
                    Value = AppCodes ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "KeyWord",
                    Size = -1,
                    Value = KeyWord ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "StatusIds",
                    Size = 128,
                    Value = StatusIds ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RequestType",
                    Value = RequestType.HasValue ? (object)RequestType : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<TM_RequestListResult>("EXEC @returnValue = [dbo].[TM_RequestList] @AppCodes, @KeyWord, @StatusIds, @RequestType", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Resolves one ticket identified by a Guid? Reference, sent as UniqueIdentifier, unlike
        /// the string references of the batch call. Its result type name resolves through the using
        /// alias at the top of the file to RaacSpContext.TM_ResolveTicketResult. Comments,
        /// DecisionBy and OOBKey are VarChar(256), and Status and DecisionById are optional ints.
        /// </summary>
        public async Task<TM_ResolveTicketResult[]> TM_ResolveTicketAsync(Guid? ProcessId, Guid? Reference, string Comments, int? Status, string DecisionBy, int? DecisionById, string OOBKey, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessId",
                    Value = ProcessId.HasValue ? (object)ProcessId : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "Reference",
                    Value = Reference.HasValue ? (object)Reference : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "Comments",
                    Size = 256,
                    Value = Comments ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Status",
                    Value = Status.HasValue ? (object)Status : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "DecisionBy",
                    Size = 256,
                    Value = DecisionBy ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "DecisionById",
                    Value = DecisionById.HasValue ? (object)DecisionById : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "OOBKey",
                    Size = 256,
                    Value = OOBKey ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
                ,
            };
            var _ = await _context.SqlQueryAsync<TM_ResolveTicketResult>("EXEC @returnValue = [dbo].[TM_ResolveTicket] @ProcessId, @Reference, @Comments, @Status, @DecisionBy, @DecisionById, @OOBKey", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Sends nineteen values describing a request in one call. Most strings are VarChar(256).
        /// RequestXML is VarChar(max) and is not parsed as XML at the parameter. Tckt_Cd is capped
        /// at 80 characters, so a 100-character code arrives as its first 80. CreatedDate uses SQL
        /// datetime: DateTime.MinValue makes the call throw, values are rounded to about 3.33 ms,
        /// and null sends NULL.
        /// </summary>
        public async Task<TM_SetRequestResult[]> TM_SetRequestAsync(string EMAIL_Shrt_Dscptn, string Tlphn_Nmbr, int? MDR_Prty_Id, string MDR_Prty_Nm, int? Orgnztn_MDR_Prty_Id, string Orgnztn_MDR_Prty_EN_Nm, string Orgnztn_MDR_Prty_FR_Nm, int? Admnstrtr_MDR_Prty_Id, string Admnstrtr_MDR_Prty_Nm, string RequestXML, int? MDR_Prgrm_Id, string MDR_Prgrm_EN_Nm, string MDR_Prgrm_FR_Nm, string Lngg_Of_Crrspndnc_Shrt_Dscrptn, int? Stts_Typ_Id, int? Rqst_Typ_Id, string Tckt_Cd, string Shrt_Dscrptn, DateTime? CreatedDate, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue =
                new SqlParameter
                {
                    ParameterName = "returnValue",
                    Direction = System.Data.ParameterDirection.Output,
                    SqlDbType = System.Data.SqlDbType.Int,
                };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "EMAIL_Shrt_Dscptn",
                    Size = 256,
                    Value = EMAIL_Shrt_Dscptn ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Tlphn_Nmbr",
                    Size = 256,
                    Value = Tlphn_Nmbr ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "MDR_Prty_Id",
                    Value = MDR_Prty_Id.HasValue ? (object)MDR_Prty_Id : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "MDR_Prty_Nm",
                    Size = 256,
                    Value = MDR_Prty_Nm ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Orgnztn_MDR_Prty_Id",
                    Value = Orgnztn_MDR_Prty_Id.HasValue ? (object)Orgnztn_MDR_Prty_Id : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Orgnztn_MDR_Prty_EN_Nm",
                    Size = 256,
                    Value = Orgnztn_MDR_Prty_EN_Nm ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Orgnztn_MDR_Prty_FR_Nm",
                    Size = 256,
                    Value = Orgnztn_MDR_Prty_FR_Nm ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Admnstrtr_MDR_Prty_Id",
                    Value = Admnstrtr_MDR_Prty_Id.HasValue ? (object)Admnstrtr_MDR_Prty_Id : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Admnstrtr_MDR_Prty_Nm",
                    Size = 256,
                    Value = Admnstrtr_MDR_Prty_Nm ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RequestXML",
                    Size = -1,
                    Value = RequestXML ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "MDR_Prgrm_Id",
                    Value = MDR_Prgrm_Id.HasValue ? (object)MDR_Prgrm_Id : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "MDR_Prgrm_EN_Nm",
                    Size = 256,
                    Value = MDR_Prgrm_EN_Nm ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "MDR_Prgrm_FR_Nm",
                    Size = 256,
                    Value = MDR_Prgrm_FR_Nm ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Lngg_Of_Crrspndnc_Shrt_Dscrptn",
                    Size = 256,
                    Value = Lngg_Of_Crrspndnc_Shrt_Dscrptn ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Stts_Typ_Id",
                    Value = Stts_Typ_Id.HasValue ? (object)Stts_Typ_Id : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Rqst_Typ_Id",
                    Value = Rqst_Typ_Id.HasValue ? (object)Rqst_Typ_Id : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Tckt_Cd",
                    Size = 80,
                    Value = Tckt_Cd ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Shrt_Dscrptn",
                    Size = 256,
                    Value = Shrt_Dscrptn ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "CreatedDate",
                    Value = CreatedDate.HasValue ? (object)CreatedDate : DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                parameterreturnValue
                ,
            };
            // The nineteen names follow the signature's order exactly. With this many string
            // parameters of the same type, a call that mixes up two arguments, such as the English
            // and French organization names, still compiles and sends each value into the other's
            // slot.
            var _ = await _context.SqlQueryAsync<TM_SetRequestResult>("EXEC @returnValue = [dbo].[TM_SetRequest] @EMAIL_Shrt_Dscptn, @Tlphn_Nmbr, @MDR_Prty_Id, @MDR_Prty_Nm, @Orgnztn_MDR_Prty_Id, @Orgnztn_MDR_Prty_EN_Nm, @Orgnztn_MDR_Prty_FR_Nm, @Admnstrtr_MDR_Prty_Id, @Admnstrtr_MDR_Prty_Nm, @RequestXML, @MDR_Prgrm_Id, @MDR_Prgrm_EN_Nm, @MDR_Prgrm_FR_Nm, @Lngg_Of_Crrspndnc_Shrt_Dscrptn, @Stts_Typ_Id, @Rqst_Typ_Id, @Tckt_Cd, @Shrt_Dscrptn, @CreatedDate", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }
    }
}
