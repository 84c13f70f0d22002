/*
 * Wraps SQL Server stored procedures in the dbo schema as async methods over one RaacContext. Each
 * method builds a fresh set of SqlParameter objects, runs an EXEC batch and hands back either the
 * rows the procedure selects or, for the few run through ExecuteSqlRawAsync, the affected-row
 * count. In every method a null argument is sent as DBNull, so the procedure sees SQL NULL, and
 * each string argument carries a fixed SqlDbType and Size that set what reaches the server. The
 * procedure's RETURN code is captured in an extra output parameter named returnValue. It is copied
 * into the caller's OutputParameter holder after the awaited call completes, and only when a
 * holder was passed. No state is kept between calls beyond the shared context, so calls on one
 * instance must be awaited one after another.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using System;

namespace MileTra.Model.EfCore.EfCore.Raac
{
    /// <summary>
    /// Owns no connection of its own and reaches the database only through the context handed to
    /// the constructor. It never disposes that context, so the context's lifetime, transaction and
    /// connection state are set by whoever created it, and every wrapper below runs inside whatever
    /// transaction the context already has open.
    /// </summary>
    public class RaacContextProcedures
    {
        /// <summary>
        /// Read by every wrapper and never reassigned. EF Core does not allow two operations to run
        /// at once on one DbContext, so starting a second wrapper before the first has been awaited
        /// on the same instance raises an InvalidOperationException from EF Core rather than
        /// running both.
        /// </summary>
        private readonly RaacContext _context;

        /// <summary>
        /// Stores the context as given, without a null check; a null context is accepted here and
        /// only fails later, as a NullReferenceException, in the first wrapper that is called.
        /// </summary>
        public RaacContextProcedures(RaacContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Sends one record of request details to AL_LogActivity and returns the rows it selects.
        /// Apart from ProcessID, every value travels as a string, including CredentialStartDate,
        /// CredentialEndDate, s_datetime and s_port, so no date or number is parsed or formatted
        /// here; whatever text the caller builds is what the procedure receives, subject to the
        /// width limits set below.
        /// </summary>
        public async Task<AL_LogActivityResult[]> AL_LogActivityAsync(System.Nullable<System.Guid> ProcessID, string User_Id, string CredentialIssuer, string Credential, string CredentialStartDate, string CredentialEndDate, string ProgramCode, string Reason, string s_datetime, string c_ip, string s_sitename, string s_computername, string s_ip, string s_port, string cs_method, string cs_uri_stem, string cs_uri_query, string cs_version, string cs_host, string cs_user_agent, string cs_referer, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Declared Output rather than ReturnValue because the EXEC text itself assigns the
            // procedure's RETURN code with "@returnValue =", making it a batch variable. It needs
            // no input value. It is kept in a local so its Value can be read after the call; the
            // array entry below is this same object, not a copy.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // SqlClient binds the array to the placeholders in the EXEC text by name, so the array
            // order does not matter, but the order of names inside the EXEC text does, because
            // they are passed positionally to the procedure's declared parameters. A new array and
            // new SqlParameter objects are built on every call because a SqlParameter can belong
            // to only one command's parameter collection at a time.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // The conditional turns a Nullable<Guid> with no value into DBNull.Value.
                    // Leaving Value as a C# null would make SqlClient leave the parameter out
                    // entirely, and the procedure would then fall back to its default or fail with
                    // a missing-argument error. A Guid with a value is boxed and sent as a
                    // uniqueidentifier.
                    ParameterName = "ProcessID",
                    Value = ProcessID == null ? (object)System.DBNull.Value : ProcessID,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id == null ? (object)System.DBNull.Value : User_Id,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "CredentialIssuer",
                    Size = 1024,
                    Value = CredentialIssuer == null ? (object)System.DBNull.Value : CredentialIssuer,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Credential",
                    Size = 256,
                    Value = Credential == null ? (object)System.DBNull.Value : Credential,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "CredentialStartDate",
                    Size = 256,
                    Value = CredentialStartDate == null ? (object)System.DBNull.Value : CredentialStartDate,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "CredentialEndDate",
                    Size = 256,
                    Value = CredentialEndDate == null ? (object)System.DBNull.Value : CredentialEndDate,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ProgramCode",
                    Size = 15,
                    Value = ProgramCode == null ? (object)System.DBNull.Value : ProgramCode,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Reason",
                    Size = 256,
                    Value = Reason == null ? (object)System.DBNull.Value : Reason,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "s_datetime",
                    Size = 256,
                    Value = s_datetime == null ? (object)System.DBNull.Value : s_datetime,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "c_ip",
                    Size = 256,
                    Value = c_ip == null ? (object)System.DBNull.Value : c_ip,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "s_sitename",
                    Size = 256,
                    Value = s_sitename == null ? (object)System.DBNull.Value : s_sitename,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "s_computername",
                    Size = 256,
                    Value = s_computername == null ? (object)System.DBNull.Value : s_computername,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "s_ip",
                    Size = 256,
                    Value = s_ip == null ? (object)System.DBNull.Value : s_ip,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "s_port",
                    Size = 256,
                    Value = s_port == null ? (object)System.DBNull.Value : s_port,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_method",
                    Size = 256,
                    Value = cs_method == null ? (object)System.DBNull.Value : cs_method,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_uri_stem",
                    Size = 4096,
                    Value = cs_uri_stem == null ? (object)System.DBNull.Value : cs_uri_stem,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_uri_query",
                    Size = 4096,
                    Value = cs_uri_query == null ? (object)System.DBNull.Value : cs_uri_query,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_version",
                    Size = 256,
                    Value = cs_version == null ? (object)System.DBNull.Value : cs_version,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_host",
                    Size = 256,
                    Value = cs_host == null ? (object)System.DBNull.Value : cs_host,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_user_agent",
                    Size = 4096,
                    Value = cs_user_agent == null ? (object)System.DBNull.Value : cs_user_agent,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "cs_referer",
                    Size = 4096,
                    Value = cs_referer == null ? (object)System.DBNull.Value : cs_referer,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Passes 21 arguments positionally after the return-code assignment. Strings go out as
            // varchar with their declared Size as the limit: ProgramCode at 15, CredentialIssuer
            // at 1024, cs_uri_stem, cs_uri_query, cs_user_agent and cs_referer at 4096, the rest
            // at 256. SqlClient truncates an input string to its Size, so a 20-character
            // ProgramCode reaches the procedure as its first 15 characters.
            var _ = await _context.SqlQueryAsync<AL_LogActivityResult>("EXEC @returnValue = [dbo].[AL_LogActivity] @ProcessID, @User_Id, @CredentialIssuer, @Credential, @CredentialStartDate, @CredentialEndDate, @ProgramCode, @Reason, @s_datetime, @c_ip, @s_sitename, @s_computername, @s_ip, @s_port, @cs_method, @cs_uri_stem, @cs_uri_query, @cs_version, @cs_host, @cs_user_agent, @cs_referer", sqlParameters, cancellationToken);

            // Skipped when the caller passed no holder, which is the default. If the await above
            // threw, whether from a server error or from the cancellation token, control never
            // reaches this point and a supplied holder is left unset.
            if (returnValue != null)
            {
                // SqlClient fills in output parameters only once the command has finished, so this
                // copy must come after the await. The value is passed on as an object. A procedure
                // that ends without an explicit RETURN value reports 0, so a 0 here does not by
                // itself show that the procedure set a code.
                returnValue.SetValue(parameterreturnValue.Value);
            }

            // Returns the array from the context's SqlQueryAsync as it came back; how many
            // elements it holds, including none, depends only on what the procedure selects.
            return _;
        }

        /// <summary>
        /// Takes no procedure inputs, so the array holds only the return-code parameter and the
        /// EXEC text names no arguments. The call only succeeds if every parameter the procedure
        /// declares has a default value on the server.
        /// </summary>
        public async Task<AL_StatusResult[]> AL_StatusAsync(OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                parameterreturnValue,
            };
            // The EXEC text carries only the return-code assignment; the rows the procedure
            // selects come back as the AL_StatusResult array, and the RETURN code remains
            // available through returnValue even when that array is empty.
            var _ = await _context.SqlQueryAsync<AL_StatusResult>("EXEC @returnValue = [dbo].[AL_Status]", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                // As in the other wrappers, this runs only after the query has completed, because
                // the output value is not populated before then.
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Sends a process id, a numeric UserId and an Issuer and Credential pair to
        /// AM_BindCredential and returns its rows. UserId is an int here, whereas
        /// AL_LogActivityAsync and AM_InsertRoleAsync take User_Id as a string, so callers must
        /// supply the numeric form for this call.
        /// </summary>
        public async Task<AM_BindCredentialResult[]> AM_BindCredentialAsync(System.Nullable<System.Guid> ProcessId, System.Nullable<int> UserId, string Issuer, string Credential, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Issuer is allowed 1024 characters and Credential 256. These are the same
                    // widths that AL_LogActivityAsync and AM_GetUserByCredentialAsync use for
                    // those values, so a pair that fits one call is sent unchanged by the others.
                    ParameterName = "ProcessId",
                    Value = ProcessId == null ? (object)System.DBNull.Value : ProcessId,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "UserId",
                    Value = UserId == null ? (object)System.DBNull.Value : UserId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Issuer",
                    Size = 1024,
                    Value = Issuer == null ? (object)System.DBNull.Value : Issuer,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Credential",
                    Size = 256,
                    Value = Credential == null ? (object)System.DBNull.Value : Credential,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // A null UserId reaches the procedure as SQL NULL rather than 0, and a null Issuer or
            // Credential likewise arrives as NULL. How the procedure treats those NULLs is decided
            // on the server; nothing here rejects them.
            var _ = await _context.SqlQueryAsync<AM_BindCredentialResult>("EXEC @returnValue = [dbo].[AM_BindCredential] @ProcessId, @UserId, @Issuer, @Credential", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Sends the xml argument with SqlDbType.Xml, so the server parses the string as it
        /// arrives. A malformed document raises a server error, which surfaces from the await as an
        /// exception before any rows are returned. No Size is set for xml, so the whole string is
        /// sent.
        /// </summary>
        public async Task<AM_FormatPermissionDetailsResult[]> AM_FormatPermissionDetailsAsync(System.Nullable<System.Guid> ProcessID, string xml, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Even a null ProcessID produces a parameter, carrying DBNull, so the
                    // @ProcessID placeholder in the EXEC text is declared on every call and the
                    // batch never fails for an undeclared variable.
                    ParameterName = "ProcessID",
                    Value = ProcessID == null ? (object)System.DBNull.Value : ProcessID,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "xml",
                    Value = xml == null ? (object)System.DBNull.Value : xml,
                    SqlDbType = System.Data.SqlDbType.Xml,
                },
                parameterreturnValue,
            };
            // ProcessID is passed first and xml second. Swapping the two names in this text would
            // bind each value to the other procedure parameter, even though the array itself is
            // matched by name.
            var _ = await _context.SqlQueryAsync<AM_FormatPermissionDetailsResult>("EXEC @returnValue = [dbo].[AM_FormatPermissionDetails] @ProcessID, @xml", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                // Written only when a holder was supplied and the query finished without throwing;
                // the holder then receives the procedure's RETURN code as an object.
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Looks up status rows for a TicketReferenceNumber and OOBKey pair through
        /// AM_GetOOBKeyStatus. The reference travels as a uniqueidentifier and the key as
        /// varchar(256), and either may be null independently of the other.
        /// </summary>
        public async Task<AM_GetOOBKeyStatusResult[]> AM_GetOOBKeyStatusAsync(System.Nullable<System.Guid> TicketReferenceNumber, string OOBKey, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Only a Nullable<Guid> with no value becomes DBNull; any Guid with a value is
                    // sent as that uniqueidentifier, so the caller decides whether "no reference"
                    // is expressed as null.
                    ParameterName = "TicketReferenceNumber",
                    Value = TicketReferenceNumber == null ? (object)System.DBNull.Value : TicketReferenceNumber,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "OOBKey",
                    Size = 256,
                    Value = OOBKey == null ? (object)System.DBNull.Value : OOBKey,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // OOBKey goes as varchar, a non-Unicode type, so characters outside the server's code
            // page may be replaced on the way in, and a key longer than 256 characters is cut to
            // its first 256 before the lookup, which can change which rows match.
            var _ = await _context.SqlQueryAsync<AM_GetOOBKeyStatusResult>("EXEC @returnValue = [dbo].[AM_GetOOBKeyStatus] @TicketReferenceNumber, @OOBKey", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Returns AM_GetPermissionsResult rows for an Account_Name and Access_Authorization_Key,
        /// both sent as varchar(256). Either may be null and is then sent as SQL NULL.
        /// </summary>
        public async Task<AM_GetPermissionsResult[]> AM_GetPermissionsAsync(string Account_Name, string Access_Authorization_Key, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Account_Name and Access_Authorization_Key are both strings, so swapping them
                    // at the call site compiles and queries with reversed values. The order in the
                    // signature matches the EXEC text, so positional callers only need to follow
                    // the signature.
                    ParameterName = "Account_Name",
                    Size = 256,
                    Value = Account_Name == null ? (object)System.DBNull.Value : Account_Name,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key == null ? (object)System.DBNull.Value : Access_Authorization_Key,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Errors raised inside the procedure, such as a RAISERROR with severity above 10,
            // surface as a SqlException from this await; the caller's returnValue holder is then
            // not written.
            var _ = await _context.SqlQueryAsync<AM_GetPermissionsResult>("EXEC @returnValue = [dbo].[AM_GetPermissions] @Account_Name, @Access_Authorization_Key", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Same inputs and widths as AM_GetPermissionsAsync, but it calls AM_GetPermissionSet and
        /// returns AM_GetPermissionSetResult rows. The two wrappers share no code, so a change in
        /// width for one of the arguments has to be made in both by hand.
        /// </summary>
        public async Task<AM_GetPermissionSetResult[]> AM_GetPermissionSetAsync(string Account_Name, string Access_Authorization_Key, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Account_Name is capped at 256 characters; an account name of 300 characters
                    // would be cut to its first 256 before the procedure compares it.
                    ParameterName = "Account_Name",
                    Size = 256,
                    Value = Account_Name == null ? (object)System.DBNull.Value : Account_Name,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key == null ? (object)System.DBNull.Value : Access_Authorization_Key,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // The EXEC text and the array name the same two inputs plus @returnValue; adding an
            // argument to the procedure means updating the signature, the array and this text
            // together.
            var _ = await _context.SqlQueryAsync<AM_GetPermissionSetResult>("EXEC @returnValue = [dbo].[AM_GetPermissionSet] @Account_Name, @Access_Authorization_Key", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// No procedure inputs; the only parameter is the return-code output, so the rows depend
        /// solely on the procedure and the data it reads.
        /// </summary>
        public async Task<AM_GetRoleAttributesResult[]> AM_GetRoleAttributesAsync(OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                parameterreturnValue,
            };
            // The rows the procedure selects come back as the AM_GetRoleAttributesResult array
            // returned below.
            var _ = await _context.SqlQueryAsync<AM_GetRoleAttributesResult>("EXEC @returnValue = [dbo].[AM_GetRoleAttributes]", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Resolves rows by Issuer and Credential; each may be null and is then sent as SQL NULL on
        /// its own, so a call with only one of the two set is still sent to the server.
        /// </summary>
        public async Task<AM_GetUserByCredentialResult[]> AM_GetUserByCredentialAsync(string Issuer, string Credential, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Issuer is 1024 wide and Credential 256. A 300-character credential is cut to
                    // its first 256 characters before the lookup, so two credentials that differ
                    // only after character 256 reach the procedure as the same value.
                    ParameterName = "Issuer",
                    Size = 1024,
                    Value = Issuer == null ? (object)System.DBNull.Value : Issuer,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Credential",
                    Size = 256,
                    Value = Credential == null ? (object)System.DBNull.Value : Credential,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Positional order here is Issuer, then Credential, which is the same order
            // AM_BindCredentialAsync uses after its ProcessId and UserId.
            var _ = await _context.SqlQueryAsync<AM_GetUserByCredentialResult>("EXEC @returnValue = [dbo].[AM_GetUserByCredential] @Issuer, @Credential", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Queries AM_GetUsersByRole with an Access_Authorization_Key of up to 256 characters and a
        /// Role of up to 50.
        /// </summary>
        public async Task<AM_GetUsersByRoleResult[]> AM_GetUsersByRoleAsync(string Access_Authorization_Key, string Role, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Role is capped at 50 here, while AM_GrantPermissionAsync and
                    // SSA_GrantPermissionAsync accept role at 80. A role name of 60 characters can
                    // therefore be passed whole to those calls but reaches this lookup as its
                    // first 50 characters.
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key == null ? (object)System.DBNull.Value : Access_Authorization_Key,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Role",
                    Size = 50,
                    Value = Role == null ? (object)System.DBNull.Value : Role,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Both arguments are positional, the key first and the role second, matching the order
            // of the signature.
            var _ = await _context.SqlQueryAsync<AM_GetUsersByRoleResult>("EXEC @returnValue = [dbo].[AM_GetUsersByRole] @Access_Authorization_Key, @Role", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Unlike the row-returning wrappers, this runs through Database.ExecuteSqlRawAsync. The
        /// Task&lt;int&gt; result is therefore the affected-row count reported by ADO.NET, not rows
        /// and not the procedure's RETURN code; callers that need the code must pass a returnValue
        /// holder.
        /// </summary>
        public async Task<int> AM_GrantPermissionAsync(string email, string role, System.Nullable<int> orgId, System.Nullable<int> facId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // email is varchar(256), role varchar(80), and orgId and facId are ints that
                    // become SQL NULL when null. For example, a grant with orgId set and facId
                    // null sends that number in the third position and NULL in the fourth.
                    ParameterName = "email",
                    Size = 256,
                    Value = email == null ? (object)System.DBNull.Value : email,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "role",
                    Size = 80,
                    Value = role == null ? (object)System.DBNull.Value : role,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "orgId",
                    Value = orgId == null ? (object)System.DBNull.Value : orgId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "facId",
                    Value = facId == null ? (object)System.DBNull.Value : facId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // ExecuteSqlRawAsync takes the SqlParameter objects as its parameter list; because
            // they are already DbParameter instances, EF Core passes them on as they are instead
            // of wrapping them, which is what lets the output value be read back from
            // parameterreturnValue.
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[AM_GrantPermission] @email, @role, @orgId, @facId", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                // Copied only after ExecuteSqlRawAsync has finished, and only when a holder was
                // passed; an exception from the procedure skips this.
                returnValue.SetValue(parameterreturnValue.Value);
            }

            // ADO.NET reports -1 when the procedure produces no row counts, for example when it
            // sets NOCOUNT, so this number says how many rows were touched as far as the driver
            // saw, not whether the grant succeeded.
            return _;
        }

        /// <summary>
        /// Combines a process id, a string User_Id of up to 256 characters, an xml payload sent as
        /// SqlDbType.Xml, and a RoleCode of up to 50 characters, and returns the rows AM_InsertRole
        /// selects.
        /// </summary>
        public async Task<AM_InsertRoleResult[]> AM_InsertRoleAsync(System.Nullable<System.Guid> ProcessID, string User_Id, string xml, string RoleCode, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // The four inputs must keep this order in the EXEC text, ProcessID, User_Id,
                    // xml and RoleCode, because they bind by position to the procedure's declared
                    // parameters.
                    ParameterName = "ProcessID",
                    Value = ProcessID == null ? (object)System.DBNull.Value : ProcessID,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id == null ? (object)System.DBNull.Value : User_Id,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "xml",
                    Value = xml == null ? (object)System.DBNull.Value : xml,
                    SqlDbType = System.Data.SqlDbType.Xml,
                },
                new SqlParameter
                {
                    ParameterName = "RoleCode",
                    Size = 50,
                    Value = RoleCode == null ? (object)System.DBNull.Value : RoleCode,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // A null xml is sent as SQL NULL and is not parsed; a non-null string must be a
            // well-formed document or the server rejects the whole call.
            var _ = await _context.SqlQueryAsync<AM_InsertRoleResult>("EXEC @returnValue = [dbo].[AM_InsertRole] @ProcessID, @User_Id, @xml, @RoleCode", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Sends SWIMKey as nvarchar(128), a Unicode type, unlike the varchar keys in most other
        /// wrappers here; GetOOBDetailsAsync uses the same type and width for its argument of the
        /// same name.
        /// </summary>
        public async Task<AM_LookupKeyResult[]> AM_LookupKeyAsync(string SWIMKey, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // For nvarchar, Size counts characters, so a 130-character key reaches the
                    // procedure as its first 128 characters.
                    ParameterName = "SWIMKey",
                    Size = 128,
                    Value = SWIMKey == null ? (object)System.DBNull.Value : SWIMKey,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                parameterreturnValue,
            };
            // The rows the procedure selects come back as the AM_LookupKeyResult array returned
            // below.
            var _ = await _context.SqlQueryAsync<AM_LookupKeyResult>("EXEC @returnValue = [dbo].[AM_LookupKey] @SWIMKey", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Passes two user identifiers of different types, a string User_Id and an int MDRUser_Id,
        /// alongside ProcessID; any of the three may be null and is then sent as SQL NULL.
        /// </summary>
        public async Task<AM_MergePermissionSetsResult[]> AM_MergePermissionSetsAsync(System.Nullable<System.Guid> ProcessID, string User_Id, System.Nullable<int> MDRUser_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // ProcessID comes first, as in most wrappers that take one; the EXEC text
                    // below follows the same order.
                    ParameterName = "ProcessID",
                    Value = ProcessID == null ? (object)System.DBNull.Value : ProcessID,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id == null ? (object)System.DBNull.Value : User_Id,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "MDRUser_Id",
                    Value = MDRUser_Id == null ? (object)System.DBNull.Value : MDRUser_Id,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Positional order is ProcessID, User_Id, MDRUser_Id; the string and int identifiers
            // sit side by side, so their types, not their positions, keep callers from mixing them
            // up.
            var _ = await _context.SqlQueryAsync<AM_MergePermissionSetsResult>("EXEC @returnValue = [dbo].[AM_MergePermissionSets] @ProcessID, @User_Id, @MDRUser_Id", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// DetailsXML is sent as varchar with Size -1, that is varchar(max), not as SqlDbType.Xml
        /// as in AM_InsertRoleAsync. The server receives it as plain text and does not check it as
        /// xml when the parameter arrives, so any checking is left to the procedure.
        /// </summary>
        public async Task<AM_SetPermissionsResult[]> AM_SetPermissionsAsync(System.Nullable<System.Guid> ProcessID, string User_Id, string DetailsXML, string GrantedRoleCode, string NameSpace, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // GrantedRoleCode and NameSpace are each limited to 50 characters, and User_Id
                    // to 256; DetailsXML has no limit beyond that of varchar(max).
                    ParameterName = "ProcessID",
                    Value = ProcessID == null ? (object)System.DBNull.Value : ProcessID,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id == null ? (object)System.DBNull.Value : User_Id,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "DetailsXML",
                    Size = -1,
                    Value = DetailsXML == null ? (object)System.DBNull.Value : DetailsXML,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "GrantedRoleCode",
                    Size = 50,
                    Value = GrantedRoleCode == null ? (object)System.DBNull.Value : GrantedRoleCode,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "NameSpace",
                    Size = 50,
                    Value = NameSpace == null ? (object)System.DBNull.Value : NameSpace,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Five inputs in this order; DetailsXML sits third, between User_Id and
            // GrantedRoleCode.
            var _ = await _context.SqlQueryAsync<AM_SetPermissionsResult>("EXEC @returnValue = [dbo].[AM_SetPermissions] @ProcessID, @User_Id, @DetailsXML, @GrantedRoleCode, @NameSpace", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Sends Srvc_Nm, Oprtn_Cd, AppKey and Permissions, each as varchar(256), to
        /// AuthorizeServiceCall and returns the rows it selects.
        /// </summary>
        public async Task<AuthorizeServiceCallResult[]> AuthorizeServiceCallAsync(string Srvc_Nm, string Oprtn_Cd, string AppKey, string Permissions, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Permissions is one string, so any list inside it has to be encoded by the
                    // caller and still fit in 256 characters; anything beyond that is cut off
                    // before the procedure sees it.
                    ParameterName = "Srvc_Nm",
                    Size = 256,
                    Value = Srvc_Nm == null ? (object)System.DBNull.Value : Srvc_Nm,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Oprtn_Cd",
                    Size = 256,
                    Value = Oprtn_Cd == null ? (object)System.DBNull.Value : Oprtn_Cd,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "AppKey",
                    Size = 256,
                    Value = AppKey == null ? (object)System.DBNull.Value : AppKey,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Permissions",
                    Size = 256,
                    Value = Permissions == null ? (object)System.DBNull.Value : Permissions,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Whatever the procedure reports comes back either in the AuthorizeServiceCallResult
            // rows or in returnValue; this wrapper inspects neither and throws only if the call
            // itself fails.
            var _ = await _context.SqlQueryAsync<AuthorizeServiceCallResult>("EXEC @returnValue = [dbo].[AuthorizeServiceCall] @Srvc_Nm, @Oprtn_Cd, @AppKey, @Permissions", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Single-input query keyed on Access_Authorization_Key, sent as varchar(256) or as SQL
        /// NULL when null.
        /// </summary>
        public async Task<BO_GetRegisteredOrganizationsResult[]> BO_GetRegisteredOrganizationsAsync(string Access_Authorization_Key, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // The key uses the same 256 width as every other Access_Authorization_Key
                    // argument in this class, so one value passes through each of them in the same
                    // form.
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key == null ? (object)System.DBNull.Value : Access_Authorization_Key,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // The rows the procedure selects come back as the BO_GetRegisteredOrganizationsResult
            // array returned below.
            var _ = await _context.SqlQueryAsync<BO_GetRegisteredOrganizationsResult>("EXEC @returnValue = [dbo].[BO_GetRegisteredOrganizations] @Access_Authorization_Key", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Calls DeleteContact with a process id, the acting User_Id and ints ContactId and OrgId,
        /// returning whatever rows the procedure selects. If the procedure selects nothing, the
        /// array is empty and returnValue is the only status this wrapper passes on.
        /// </summary>
        public async Task<DeleteContactResult[]> DeleteContactAsync(System.Nullable<System.Guid> ProcessID, string User_Id, System.Nullable<int> ContactId, System.Nullable<int> OrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // A null ContactId or OrgId is sent as SQL NULL, never as 0, so the procedure
                    // can tell a missing id from id 0.
                    ParameterName = "ProcessID",
                    Value = ProcessID == null ? (object)System.DBNull.Value : ProcessID,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id == null ? (object)System.DBNull.Value : User_Id,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ContactId",
                    Value = ContactId == null ? (object)System.DBNull.Value : ContactId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = OrgId == null ? (object)System.DBNull.Value : OrgId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Four positional inputs in the order ProcessID, User_Id, ContactId, OrgId; the two
            // ints are adjacent, so swapping them at the call site compiles and sends them
            // reversed.
            var _ = await _context.SqlQueryAsync<DeleteContactResult>("EXEC @returnValue = [dbo].[DeleteContact] @ProcessID, @User_Id, @ContactId, @OrgId", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Calls DeletePermission with a process id, the acting User_Id and an int
        /// RBAC_Permission_Id, returning the rows the procedure selects.
        /// </summary>
        public async Task<DeletePermissionResult[]> DeletePermissionAsync(System.Nullable<System.Guid> ProcessID, string User_Id, System.Nullable<int> RBAC_Permission_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Each input becomes SQL NULL when null; nothing here requires
                    // RBAC_Permission_Id to be set before the call is sent.
                    ParameterName = "ProcessID",
                    Value = ProcessID == null ? (object)System.DBNull.Value : ProcessID,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id == null ? (object)System.DBNull.Value : User_Id,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RBAC_Permission_Id",
                    Value = RBAC_Permission_Id == null ? (object)System.DBNull.Value : RBAC_Permission_Id,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // The rows come back as DeletePermissionResult; a RETURN code, if the procedure sets
            // one, is available through returnValue.
            var _ = await _context.SqlQueryAsync<DeletePermissionResult>("EXEC @returnValue = [dbo].[DeletePermission] @ProcessID, @User_Id, @RBAC_Permission_Id", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Takes User_Id, Physcl_Asst_Id, orgid and ProcessID in that order, so ProcessID comes
        /// last here, unlike most wrappers that put it first; callers passing arguments by position
        /// must follow this order.
        /// </summary>
        public async Task<DuplicateHighestRankOnNewFacilityResult[]> DuplicateHighestRankOnNewFacilityAsync(string User_Id, System.Nullable<int> Physcl_Asst_Id, System.Nullable<int> orgid, System.Nullable<System.Guid> ProcessID, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // User_Id is varchar(256); Physcl_Asst_Id and orgid are ints sent as SQL NULL
                    // when null.
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id == null ? (object)System.DBNull.Value : User_Id,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Physcl_Asst_Id",
                    Value = Physcl_Asst_Id == null ? (object)System.DBNull.Value : Physcl_Asst_Id,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "orgid",
                    Value = orgid == null ? (object)System.DBNull.Value : orgid,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID == null ? (object)System.DBNull.Value : ProcessID,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                parameterreturnValue,
            };
            // The EXEC text keeps the signature's order, with ProcessID last, so the procedure
            // must declare its parameters in that order for the values to land correctly.
            var _ = await _context.SqlQueryAsync<DuplicateHighestRankOnNewFacilityResult>("EXEC @returnValue = [dbo].[DuplicateHighestRankOnNewFacility] @User_Id, @Physcl_Asst_Id, @orgid, @ProcessID", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Sends Benefactor_Id_Name as varchar(256), Details as varchar(max), NumberOfKey as an int
        /// and RoleCode as varchar(50), and returns GenerateOOBKeyResult rows.
        /// </summary>
        public async Task<GenerateOOBKeyResult[]> GenerateOOBKeyAsync(string Benefactor_Id_Name, string Details, System.Nullable<int> NumberOfKey, string RoleCode, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // A null NumberOfKey is sent as SQL NULL, not as 0, so how many keys result
                    // from a null count is decided by the procedure.
                    ParameterName = "Benefactor_Id_Name",
                    Size = 256,
                    Value = Benefactor_Id_Name == null ? (object)System.DBNull.Value : Benefactor_Id_Name,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Details",
                    Size = -1,
                    Value = Details == null ? (object)System.DBNull.Value : Details,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "NumberOfKey",
                    Value = NumberOfKey == null ? (object)System.DBNull.Value : NumberOfKey,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "RoleCode",
                    Size = 50,
                    Value = RoleCode == null ? (object)System.DBNull.Value : RoleCode,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // RoleCode at 50 matches the width used for RoleCode in AM_InsertRoleAsync and
            // MM_SendApproveAccessAsync.
            var _ = await _context.SqlQueryAsync<GenerateOOBKeyResult>("EXEC @returnValue = [dbo].[GenerateOOBKey] @Benefactor_Id_Name, @Details, @NumberOfKey, @RoleCode", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// No procedure inputs; only the return-code output is declared.
        /// </summary>
        public async Task<GetECServiceListResult[]> GetECServiceListAsync(OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                parameterreturnValue,
            };
            // The rows the procedure selects come back as the GetECServiceListResult array
            // returned below.
            var _ = await _context.SqlQueryAsync<GetECServiceListResult>("EXEC @returnValue = [dbo].[GetECServiceList]", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// orgids is a single varchar(max) string, so any set of organization ids is packed into
        /// one text value by the caller, and its format is whatever the procedure expects; userid
        /// and entityFlags are ints passed through unchanged.
        /// </summary>
        public async Task<GetEntityTreeResult[]> GetEntityTreeAsync(System.Nullable<int> userid, string orgids, System.Nullable<int> entityFlags, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // A null userid becomes SQL NULL; entityFlags is sent as the int given, with
                    // no check on which bits are set.
                    ParameterName = "userid",
                    Value = userid == null ? (object)System.DBNull.Value : userid,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "orgids",
                    Size = -1,
                    Value = orgids == null ? (object)System.DBNull.Value : orgids,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "entityFlags",
                    Value = entityFlags == null ? (object)System.DBNull.Value : entityFlags,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Positional order is userid, orgids, entityFlags.
            var _ = await _context.SqlQueryAsync<GetEntityTreeResult>("EXEC @returnValue = [dbo].[GetEntityTree] @userid, @orgids, @entityFlags", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// UserId here is a string limited to 64 characters, narrower than the 256 used for User_Id
        /// elsewhere in this class, so a 70-character id reaches the procedure as its first 64
        /// characters.
        /// </summary>
        public async Task<GetGrantableRolesResult[]> GetGrantableRolesAsync(string UserId, string prgCode, System.Nullable<int> OrgId, System.Nullable<int> FacId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // prgCode is capped at 50; OrgId and FacId are ints sent as SQL NULL when
                    // null.
                    ParameterName = "UserId",
                    Size = 64,
                    Value = UserId == null ? (object)System.DBNull.Value : UserId,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "prgCode",
                    Size = 50,
                    Value = prgCode == null ? (object)System.DBNull.Value : prgCode,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = OrgId == null ? (object)System.DBNull.Value : OrgId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "FacId",
                    Value = FacId == null ? (object)System.DBNull.Value : FacId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Four positional inputs in the order UserId, prgCode, OrgId, FacId.
            var _ = await _context.SqlQueryAsync<GetGrantableRolesResult>("EXEC @returnValue = [dbo].[GetGrantableRoles] @UserId, @prgCode, @OrgId, @FacId", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        public async Task<int> GetImpliedRoleCodeAsync(string GrantedRole, OutputParameter<string> ImpliedRole, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Output buffer of 50 varchar characters. SqlClient needs a Size for a variable-length
            // output and uses it as the limit for the returned string, so a longer value from the
            // procedure comes back cut to 50.
            var parameterImpliedRole = new SqlParameter
            {
                ParameterName = "ImpliedRole",
                Size = 50,
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };
            // The procedure's RETURN code, captured by the "@returnValue =" assignment in the EXEC
            // text, the same way as in the other wrappers.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Both outputs sit in the same array as the one input; their Direction, not their
            // position, decides which values SqlClient reads back.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "GrantedRole",
                    Size = 50,
                    Value = GrantedRole == null ? (object)System.DBNull.Value : GrantedRole,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterImpliedRole,
                parameterreturnValue,
            };
            // The OUTPUT keyword after @ImpliedRole is what passes the procedure's value back into
            // the variable. Without it the argument would go in as input only, and
            // parameterImpliedRole.Value would not receive the procedure's value.
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[GetImpliedRoleCode] @GrantedRole, @ImpliedRole OUTPUT", sqlParameters, cancellationToken);

            // Runs on every successful call, before returnValue is handled. If the procedure
            // leaves its output unset, Value is DBNull.Value, and that is what the holder
            // receives.
            ImpliedRole.SetValue(parameterImpliedRole.Value);
            
            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            // The int is ExecuteSqlRawAsync's affected-row count, not the implied role and not the
            // RETURN code.
            return _;
        }

        /// <summary>
        /// Looks up rows by a single Email argument sent as varchar(256).
        /// </summary>
        public async Task<GetIndividualByEmailResult[]> GetIndividualByEmailAsync(string Email, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // The 256 width matches the email arguments of AM_GrantPermissionAsync,
                    // GrantActiveDirectoryAsync, GrantSSAAsync and SSA_GrantPermissionAsync, so an
                    // address accepted by those calls is sent here in the same form.
                    ParameterName = "Email",
                    Size = 256,
                    Value = Email == null ? (object)System.DBNull.Value : Email,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // The rows the procedure selects come back as the GetIndividualByEmailResult array
            // returned below.
            var _ = await _context.SqlQueryAsync<GetIndividualByEmailResult>("EXEC @returnValue = [dbo].[GetIndividualByEmail] @Email", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Same input shape as AM_LookupKeyAsync: one SWIMKey as nvarchar(128).
        /// </summary>
        public async Task<GetOOBDetailsResult[]> GetOOBDetailsAsync(string SWIMKey, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Unicode type, so non-ASCII characters in the key survive; keys longer than
                    // 128 characters are cut.
                    ParameterName = "SWIMKey",
                    Size = 128,
                    Value = SWIMKey == null ? (object)System.DBNull.Value : SWIMKey,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                parameterreturnValue,
            };
            // Only the procedure name and result type separate this from AM_LookupKeyAsync.
            var _ = await _context.SqlQueryAsync<GetOOBDetailsResult>("EXEC @returnValue = [dbo].[GetOOBDetails] @SWIMKey", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// IncludePrivateRoles is an int rather than a bool, so the caller picks the number to
        /// send; a null sends SQL NULL and leaves its meaning to the procedure.
        /// </summary>
        public async Task<GetRoleSchemaResult[]> GetRoleSchemaAsync(string Access_Authorization_Key, System.Nullable<int> IncludePrivateRoles, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Access_Authorization_Key is varchar(256), matching the other key arguments
                    // in this class.
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key == null ? (object)System.DBNull.Value : Access_Authorization_Key,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "IncludePrivateRoles",
                    Value = IncludePrivateRoles == null ? (object)System.DBNull.Value : IncludePrivateRoles,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Positional order is the key first, then IncludePrivateRoles.
            var _ = await _context.SqlQueryAsync<GetRoleSchemaResult>("EXEC @returnValue = [dbo].[GetRoleSchema] @Access_Authorization_Key, @IncludePrivateRoles", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Keyed only on the int MDR_Prty_Id, sent as SQL NULL when null.
        /// </summary>
        public async Task<GetUserApplicationsResult[]> GetUserApplicationsAsync(System.Nullable<int> MDR_Prty_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // No other filter is passed, so which rows come back depends entirely on this
                    // id and the procedure.
                    ParameterName = "MDR_Prty_Id",
                    Value = MDR_Prty_Id == null ? (object)System.DBNull.Value : MDR_Prty_Id,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // The rows come back as the GetUserApplicationsResult array returned below.
            var _ = await _context.SqlQueryAsync<GetUserApplicationsResult>("EXEC @returnValue = [dbo].[GetUserApplications] @MDR_Prty_Id", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Looks up rows by one int partyId.
        /// </summary>
        public async Task<GetUserByIdResult[]> GetUserByIdAsync(System.Nullable<int> partyId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // A null partyId becomes SQL NULL rather than 0.
                    ParameterName = "partyId",
                    Value = partyId == null ? (object)System.DBNull.Value : partyId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // The rows come back as the GetUserByIdResult array returned below.
            var _ = await _context.SqlQueryAsync<GetUserByIdResult>("EXEC @returnValue = [dbo].[GetUserById] @partyId", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Runs as a non-query like AM_GrantPermissionAsync: the int returned is
        /// ExecuteSqlRawAsync's row count, and the procedure's own status comes only through
        /// returnValue.
        /// </summary>
        public async Task<int> GrantActiveDirectoryAsync(string ntaccount, string email, System.Nullable<int> userId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // ntaccount and email are both varchar(256) and userId an int; these three
                    // match GrantSSAAsync argument for argument in name, type, width and order.
                    ParameterName = "ntaccount",
                    Size = 256,
                    Value = ntaccount == null ? (object)System.DBNull.Value : ntaccount,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "email",
                    Size = 256,
                    Value = email == null ? (object)System.DBNull.Value : email,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "userId",
                    Value = userId == null ? (object)System.DBNull.Value : userId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // No rows are read back; anything the procedure selects is not passed on to the caller
            // by this wrapper.
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[GrantActiveDirectory] @ntaccount, @email, @userId", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Same parameter list, types and widths as GrantActiveDirectoryAsync; only the procedure
        /// named in the EXEC text differs, so calling the wrong wrapper compiles and runs the other
        /// procedure.
        /// </summary>
        public async Task<int> GrantSSAAsync(string ntaccount, string email, System.Nullable<int> userId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // ntaccount is capped at 256 characters; a longer value is truncated before
                    // the procedure sees it.
                    ParameterName = "ntaccount",
                    Size = 256,
                    Value = ntaccount == null ? (object)System.DBNull.Value : ntaccount,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "email",
                    Size = 256,
                    Value = email == null ? (object)System.DBNull.Value : email,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "userId",
                    Value = userId == null ? (object)System.DBNull.Value : userId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Run as a non-query; the row count from ExecuteSqlRawAsync becomes the method's
            // result.
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[GrantSSA] @ntaccount, @email, @userId", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// log is varchar(max), so entries are not truncated by Size; severity is an int and
        /// processid a uniqueidentifier, each becoming SQL NULL when null.
        /// </summary>
        public async Task<int> InsertLogAsync(string log, System.Nullable<int> severity, System.Nullable<System.Guid> processid, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Sent as varchar, a non-Unicode type, so characters outside the server's code
                    // page in a log message may be replaced when stored.
                    ParameterName = "log",
                    Size = -1,
                    Value = log == null ? (object)System.DBNull.Value : log,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "severity",
                    Value = severity == null ? (object)System.DBNull.Value : severity,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "processid",
                    Value = processid == null ? (object)System.DBNull.Value : processid,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                parameterreturnValue,
            };
            // Run as a non-query; no rows come back, and the method's int result is the row count
            // reported by ExecuteSqlRawAsync.
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[InsertLog] @log, @severity, @processid", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Takes Account_Name and Access_Authorization_Key, both varchar(256), plus an int OrgId,
        /// and returns ManageUserResult rows.
        /// </summary>
        public async Task<ManageUserResult[]> ManageUserAsync(string Account_Name, string Access_Authorization_Key, System.Nullable<int> OrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Same first two arguments as AM_GetPermissionsAsync, with OrgId appended as
                    // the third position.
                    ParameterName = "Account_Name",
                    Size = 256,
                    Value = Account_Name == null ? (object)System.DBNull.Value : Account_Name,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key == null ? (object)System.DBNull.Value : Access_Authorization_Key,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = OrgId == null ? (object)System.DBNull.Value : OrgId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // A null OrgId is sent as SQL NULL, so the procedure receives no organization value.
            var _ = await _context.SqlQueryAsync<ManageUserResult>("EXEC @returnValue = [dbo].[ManageUser] @Account_Name, @Access_Authorization_Key, @OrgId", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// ObjectId and SubjectId are both ints in adjacent positions; swapping them at the call
        /// site compiles and passes them reversed to the procedure.
        /// </summary>
        public async Task<MDR_ExpirePartyRelationShipResult[]> MDR_ExpirePartyRelationShipAsync(System.Nullable<System.Guid> ProcessID, string User_Id, System.Nullable<int> ObjectId, System.Nullable<int> SubjectId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // ProcessID and User_Id lead, as in DeleteContactAsync and
                    // DeletePermissionAsync.
                    ParameterName = "ProcessID",
                    Value = ProcessID == null ? (object)System.DBNull.Value : ProcessID,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id == null ? (object)System.DBNull.Value : User_Id,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ObjectId",
                    Value = ObjectId == null ? (object)System.DBNull.Value : ObjectId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "SubjectId",
                    Value = SubjectId == null ? (object)System.DBNull.Value : SubjectId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Positional order is ProcessID, User_Id, ObjectId, SubjectId.
            var _ = await _context.SqlQueryAsync<MDR_ExpirePartyRelationShipResult>("EXEC @returnValue = [dbo].[MDR_ExpirePartyRelationShip] @ProcessID, @User_Id, @ObjectId, @SubjectId", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// ProcessAfter is sent as SqlDbType.DateTime, the older SQL datetime type. Its range
        /// begins far later than DateTime.MinValue, so passing that value makes SqlClient throw an
        /// overflow error, and its precision is coarser than .NET ticks, so sub-millisecond parts
        /// are rounded.
        /// </summary>
        public async Task<MM_EnqueueMessageResult[]> MM_EnqueueMessageAsync(System.Nullable<System.Guid> ProcessID, System.Nullable<int> MessageID, System.Nullable<System.DateTime> ProcessAfter, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // MessageID is an int and ProcessAfter a nullable DateTime; a null
                    // ProcessAfter is sent as SQL NULL rather than a current time.
                    ParameterName = "ProcessID",
                    Value = ProcessID == null ? (object)System.DBNull.Value : ProcessID,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "MessageID",
                    Value = MessageID == null ? (object)System.DBNull.Value : MessageID,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "ProcessAfter",
                    Value = ProcessAfter == null ? (object)System.DBNull.Value : ProcessAfter,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                parameterreturnValue,
            };
            // Positional order is ProcessID, MessageID, ProcessAfter.
            var _ = await _context.SqlQueryAsync<MM_EnqueueMessageResult>("EXEC @returnValue = [dbo].[MM_EnqueueMessage] @ProcessID, @MessageID, @ProcessAfter", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Important and MaxRows are ints; a null MaxRows sends SQL NULL, and whether that limits
        /// the rows at all is decided by the procedure, not here.
        /// </summary>
        public async Task<MM_GetHeaderMessagesResult[]> MM_GetHeaderMessagesAsync(string ProgramKey, System.Nullable<int> RecipientId, System.Nullable<int> Important, System.Nullable<int> MaxRows, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // ProgramKey is varchar(256) here, while MM_PostMessageAsync declares it 50
                    // wide, so a 60-character key is sent whole by this read but cut to 50 when
                    // posting.
                    ParameterName = "ProgramKey",
                    Size = 256,
                    Value = ProgramKey == null ? (object)System.DBNull.Value : ProgramKey,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RecipientId",
                    Value = RecipientId == null ? (object)System.DBNull.Value : RecipientId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Important",
                    Value = Important == null ? (object)System.DBNull.Value : Important,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "MaxRows",
                    Value = MaxRows == null ? (object)System.DBNull.Value : MaxRows,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Four positional inputs in the order ProgramKey, RecipientId, Important, MaxRows.
            var _ = await _context.SqlQueryAsync<MM_GetHeaderMessagesResult>("EXEC @returnValue = [dbo].[MM_GetHeaderMessages] @ProgramKey, @RecipientId, @Important, @MaxRows", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Fetches message rows for a ProgramKey, RecipientId and MessageId.
        /// </summary>
        public async Task<MM_GetMessageResult[]> MM_GetMessageAsync(string ProgramKey, System.Nullable<int> RecipientId, System.Nullable<int> MessageId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // ProgramKey uses the 256 width of the other MM read wrappers.
                    ParameterName = "ProgramKey",
                    Size = 256,
                    Value = ProgramKey == null ? (object)System.DBNull.Value : ProgramKey,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RecipientId",
                    Value = RecipientId == null ? (object)System.DBNull.Value : RecipientId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "MessageId",
                    Value = MessageId == null ? (object)System.DBNull.Value : MessageId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Positional order is ProgramKey, RecipientId, MessageId.
            var _ = await _context.SqlQueryAsync<MM_GetMessageResult>("EXEC @returnValue = [dbo].[MM_GetMessage] @ProgramKey, @RecipientId, @MessageId", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Even the count comes back as rows of MM_GetMessageCountResult rather than a scalar, so
        /// callers take the value from the returned array.
        /// </summary>
        public async Task<MM_GetMessageCountResult[]> MM_GetMessageCountAsync(string ProgramKey, System.Nullable<int> RecipientId, System.Nullable<int> Important, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Same first three inputs and widths as MM_GetHeaderMessagesAsync, without
                    // MaxRows.
                    ParameterName = "ProgramKey",
                    Size = 256,
                    Value = ProgramKey == null ? (object)System.DBNull.Value : ProgramKey,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RecipientId",
                    Value = RecipientId == null ? (object)System.DBNull.Value : RecipientId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Important",
                    Value = Important == null ? (object)System.DBNull.Value : Important,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // An empty result array is possible if the procedure selects nothing; returnValue is
            // filled either way when a holder is given.
            var _ = await _context.SqlQueryAsync<MM_GetMessageCountResult>("EXEC @returnValue = [dbo].[MM_GetMessageCount] @ProgramKey, @RecipientId, @Important", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Same four inputs and widths as MM_GetHeaderMessagesAsync, but a different procedure and
        /// result type.
        /// </summary>
        public async Task<MM_GetMessagesResult[]> MM_GetMessagesAsync(string ProgramKey, System.Nullable<int> RecipientId, System.Nullable<int> Important, System.Nullable<int> MaxRows, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // ProgramKey is capped at 256 characters here.
                    ParameterName = "ProgramKey",
                    Size = 256,
                    Value = ProgramKey == null ? (object)System.DBNull.Value : ProgramKey,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RecipientId",
                    Value = RecipientId == null ? (object)System.DBNull.Value : RecipientId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Important",
                    Value = Important == null ? (object)System.DBNull.Value : Important,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "MaxRows",
                    Value = MaxRows == null ? (object)System.DBNull.Value : MaxRows,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Positional order matches MM_GetHeaderMessagesAsync: ProgramKey, RecipientId,
            // Important, MaxRows.
            var _ = await _context.SqlQueryAsync<MM_GetMessagesResult>("EXEC @returnValue = [dbo].[MM_GetMessages] @ProgramKey, @RecipientId, @Important, @MaxRows", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// One int input, MaxRows, sent as SQL NULL when null.
        /// </summary>
        public async Task<MM_GetQueueResult[]> MM_GetQueueAsync(System.Nullable<int> MaxRows, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // No other filter is passed, so which queue rows come back, and how many, is
                    // decided by the procedure.
                    ParameterName = "MaxRows",
                    Value = MaxRows == null ? (object)System.DBNull.Value : MaxRows,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // The rows come back as the MM_GetQueueResult array returned below.
            var _ = await _context.SqlQueryAsync<MM_GetQueueResult>("EXEC @returnValue = [dbo].[MM_GetQueue] @MaxRows", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// ServiceMessageId is a uniqueidentifier and Access_Authorization_Key varchar(256).
        /// </summary>
        public async Task<MM_GetServiceMessageResult[]> MM_GetServiceMessageAsync(string Access_Authorization_Key, System.Nullable<System.Guid> ServiceMessageId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // The key comes first in both the signature and the EXEC text.
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key == null ? (object)System.DBNull.Value : Access_Authorization_Key,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ServiceMessageId",
                    Value = ServiceMessageId == null ? (object)System.DBNull.Value : ServiceMessageId,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                parameterreturnValue,
            };
            // The rows come back as the MM_GetServiceMessageResult array returned below.
            var _ = await _context.SqlQueryAsync<MM_GetServiceMessageResult>("EXEC @returnValue = [dbo].[MM_GetServiceMessage] @Access_Authorization_Key, @ServiceMessageId", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Takes 14 arguments: SummaryEN, SummaryFR, ContentEN and ContentFR each as varchar(max),
        /// ValidFrom and ValidUntil as SQL datetime, AddToQueue and IsImportant as ints, and
        /// CcAddresses and BccAddresses as single varchar(1500) strings.
        /// </summary>
        public async Task<MM_PostMessageResult[]> MM_PostMessageAsync(System.Nullable<System.Guid> ProcessID, string ProgramKey, System.Nullable<int> RecipientID, System.Nullable<int> SenderID, System.Nullable<int> IsImportant, string SummaryEN, string SummaryFR, string ContentEN, string ContentFR, System.Nullable<System.DateTime> ValidFrom, System.Nullable<System.DateTime> ValidUntil, System.Nullable<int> AddToQueue, string CcAddresses, string BccAddresses, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // The summary and content fields go out as varchar, not nvarchar, so
                    // characters outside the server's code page can be replaced on the way in;
                    // ValidFrom and ValidUntil carry the same datetime range and rounding limits
                    // as ProcessAfter in MM_EnqueueMessageAsync.
                    ParameterName = "ProcessID",
                    Value = ProcessID == null ? (object)System.DBNull.Value : ProcessID,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "ProgramKey",
                    Size = 50,
                    Value = ProgramKey == null ? (object)System.DBNull.Value : ProgramKey,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RecipientID",
                    Value = RecipientID == null ? (object)System.DBNull.Value : RecipientID,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "SenderID",
                    Value = SenderID == null ? (object)System.DBNull.Value : SenderID,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "IsImportant",
                    Value = IsImportant == null ? (object)System.DBNull.Value : IsImportant,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "SummaryEN",
                    Size = -1,
                    Value = SummaryEN == null ? (object)System.DBNull.Value : SummaryEN,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "SummaryFR",
                    Size = -1,
                    Value = SummaryFR == null ? (object)System.DBNull.Value : SummaryFR,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ContentEN",
                    Size = -1,
                    Value = ContentEN == null ? (object)System.DBNull.Value : ContentEN,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ContentFR",
                    Size = -1,
                    Value = ContentFR == null ? (object)System.DBNull.Value : ContentFR,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ValidFrom",
                    Value = ValidFrom == null ? (object)System.DBNull.Value : ValidFrom,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                new SqlParameter
                {
                    ParameterName = "ValidUntil",
                    Value = ValidUntil == null ? (object)System.DBNull.Value : ValidUntil,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                new SqlParameter
                {
                    ParameterName = "AddToQueue",
                    Value = AddToQueue == null ? (object)System.DBNull.Value : AddToQueue,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "CcAddresses",
                    Size = 1500,
                    Value = CcAddresses == null ? (object)System.DBNull.Value : CcAddresses,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "BccAddresses",
                    Size = 1500,
                    Value = BccAddresses == null ? (object)System.DBNull.Value : BccAddresses,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Fourteen positional placeholders, so adding or reordering an argument means changing
            // the signature, the array and this text together. An address list longer than 1500
            // characters is truncated, which can cut off the last address partway through.
            var _ = await _context.SqlQueryAsync<MM_PostMessageResult>("EXEC @returnValue = [dbo].[MM_PostMessage] @ProcessID, @ProgramKey, @RecipientID, @SenderID, @IsImportant, @SummaryEN, @SummaryFR, @ContentEN, @ContentFR, @ValidFrom, @ValidUntil, @AddToQueue, @CcAddresses, @BccAddresses", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// operationUrl and returnUrl are nvarchar(max), so Unicode URLs pass untruncated; details
        /// is sent as xml and must be well-formed whenever it is not null.
        /// </summary>
        public async Task<MM_PostServiceMessageResult[]> MM_PostServiceMessageAsync(System.Nullable<System.Guid> ProcessID, string Access_Authorization_Key, string targetProgramKey, string operationUrl, string returnUrl, string details, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // targetProgramKey is limited to 50 characters, the same width as ProgramKey
                    // in MM_PostMessageAsync.
                    ParameterName = "ProcessID",
                    Value = ProcessID == null ? (object)System.DBNull.Value : ProcessID,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key == null ? (object)System.DBNull.Value : Access_Authorization_Key,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "targetProgramKey",
                    Size = 50,
                    Value = targetProgramKey == null ? (object)System.DBNull.Value : targetProgramKey,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "operationUrl",
                    Size = -1,
                    Value = operationUrl == null ? (object)System.DBNull.Value : operationUrl,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "returnUrl",
                    Size = -1,
                    Value = returnUrl == null ? (object)System.DBNull.Value : returnUrl,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "details",
                    Value = details == null ? (object)System.DBNull.Value : details,
                    SqlDbType = System.Data.SqlDbType.Xml,
                },
                parameterreturnValue,
            };
            // Six positional inputs; details comes last and is parsed by the server before the
            // procedure runs.
            var _ = await _context.SqlQueryAsync<MM_PostServiceMessageResult>("EXEC @returnValue = [dbo].[MM_PostServiceMessage] @ProcessID, @Access_Authorization_Key, @targetProgramKey, @operationUrl, @returnUrl, @details", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// UserId, OrgId and FacId are ints that become SQL NULL when null; RoleCode is capped at
        /// 50, Language at 256 and Key at 80.
        /// </summary>
        public async Task<MM_SendApproveAccessResult[]> MM_SendApproveAccessAsync(System.Nullable<int> UserId, System.Nullable<int> OrgId, System.Nullable<int> FacId, string RoleCode, string Language, string Key, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // With FacId null and the other ids set, the call sends NULL in the third
                    // position and the given numbers in the first two.
                    ParameterName = "UserId",
                    Value = UserId == null ? (object)System.DBNull.Value : UserId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = OrgId == null ? (object)System.DBNull.Value : OrgId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "FacId",
                    Value = FacId == null ? (object)System.DBNull.Value : FacId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "RoleCode",
                    Size = 50,
                    Value = RoleCode == null ? (object)System.DBNull.Value : RoleCode,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Language",
                    Size = 256,
                    Value = Language == null ? (object)System.DBNull.Value : Language,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Key",
                    Size = 80,
                    Value = Key == null ? (object)System.DBNull.Value : Key,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Six positional inputs in the order UserId, OrgId, FacId, RoleCode, Language, Key.
            var _ = await _context.SqlQueryAsync<MM_SendApproveAccessResult>("EXEC @returnValue = [dbo].[MM_SendApproveAccess] @UserId, @OrgId, @FacId, @RoleCode, @Language, @Key", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// StatusKey is capped at 50 characters, while ErrorMessage is varchar(max), so a full
        /// error text, however long, is passed on.
        /// </summary>
        public async Task<MM_SetQueueStatusResult[]> MM_SetQueueStatusAsync(System.Nullable<System.Guid> ProcessID, System.Nullable<int> MessageQueueId, string StatusKey, string ErrorMessage, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // MessageQueueId is an int; a null one is sent as SQL NULL.
                    ParameterName = "ProcessID",
                    Value = ProcessID == null ? (object)System.DBNull.Value : ProcessID,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "MessageQueueId",
                    Value = MessageQueueId == null ? (object)System.DBNull.Value : MessageQueueId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "StatusKey",
                    Size = 50,
                    Value = StatusKey == null ? (object)System.DBNull.Value : StatusKey,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ErrorMessage",
                    Size = -1,
                    Value = ErrorMessage == null ? (object)System.DBNull.Value : ErrorMessage,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Positional order is ProcessID, MessageQueueId, StatusKey, ErrorMessage.
            var _ = await _context.SqlQueryAsync<MM_SetQueueStatusResult>("EXEC @returnValue = [dbo].[MM_SetQueueStatus] @ProcessID, @MessageQueueId, @StatusKey, @ErrorMessage", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// No procedure inputs; only the return-code output is declared.
        /// </summary>
        public async Task<RBAC_GetRolesResult[]> RBAC_GetRolesAsync(OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                parameterreturnValue,
            };
            // The rows the procedure selects come back as the RBAC_GetRolesResult array returned
            // below.
            var _ = await _context.SqlQueryAsync<RBAC_GetRolesResult>("EXEC @returnValue = [dbo].[RBAC_GetRoles]", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// ReturnXMLObject is an int passed through as given; the rows are still returned as
        /// SearchRequestsResult, whatever value is sent.
        /// </summary>
        public async Task<SearchRequestsResult[]> SearchRequestsAsync(string KeyWord, System.Nullable<int> Rqst_Typ_Id, System.Nullable<int> Stts_Typ_Id, System.Nullable<int> ReturnXMLObject, string MDR_Prgrm_Nm, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // KeyWord and MDR_Prgrm_Nm are varchar(256); Rqst_Typ_Id and Stts_Typ_Id are
                    // ints sent as SQL NULL when null.
                    ParameterName = "KeyWord",
                    Size = 256,
                    Value = KeyWord == null ? (object)System.DBNull.Value : KeyWord,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Rqst_Typ_Id",
                    Value = Rqst_Typ_Id == null ? (object)System.DBNull.Value : Rqst_Typ_Id,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Stts_Typ_Id",
                    Value = Stts_Typ_Id == null ? (object)System.DBNull.Value : Stts_Typ_Id,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "ReturnXMLObject",
                    Value = ReturnXMLObject == null ? (object)System.DBNull.Value : ReturnXMLObject,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "MDR_Prgrm_Nm",
                    Size = 256,
                    Value = MDR_Prgrm_Nm == null ? (object)System.DBNull.Value : MDR_Prgrm_Nm,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Five positional inputs in the order KeyWord, Rqst_Typ_Id, Stts_Typ_Id,
            // ReturnXMLObject, MDR_Prgrm_Nm.
            var _ = await _context.SqlQueryAsync<SearchRequestsResult>("EXEC @returnValue = [dbo].[SearchRequests] @KeyWord, @Rqst_Typ_Id, @Stts_Typ_Id, @ReturnXMLObject, @MDR_Prgrm_Nm", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// CodeTableName is varchar(max), so no Size-based truncation applies to it.
        /// </summary>
        public async Task<SEASLookUpResult[]> SEASLookUpAsync(string CodeTableName, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // A null CodeTableName is sent as SQL NULL.
                    ParameterName = "CodeTableName",
                    Size = -1,
                    Value = CodeTableName == null ? (object)System.DBNull.Value : CodeTableName,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // The rows come back as the SEASLookUpResult array returned below.
            var _ = await _context.SqlQueryAsync<SEASLookUpResult>("EXEC @returnValue = [dbo].[SEASLookUp] @CodeTableName", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Same first four arguments and widths as AM_GrantPermissionAsync, plus a login string,
        /// but it returns rows through SqlQueryAsync instead of a row count.
        /// </summary>
        public async Task<SSA_GrantPermissionResult[]> SSA_GrantPermissionAsync(string email, string role, System.Nullable<int> orgId, System.Nullable<int> facId, string login, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // email and login are varchar(256), role varchar(80); orgId and facId are
                    // ints.
                    ParameterName = "email",
                    Size = 256,
                    Value = email == null ? (object)System.DBNull.Value : email,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "role",
                    Size = 80,
                    Value = role == null ? (object)System.DBNull.Value : role,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "orgId",
                    Value = orgId == null ? (object)System.DBNull.Value : orgId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "facId",
                    Value = facId == null ? (object)System.DBNull.Value : facId,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "login",
                    Size = 256,
                    Value = login == null ? (object)System.DBNull.Value : login,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // login is the fifth positional argument, after the four it shares with
            // AM_GrantPermissionAsync.
            var _ = await _context.SqlQueryAsync<SSA_GrantPermissionResult>("EXEC @returnValue = [dbo].[SSA_GrantPermission] @email, @role, @orgId, @facId, @login", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Reference is varchar(max) text here, while TM_ResolveTicketAsync takes Reference as a
        /// uniqueidentifier, so a value prepared for one call has to be converted before it can go
        /// to the other.
        /// </summary>
        public async Task<TM_AssignTicketsResult[]> TM_AssignTicketsAsync(System.Nullable<System.Guid> ProcessId, string Reference, string Comments, System.Nullable<int> Status, string DecisionBy, System.Nullable<int> DecisionById, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // DecisionBy is a 256-wide string and DecisionById an int; each is sent, or
                    // becomes SQL NULL, independently of the other.
                    ParameterName = "ProcessId",
                    Value = ProcessId == null ? (object)System.DBNull.Value : ProcessId,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "Reference",
                    Size = -1,
                    Value = Reference == null ? (object)System.DBNull.Value : Reference,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Comments",
                    Size = 256,
                    Value = Comments == null ? (object)System.DBNull.Value : Comments,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Status",
                    Value = Status == null ? (object)System.DBNull.Value : Status,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "DecisionBy",
                    Size = 256,
                    Value = DecisionBy == null ? (object)System.DBNull.Value : DecisionBy,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "DecisionById",
                    Value = DecisionById == null ? (object)System.DBNull.Value : DecisionById,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Six positional inputs in the order ProcessId, Reference, Comments, Status,
            // DecisionBy, DecisionById.
            var _ = await _context.SqlQueryAsync<TM_AssignTicketsResult>("EXEC @returnValue = [dbo].[TM_AssignTickets] @ProcessId, @Reference, @Comments, @Status, @DecisionBy, @DecisionById", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Has the same six arguments as TM_AssignTicketsAsync, in the same order and types, then
        /// adds OOBKey as varchar(256) at the end.
        /// </summary>
        public async Task<TM_BatchResolveTicketResult[]> TM_BatchResolveTicketAsync(System.Nullable<System.Guid> ProcessId, string Reference, string Comments, System.Nullable<int> Status, string DecisionBy, System.Nullable<int> DecisionById, string OOBKey, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Reference is varchar(max), so a long reference text is not truncated.
                    ParameterName = "ProcessId",
                    Value = ProcessId == null ? (object)System.DBNull.Value : ProcessId,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "Reference",
                    Size = -1,
                    Value = Reference == null ? (object)System.DBNull.Value : Reference,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Comments",
                    Size = 256,
                    Value = Comments == null ? (object)System.DBNull.Value : Comments,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Status",
                    Value = Status == null ? (object)System.DBNull.Value : Status,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "DecisionBy",
                    Size = 256,
                    Value = DecisionBy == null ? (object)System.DBNull.Value : DecisionBy,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "DecisionById",
                    Value = DecisionById == null ? (object)System.DBNull.Value : DecisionById,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "OOBKey",
                    Size = 256,
                    Value = OOBKey == null ? (object)System.DBNull.Value : OOBKey,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // OOBKey is the seventh and last positional argument.
            var _ = await _context.SqlQueryAsync<TM_BatchResolveTicketResult>("EXEC @returnValue = [dbo].[TM_BatchResolveTicket] @ProcessId, @Reference, @Comments, @Status, @DecisionBy, @DecisionById, @OOBKey", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Authorization_Key and Beneficiary_Id are both varchar(256) strings, adjacent in
        /// position, so swapping them compiles and sends them reversed.
        /// </summary>
        public async Task<TM_ConsumeOOBKeyResult[]> TM_ConsumeOOBKeyAsync(string Authorization_Key, string Beneficiary_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Either value may be null and is then sent as SQL NULL.
                    ParameterName = "Authorization_Key",
                    Size = 256,
                    Value = Authorization_Key == null ? (object)System.DBNull.Value : Authorization_Key,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Beneficiary_Id",
                    Size = 256,
                    Value = Beneficiary_Id == null ? (object)System.DBNull.Value : Beneficiary_Id,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // The rows come back as the TM_ConsumeOOBKeyResult array returned below.
            var _ = await _context.SqlQueryAsync<TM_ConsumeOOBKeyResult>("EXEC @returnValue = [dbo].[TM_ConsumeOOBKey] @Authorization_Key, @Beneficiary_Id", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Same signature and widths as TM_ConsumeOOBKeyAsync; only the procedure and result type
        /// differ.
        /// </summary>
        public async Task<TM_ConsumeOOBKeyFromBatchResult[]> TM_ConsumeOOBKeyFromBatchAsync(string Authorization_Key, string Beneficiary_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Authorization_Key is capped at 256 characters.
                    ParameterName = "Authorization_Key",
                    Size = 256,
                    Value = Authorization_Key == null ? (object)System.DBNull.Value : Authorization_Key,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Beneficiary_Id",
                    Size = 256,
                    Value = Beneficiary_Id == null ? (object)System.DBNull.Value : Beneficiary_Id,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // The rows come back as the TM_ConsumeOOBKeyFromBatchResult array returned below.
            var _ = await _context.SqlQueryAsync<TM_ConsumeOOBKeyFromBatchResult>("EXEC @returnValue = [dbo].[TM_ConsumeOOBKeyFromBatch] @Authorization_Key, @Beneficiary_Id", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Puts a ProcessId in front of the Authorization_Key and Beneficiary_Id pair used by the
        /// two consume wrappers.
        /// </summary>
        public async Task<TM_ExpireOOBKeyResult[]> TM_ExpireOOBKeyAsync(System.Nullable<System.Guid> ProcessId, string Authorization_Key, string Beneficiary_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // ProcessId is a nullable Guid sent as SQL NULL when absent.
                    ParameterName = "ProcessId",
                    Value = ProcessId == null ? (object)System.DBNull.Value : ProcessId,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "Authorization_Key",
                    Size = 256,
                    Value = Authorization_Key == null ? (object)System.DBNull.Value : Authorization_Key,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Beneficiary_Id",
                    Size = 256,
                    Value = Beneficiary_Id == null ? (object)System.DBNull.Value : Beneficiary_Id,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Positional order is ProcessId, Authorization_Key, Beneficiary_Id.
            var _ = await _context.SqlQueryAsync<TM_ExpireOOBKeyResult>("EXEC @returnValue = [dbo].[TM_ExpireOOBKey] @ProcessId, @Authorization_Key, @Beneficiary_Id", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// One uniqueidentifier input, TicketReferenceId.
        /// </summary>
        public async Task<TM_GetTicketResult[]> TM_GetTicketAsync(System.Nullable<System.Guid> TicketReferenceId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // A null TicketReferenceId is sent as SQL NULL.
                    ParameterName = "TicketReferenceId",
                    Value = TicketReferenceId == null ? (object)System.DBNull.Value : TicketReferenceId,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                parameterreturnValue,
            };
            // The rows come back as the TM_GetTicketResult array returned below.
            var _ = await _context.SqlQueryAsync<TM_GetTicketResult>("EXEC @returnValue = [dbo].[TM_GetTicket] @TicketReferenceId", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Every one of the eight filters is nvarchar: AppListId, StatusIds and RequestType at 128,
        /// and ReferenceNbr, OrgName, FacName, RequestorName and RequestorEmail at max. StatusIds
        /// is one string, so a set of ids must be packed into it by the caller; a null filter is
        /// sent as SQL NULL.
        /// </summary>
        public async Task<TM_RequestFilteredListResult[]> TM_RequestFilteredListAsync(string AppListId, string ReferenceNbr, string OrgName, string FacName, string RequestorName, string RequestorEmail, string StatusIds, string RequestType, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // AppListId is limited to 128 characters; a longer list is cut.
                    ParameterName = "AppListId",
                    Size = 128,
                    Value = AppListId == null ? (object)System.DBNull.Value : AppListId,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ReferenceNbr",
                    Size = -1,
                    Value = ReferenceNbr == null ? (object)System.DBNull.Value : ReferenceNbr,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "OrgName",
                    Size = -1,
                    Value = OrgName == null ? (object)System.DBNull.Value : OrgName,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "FacName",
                    Size = -1,
                    Value = FacName == null ? (object)System.DBNull.Value : FacName,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RequestorName",
                    Size = -1,
                    Value = RequestorName == null ? (object)System.DBNull.Value : RequestorName,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RequestorEmail",
                    Size = -1,
                    Value = RequestorEmail == null ? (object)System.DBNull.Value : RequestorEmail,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "StatusIds",
                    Size = 128,
                    Value = StatusIds == null ? (object)System.DBNull.Value : StatusIds,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RequestType",
                    Size = 128,
                    Value = RequestType == null ? (object)System.DBNull.Value : RequestType,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                parameterreturnValue,
            };
            // Eight positional inputs; their order here must match the procedure's declared order.
            var _ = await _context.SqlQueryAsync<TM_RequestFilteredListResult>("EXEC @returnValue = [dbo].[TM_RequestFilteredList] @AppListId, @ReferenceNbr, @OrgName, @FacName, @RequestorName, @RequestorEmail, @StatusIds, @RequestType", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// RequestType is an int here but an nvarchar(128) string in TM_RequestFilteredListAsync,
        /// so a value used with one must be converted before it can go to the other.
        /// </summary>
        public async Task<TM_RequestListResult[]> TM_RequestListAsync(string AppCodes, string KeyWord, string StatusIds, System.Nullable<int> RequestType, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // AppCodes and StatusIds are nvarchar(128); KeyWord is nvarchar(max).
                    ParameterName = "AppCodes",
                    Size = 128,
                    Value = AppCodes == null ? (object)System.DBNull.Value : AppCodes,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "KeyWord",
                    Size = -1,
                    Value = KeyWord == null ? (object)System.DBNull.Value : KeyWord,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "StatusIds",
                    Size = 128,
                    Value = StatusIds == null ? (object)System.DBNull.Value : StatusIds,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RequestType",
                    Value = RequestType == null ? (object)System.DBNull.Value : RequestType,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Four positional inputs in the order AppCodes, KeyWord, StatusIds, RequestType.
            var _ = await _context.SqlQueryAsync<TM_RequestListResult>("EXEC @returnValue = [dbo].[TM_RequestList] @AppCodes, @KeyWord, @StatusIds, @RequestType", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Like TM_BatchResolveTicketAsync, but Reference is a Nullable&lt;Guid&gt; sent as
        /// uniqueidentifier, so only a Guid reference can be passed to this procedure.
        /// </summary>
        public async Task<TM_ResolveTicketResult[]> TM_ResolveTicketAsync(System.Nullable<System.Guid> ProcessId, System.Nullable<System.Guid> Reference, string Comments, System.Nullable<int> Status, string DecisionBy, System.Nullable<int> DecisionById, string OOBKey, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // ProcessId and Reference are both uniqueidentifiers in adjacent positions, so
                    // swapping them compiles and sends them reversed.
                    ParameterName = "ProcessId",
                    Value = ProcessId == null ? (object)System.DBNull.Value : ProcessId,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "Reference",
                    Value = Reference == null ? (object)System.DBNull.Value : Reference,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "Comments",
                    Size = 256,
                    Value = Comments == null ? (object)System.DBNull.Value : Comments,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Status",
                    Value = Status == null ? (object)System.DBNull.Value : Status,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "DecisionBy",
                    Size = 256,
                    Value = DecisionBy == null ? (object)System.DBNull.Value : DecisionBy,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "DecisionById",
                    Value = DecisionById == null ? (object)System.DBNull.Value : DecisionById,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "OOBKey",
                    Size = 256,
                    Value = OOBKey == null ? (object)System.DBNull.Value : OOBKey,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Seven positional inputs, ending with OOBKey as varchar(256).
            var _ = await _context.SqlQueryAsync<TM_ResolveTicketResult>("EXEC @returnValue = [dbo].[TM_ResolveTicket] @ProcessId, @Reference, @Comments, @Status, @DecisionBy, @DecisionById, @OOBKey", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            return _;
        }

        /// <summary>
        /// Takes 19 arguments: varchar(256) names and descriptions, int ids, RequestXML as
        /// varchar(max) text, Tckt_Cd at 80 and CreatedDate as SQL datetime. A null in any of them
        /// is sent as SQL NULL.
        /// </summary>
        public async Task<TM_SetRequestResult[]> TM_SetRequestAsync(string EMAIL_Shrt_Dscptn, string Tlphn_Nmbr, System.Nullable<int> MDR_Prty_Id, string MDR_Prty_Nm, System.Nullable<int> Orgnztn_MDR_Prty_Id, string Orgnztn_MDR_Prty_EN_Nm, string Orgnztn_MDR_Prty_FR_Nm, System.Nullable<int> Admnstrtr_MDR_Prty_Id, string Admnstrtr_MDR_Prty_Nm, string RequestXML, System.Nullable<int> MDR_Prgrm_Id, string MDR_Prgrm_EN_Nm, string MDR_Prgrm_FR_Nm, string Lngg_Of_Crrspndnc_Shrt_Dscrptn, System.Nullable<int> Stts_Typ_Id, System.Nullable<int> Rqst_Typ_Id, string Tckt_Cd, string Shrt_Dscrptn, System.Nullable<System.DateTime> CreatedDate, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // EMAIL_Shrt_Dscptn and Tlphn_Nmbr are varchar(256); the numeric ids are ints.
                    ParameterName = "EMAIL_Shrt_Dscptn",
                    Size = 256,
                    Value = EMAIL_Shrt_Dscptn == null ? (object)System.DBNull.Value : EMAIL_Shrt_Dscptn,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Tlphn_Nmbr",
                    Size = 256,
                    Value = Tlphn_Nmbr == null ? (object)System.DBNull.Value : Tlphn_Nmbr,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "MDR_Prty_Id",
                    Value = MDR_Prty_Id == null ? (object)System.DBNull.Value : MDR_Prty_Id,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "MDR_Prty_Nm",
                    Size = 256,
                    Value = MDR_Prty_Nm == null ? (object)System.DBNull.Value : MDR_Prty_Nm,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Orgnztn_MDR_Prty_Id",
                    Value = Orgnztn_MDR_Prty_Id == null ? (object)System.DBNull.Value : Orgnztn_MDR_Prty_Id,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Orgnztn_MDR_Prty_EN_Nm",
                    Size = 256,
                    Value = Orgnztn_MDR_Prty_EN_Nm == null ? (object)System.DBNull.Value : Orgnztn_MDR_Prty_EN_Nm,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Orgnztn_MDR_Prty_FR_Nm",
                    Size = 256,
                    Value = Orgnztn_MDR_Prty_FR_Nm == null ? (object)System.DBNull.Value : Orgnztn_MDR_Prty_FR_Nm,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Admnstrtr_MDR_Prty_Id",
                    Value = Admnstrtr_MDR_Prty_Id == null ? (object)System.DBNull.Value : Admnstrtr_MDR_Prty_Id,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Admnstrtr_MDR_Prty_Nm",
                    Size = 256,
                    Value = Admnstrtr_MDR_Prty_Nm == null ? (object)System.DBNull.Value : Admnstrtr_MDR_Prty_Nm,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RequestXML",
                    Size = -1,
                    Value = RequestXML == null ? (object)System.DBNull.Value : RequestXML,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "MDR_Prgrm_Id",
                    Value = MDR_Prgrm_Id == null ? (object)System.DBNull.Value : MDR_Prgrm_Id,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "MDR_Prgrm_EN_Nm",
                    Size = 256,
                    Value = MDR_Prgrm_EN_Nm == null ? (object)System.DBNull.Value : MDR_Prgrm_EN_Nm,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "MDR_Prgrm_FR_Nm",
                    Size = 256,
                    Value = MDR_Prgrm_FR_Nm == null ? (object)System.DBNull.Value : MDR_Prgrm_FR_Nm,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Lngg_Of_Crrspndnc_Shrt_Dscrptn",
                    Size = 256,
                    Value = Lngg_Of_Crrspndnc_Shrt_Dscrptn == null ? (object)System.DBNull.Value : Lngg_Of_Crrspndnc_Shrt_Dscrptn,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Stts_Typ_Id",
                    Value = Stts_Typ_Id == null ? (object)System.DBNull.Value : Stts_Typ_Id,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Rqst_Typ_Id",
                    Value = Rqst_Typ_Id == null ? (object)System.DBNull.Value : Rqst_Typ_Id,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Tckt_Cd",
                    Size = 80,
                    Value = Tckt_Cd == null ? (object)System.DBNull.Value : Tckt_Cd,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Shrt_Dscrptn",
                    Size = 256,
                    Value = Shrt_Dscrptn == null ? (object)System.DBNull.Value : Shrt_Dscrptn,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "CreatedDate",
                    Value = CreatedDate == null ? (object)System.DBNull.Value : CreatedDate,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                parameterreturnValue,
            };
            // Nineteen positional placeholders, so adding or reordering an argument means changing
            // the signature, the array and this text together. CreatedDate has the same datetime
            // range limits as ProcessAfter in MM_EnqueueMessageAsync.
            var _ = await _context.SqlQueryAsync<TM_SetRequestResult>("EXEC @returnValue = [dbo].[TM_SetRequest] @EMAIL_Shrt_Dscptn, @Tlphn_Nmbr, @MDR_Prty_Id, @MDR_Prty_Nm, @Orgnztn_MDR_Prty_Id, @Orgnztn_MDR_Prty_EN_Nm, @Orgnztn_MDR_Prty_FR_Nm, @Admnstrtr_MDR_Prty_Id, @Admnstrtr_MDR_Prty_Nm, @RequestXML, @MDR_Prgrm_Id, @MDR_Prgrm_EN_Nm, @MDR_Prgrm_FR_Nm, @Lngg_Of_Crrspndnc_Shrt_Dscrptn, @Stts_Typ_Id, @Rqst_Typ_Id, @Tckt_Cd, @Shrt_Dscrptn, @CreatedDate", sqlParameters, cancellationToken);

            if (returnValue != null)
            {
                returnValue.SetValue(parameterreturnValue.Value);
            }

            // Returns the TM_SetRequestResult array from the query; the RETURN code, if wanted,
            // comes through returnValue.
            return _;
        }
    }
}
