/*
 * Exposes a set of SQL Server stored procedures as async methods, all running through the class's
 * _context field. Every method follows the same path. It builds an Int output parameter to capture
 * the procedure's RETURN status. It builds one typed input parameter per argument, turning C# null
 * into SQL NULL. It runs an EXEC statement through _context.SqlQueryAsync, typed to a result
 * class, and awaits the rows. It then copies the status into the caller's optional
 * OutputParameter<int> and returns the rows. The only shared state is _context; parameter objects
 * are created fresh on every call and never reused.
 */
using MileTra.Model.EfCore.EfCore.Raac;
using MileTra.Model.EfCore.Mdr;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Threading.Tasks;

namespace MileTra.Model.EfCore.SwimSeas
{
    public partial class SwimSeasContextProcedures
    {
        /// <summary>
        /// Each argument maps by name onto one procedure parameter, and a null argument is sent as
        /// SQL NULL rather than being left out. User_Id and Lcl_Nmbr are VarChar with Size 256, so
        /// SqlClient sends at most 256 characters: a 300-character Lcl_Nmbr reaches the procedure
        /// as its first 256 characters. The cancellation token is forwarded to the query. The
        /// method is virtual, so a subclass can override it.
        /// </summary>
        public virtual async Task<List<SetTelephoneAddressResult>> SetTelephoneAddressAsync(System.Guid? ProcessID, string User_Id, System.Int32? Tlphn_Id, System.Int32? Prty_Id, System.Int32? Tlphn_Typ_Id, string Lcl_Nmbr, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // The Output direction lets SQL Server write a value back into this parameter. Its
            // ParameterName must match the @returnValue token in the EXEC text, or the RETURN
            // status has nowhere to land.
            var parameterreturnValue = new SqlParameter
                {ParameterName = "returnValue", Direction = System.Data.ParameterDirection.Output, SqlDbType = System.Data.SqlDbType.Int };

            // The array is rebuilt on each call because a SqlParameter can belong to only one
            // parameter collection at a time. A cached, shared instance would fail on the second
            // call. Parameters bind by name, so their order in this array does not matter.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // The ?? Convert.DBNull pattern is needed because SqlClient treats a parameter
                    // whose Value is null as not supplied. The procedure would then error for a
                    // missing argument instead of receiving NULL. A Guid? with no value is sent as
                    // a NULL uniqueidentifier.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? Convert.DBNull,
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
                    ParameterName = "Tlphn_Id",
                    Value = Tlphn_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Prty_Id",
                    Value = Prty_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Tlphn_Typ_Id",
                    Value = Tlphn_Typ_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Lcl_Nmbr",
                    Size = 256,
                    Value = Lcl_Nmbr ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Arguments after the procedure name are positional, so this list must follow the
            // procedure's declared parameter order. Swapping @Tlphn_Id and @Prty_Id here would
            // pass the party value into the telephone slot. Reordering the array above has no such
            // effect. The "@returnValue =" prefix is what captures the procedure's RETURN status.
            var _ = await _context.SqlQueryAsync<SetTelephoneAddressResult>("EXEC @returnValue = [dbo].[SetTelephoneAddress] @ProcessID, @User_Id, @Tlphn_Id, @Prty_Id, @Tlphn_Typ_Id, @Lcl_Nmbr", sqlParameters, cancellationToken);

            // The status is read after the await because output parameter values are only filled
            // once the command's results have been read. When the caller passes no
            // OutputParameter, the null-conditional skips the copy and the status is discarded.
            returnValue?.SetValue(parameterreturnValue.Value);

            // The rows are returned as SqlQueryAsync produced them, with no filtering or mapping
            // here.
            return _;
        }

        /// <summary>
        /// Runs SortNAICS with a process id, a user id (VarChar, at most 256 characters) and a
        /// facility id, each sent as NULL when null. The result rows are typed as SortNAICSResult.
        /// </summary>
        public virtual async Task<List<SortNAICSResult>> SortNAICSAsync(System.Guid? ProcessID, string UserId, System.Int32? FacilityId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Same status parameter as in the other methods; it is a fresh instance so concurrent
            // calls do not overwrite each other's status.
            var parameterreturnValue = new SqlParameter
                {ParameterName = "returnValue", Direction = System.Data.ParameterDirection.Output, SqlDbType = System.Data.SqlDbType.Int };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // A null ProcessID becomes DBNull, so the procedure sees a NULL
                    // uniqueidentifier rather than a missing argument.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "UserId",
                    Size = 256,
                    Value = UserId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "FacilityId",
                    Value = FacilityId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // The positional order here, process, user, facility, must match SortNAICS's declared
            // parameters.
            var _ = await _context.SqlQueryAsync<SortNAICSResult>("EXEC @returnValue = [dbo].[SortNAICS] @ProcessID, @UserId, @FacilityId", sqlParameters, cancellationToken);

            // Filled only after the awaited query has returned its rows.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs SSA_GrantPermission with five arguments. email and login are limited to 256
        /// characters, while role is limited to 80. A 100-character role therefore reaches the
        /// procedure as its first 80 characters. orgId and facId are nullable ints sent as NULL
        /// when absent.
        /// </summary>
        public virtual async Task<List<SSA_GrantPermissionResult>> SSA_GrantPermissionAsync(string email, string role, System.Int32? orgId, System.Int32? facId, string login, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
                {ParameterName = "returnValue", Direction = System.Data.ParameterDirection.Output, SqlDbType = System.Data.SqlDbType.Int };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // VarChar sends non-Unicode text, so characters outside the server column's
                    // code page may not arrive unchanged. The NVarChar parameters further down
                    // avoid this.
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
                    Value = orgId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "facId",
                    Value = facId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "login",
                    Size = 256,
                    Value = login ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Positional order email, role, orgId, facId, login must match the procedure. Only the
            // names are checked against the array.
            var _ = await _context.SqlQueryAsync<SSA_GrantPermissionResult>("EXEC @returnValue = [dbo].[SSA_GrantPermission] @email, @role, @orgId, @facId, @login", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs TM_AssignTickets. Reference uses Size -1, which maps to varchar(max), so it is not
        /// truncated. Comments and DecisionBy are cut at 256 characters. Status and DecisionById
        /// are nullable ints sent as NULL when absent.
        /// </summary>
        public virtual async Task<List<TM_AssignTicketsResult>> TM_AssignTicketsAsync(System.Guid? ProcessId, string Reference, string Comments, System.Int32? Status, string DecisionBy, System.Int32? DecisionById, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
                {ParameterName = "returnValue", Direction = System.Data.ParameterDirection.Output, SqlDbType = System.Data.SqlDbType.Int };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // The parameter is named ProcessId here, while the first two methods use
                    // ProcessID. Each ParameterName only has to equal the token written in its own
                    // EXEC string.
                    ParameterName = "ProcessId",
                    Value = ProcessId ?? Convert.DBNull,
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
                    Value = Status ?? Convert.DBNull,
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
                    Value = DecisionById ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Six positional arguments; their order must match TM_AssignTickets's declared
            // parameters.
            var _ = await _context.SqlQueryAsync<TM_AssignTicketsResult>("EXEC @returnValue = [dbo].[TM_AssignTickets] @ProcessId, @Reference, @Comments, @Status, @DecisionBy, @DecisionById", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Takes the same six arguments as TM_AssignTicketsAsync, with the same types and sizes,
        /// plus OOBKey (VarChar, at most 256 characters). OOBKey is placed last in both the array
        /// and the EXEC text.
        /// </summary>
        public virtual async Task<List<TM_BatchResolveTicketResult>> TM_BatchResolveTicketAsync(System.Guid? ProcessId, string Reference, string Comments, System.Int32? Status, string DecisionBy, System.Int32? DecisionById, string OOBKey, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
                {ParameterName = "returnValue", Direction = System.Data.ParameterDirection.Output, SqlDbType = System.Data.SqlDbType.Int };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // A null ProcessId is sent as a NULL uniqueidentifier; Reference again uses
                    // Size -1 so it is never truncated.
                    ParameterName = "ProcessId",
                    Value = ProcessId ?? Convert.DBNull,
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
                    Value = Status ?? Convert.DBNull,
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
                    Value = DecisionById ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "OOBKey",
                    Size = 256,
                    Value = OOBKey ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // OOBKey is the seventh positional argument, so TM_BatchResolveTicket must declare it
            // seventh for the value to land correctly.
            var _ = await _context.SqlQueryAsync<TM_BatchResolveTicketResult>("EXEC @returnValue = [dbo].[TM_BatchResolveTicket] @ProcessId, @Reference, @Comments, @Status, @DecisionBy, @DecisionById, @OOBKey", sqlParameters, cancellationToken);

            // Copies the RETURN status only when the caller supplied an OutputParameter.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs TM_ConsumeOOBKey with two VarChar arguments of at most 256 characters each. Either
        /// argument may be null and is then sent as SQL NULL.
        /// </summary>
        public virtual async Task<List<TM_ConsumeOOBKeyResult>> TM_ConsumeOOBKeyAsync(string Authorization_Key, string Beneficiary_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
                {ParameterName = "returnValue", Direction = System.Data.ParameterDirection.Output, SqlDbType = System.Data.SqlDbType.Int };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Authorization_Key longer than 256 characters is cut to 256 before it is
                    // sent, so two keys that share their first 256 characters reach the procedure
                    // as the same value.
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
                parameterreturnValue,
            };
            // Key first, beneficiary second, matching the procedure's positional order.
            var _ = await _context.SqlQueryAsync<TM_ConsumeOOBKeyResult>("EXEC @returnValue = [dbo].[TM_ConsumeOOBKey] @Authorization_Key, @Beneficiary_Id", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Has the same signature and parameters as TM_ConsumeOOBKeyAsync, but calls
        /// TM_ConsumeOOBKeyFromBatch and maps rows to a different result type. The two methods are
        /// therefore not interchangeable.
        /// </summary>
        public virtual async Task<List<TM_ConsumeOOBKeyFromBatchResult>> TM_ConsumeOOBKeyFromBatchAsync(string Authorization_Key, string Beneficiary_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
                {ParameterName = "returnValue", Direction = System.Data.ParameterDirection.Output, SqlDbType = System.Data.SqlDbType.Int };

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
                parameterreturnValue,
            };
            // Only the procedure name and result type differ from the single-key variant above.
            var _ = await _context.SqlQueryAsync<TM_ConsumeOOBKeyFromBatchResult>("EXEC @returnValue = [dbo].[TM_ConsumeOOBKeyFromBatch] @Authorization_Key, @Beneficiary_Id", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs TM_ExpireOOBKey with a leading process id followed by the same key and beneficiary
        /// pair used by the consume methods.
        /// </summary>
        public virtual async Task<List<TM_ExpireOOBKeyResult>> TM_ExpireOOBKeyAsync(System.Guid? ProcessId, string Authorization_Key, string Beneficiary_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
                {ParameterName = "returnValue", Direction = System.Data.ParameterDirection.Output, SqlDbType = System.Data.SqlDbType.Int };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // A null ProcessId becomes DBNull, so the procedure receives NULL for it.
                    ParameterName = "ProcessId",
                    Value = ProcessId ?? Convert.DBNull,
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
                parameterreturnValue,
            };
            // The process id comes first positionally, unlike the two consume procedures, which
            // start with the key.
            var _ = await _context.SqlQueryAsync<TM_ExpireOOBKeyResult>("EXEC @returnValue = [dbo].[TM_ExpireOOBKey] @ProcessId, @Authorization_Key, @Beneficiary_Id", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs TM_GetTicket with a single uniqueidentifier. Passing null sends NULL, and the rows
        /// are returned as TM_GetTicketResult.
        /// </summary>
        public virtual async Task<List<TM_GetTicketResult>> TM_GetTicketAsync(System.Guid? TicketReferenceId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
                {ParameterName = "returnValue", Direction = System.Data.ParameterDirection.Output, SqlDbType = System.Data.SqlDbType.Int };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Guid? with no value is converted to DBNull so the parameter is still sent.
                    ParameterName = "TicketReferenceId",
                    Value = TicketReferenceId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                parameterreturnValue,
            };
            // With one argument, the only ordering constraint is that the procedure's first
            // parameter takes the ticket reference.
            var _ = await _context.SqlQueryAsync<TM_GetTicketResult>("EXEC @returnValue = [dbo].[TM_GetTicket] @TicketReferenceId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs TM_RequestFilteredList with eight string filters. All are NVarChar, so Unicode text
        /// is sent intact, unlike the VarChar arguments of the other methods. ReferenceNbr,
        /// OrgName, FacName, RequestorName and RequestorEmail use Size -1, giving nvarchar(max)
        /// with no truncation. AppListId, StatusIds and RequestType are limited to 128 characters.
        /// RequestType is a string here but an int in TM_RequestListAsync.
        /// </summary>
        public virtual async Task<List<TM_RequestFilteredListResult>> TM_RequestFilteredListAsync(string AppListId, string ReferenceNbr, string OrgName, string FacName, string RequestorName, string RequestorEmail, string StatusIds, string RequestType, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
                {ParameterName = "returnValue", Direction = System.Data.ParameterDirection.Output, SqlDbType = System.Data.SqlDbType.Int };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // A 130-character AppListId reaches the procedure as its first 128 characters;
                    // a null one is sent as NULL.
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
                parameterreturnValue,
            };
            // Eight positional arguments; their order must match TM_RequestFilteredList's
            // declaration exactly.
            var _ = await _context.SqlQueryAsync<TM_RequestFilteredListResult>("EXEC @returnValue = [dbo].[TM_RequestFilteredList] @AppListId, @ReferenceNbr, @OrgName, @FacName, @RequestorName, @RequestorEmail, @StatusIds, @RequestType", sqlParameters, cancellationToken);

            // Copies the RETURN status after the rows have been read.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs TM_RequestList. AppCodes and StatusIds are NVarChar of at most 128 characters,
        /// KeyWord is nvarchar(max), and RequestType is a nullable int. Any null argument is sent
        /// as SQL NULL.
        /// </summary>
        public virtual async Task<List<TM_RequestListResult>> TM_RequestListAsync(string AppCodes, string KeyWord, string StatusIds, System.Int32? RequestType, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
                {ParameterName = "returnValue", Direction = System.Data.ParameterDirection.Output, SqlDbType = System.Data.SqlDbType.Int };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // AppCodes is cut at 128 characters.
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
                    Value = RequestType ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Order AppCodes, KeyWord, StatusIds, RequestType must match the procedure's
            // parameters.
            var _ = await _context.SqlQueryAsync<TM_RequestListResult>("EXEC @returnValue = [dbo].[TM_RequestList] @AppCodes, @KeyWord, @StatusIds, @RequestType", sqlParameters, cancellationToken);

            // The status is only available once the awaited query has returned its rows.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }
    }
}
