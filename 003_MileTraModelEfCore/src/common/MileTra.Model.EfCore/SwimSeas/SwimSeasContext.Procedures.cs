/*
 * Wraps a set of SQL Server stored procedures as async C# methods on a partial class that shares a
 * context field. Each method follows the same path. It builds an Int output parameter to catch the
 * procedure's return code, builds one typed input parameter per argument with null turned into SQL
 * NULL, and runs an EXEC statement that names every parameter. It then hands the return code to
 * the caller's optional OutputParameter. Procedures whose rows are wanted go through SqlQueryAsync
 * and come back as a list of a result type, while the Grant and InsertLog procedures go through
 * ExecuteSqlRawAsync and return its integer count.
 */
using MileTra.Model.EfCore.EfCore.Raac;
using MileTra.Model.EfCore.Mdr;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;

namespace MileTra.Model.EfCore.SwimSeas
{
    public partial class SwimSeasContextProcedures
    {
        /// <summary>
        /// Sends FacId as the only input, and a null FacId reaches the procedure as SQL NULL rather
        /// than being left out. The rows come back as a list, and the procedure's integer return
        /// code is reported only if the caller passes an OutputParameter.
        /// </summary>
        public virtual async Task<List<GetRelatedOrganizationsByFacIdResult>> GetRelatedOrganizationsByFacIdAsync(int? FacId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // The EXEC text assigns the procedure's RETURN value to @returnValue, so this
            // parameter must be Output; as an Input parameter the value written by the server
            // would never come back to the client.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Each input maps its nullable argument with ?? (object)DBNull.Value. The cast gives
            // both sides the type object so the expression compiles. DBNull is needed because a
            // SqlParameter whose Value is null counts as not supplied, and SQL Server then rejects
            // the call for a procedure parameter that has no default.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // The ParameterName must match the @FacId placeholder in the EXEC text
                    // exactly, since SqlClient binds by name. The order of this array does not
                    // matter for binding, but the order of placeholders in the EXEC text is the
                    // order in which the procedure receives the values.
                    ParameterName = "FacId",
                    Value = FacId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Output parameter values arrive from the server after the result rows, so they can be
            // relied on only once this awaited call has read all rows; that is why the copy into
            // returnValue comes after it and not before.
            var _ = await _context.SqlQueryAsync<GetRelatedOrganizationsByFacIdResult>("EXEC @returnValue = [dbo].[GetRelatedOrganizationsByFacId] @FacId", sqlParameters, cancellationToken);

            // When the caller passes no OutputParameter, the null-conditional skips the copy and
            // the return code is dropped; the rows are returned either way.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        public virtual async Task<List<GetRoleSchemaResult>> GetRoleSchemaAsync(string Access_Authorization_Key, int? IncludePrivateRoles, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // Size 256 fixes the declared length of the VarChar parameter, and SqlClient
                    // cuts a longer input string down to 256 characters instead of failing, so
                    // longer values do not reach the procedure intact.
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "IncludePrivateRoles",
                    Value = IncludePrivateRoles ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Uses the same row-returning path and return-code handling as the other list methods;
            // the cancellation token is passed on unchanged.
            var _ = await _context.SqlQueryAsync<GetRoleSchemaResult>("EXEC @returnValue = [dbo].[GetRoleSchema] @Access_Authorization_Key, @IncludePrivateRoles", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        public virtual async Task<List<GetStackDetailsResult>> GetStackDetailsAsync(int? StackId, int? FacilityId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    ParameterName = "StackId",
                    Value = StackId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "FacilityId",
                    Value = FacilityId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // EXEC passes @StackId and @FacilityId to the procedure by position, so swapping them
            // in this text would swap the values inside the procedure even though the SqlParameter
            // names still match.
            var _ = await _context.SqlQueryAsync<GetStackDetailsResult>("EXEC @returnValue = [dbo].[GetStackDetails] @StackId, @FacilityId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Has the same single-int shape as GetRelatedOrganizationsByFacIdAsync, with StackId as
        /// the only input, and reads the rows into GetStackIdentifiersByStackResult objects.
        /// </summary>
        public virtual async Task<List<GetStackIdentifiersByStackResult>> GetStackIdentifiersByStackAsync(int? StackId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    ParameterName = "StackId",
                    Value = StackId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            var _ = await _context.SqlQueryAsync<GetStackIdentifiersByStackResult>("EXEC @returnValue = [dbo].[GetStackIdentifiersByStack] @StackId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// MDR_Prty_Id is sent as an Int under the same name, and a null id is passed on as SQL
        /// NULL rather than rejected here.
        /// </summary>
        public virtual async Task<List<GetUserApplicationsResult>> GetUserApplicationsAsync(int? MDR_Prty_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    ParameterName = "MDR_Prty_Id",
                    Value = MDR_Prty_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            var _ = await _context.SqlQueryAsync<GetUserApplicationsResult>("EXEC @returnValue = [dbo].[GetUserApplications] @MDR_Prty_Id", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        public virtual async Task<List<GetUserByIdResult>> GetUserByIdAsync(int? partyId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    ParameterName = "partyId",
                    Value = partyId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            var _ = await _context.SqlQueryAsync<GetUserByIdResult>("EXEC @returnValue = [dbo].[GetUserById] @partyId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Unlike the list-returning methods, this one goes through ExecuteSqlRawAsync and returns
        /// its int. That int is the affected-row count reported by the server, not the procedure's
        /// return code, which is available only through returnValue.
        /// </summary>
        public virtual async Task<int> GrantActiveDirectoryAsync(string ntaccount, string email, int? userId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // ntaccount and email are both VarChar(256) and userId is an int; any of the
                    // three may be null.
                    ParameterName = "ntaccount",
                    Size = 256,
                    Value = ntaccount ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "email",
                    Size = 256,
                    Value = email ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "userId",
                    Value = userId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // ExecuteSqlRawAsync reads no result rows, so the output value is already set when it
            // returns, and any rows the procedure selects are discarded.
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[GrantActiveDirectory] @ntaccount, @email, @userId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            // If the procedure runs with NOCOUNT ON, the server reports no counts and this value
            // is -1 rather than a real row count.
            return _;
        }

        /// <summary>
        /// Has the same parameters and return semantics as GrantActiveDirectoryAsync; only the
        /// procedure named in the EXEC text differs.
        /// </summary>
        public virtual async Task<int> GrantSSAAsync(string ntaccount, string email, int? userId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    ParameterName = "ntaccount",
                    Size = 256,
                    Value = ntaccount ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "email",
                    Size = 256,
                    Value = email ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "userId",
                    Value = userId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[GrantSSA] @ntaccount, @email, @userId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Sends log as varchar(max) so long messages are not cut, severity as an int and processid
        /// as a uniqueidentifier, and all three may be null. Like the Grant methods, it returns a
        /// row count rather than rows.
        /// </summary>
        public virtual async Task<int> InsertLogAsync(string log, int? severity, Guid? processid, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // Size -1 declares the parameter as varchar(max), which lifts the
                    // 256-character limit the other string parameters carry. VarChar is still
                    // non-Unicode, so characters outside the database code page may not survive.
                    ParameterName = "log",
                    Size = -1,
                    Value = log ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "severity",
                    Value = severity ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "processid",
                    Value = processid ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                parameterreturnValue,
            };
            // The integer returned here is the count from ExecuteSqlRawAsync, and the procedure's
            // return code still comes only through returnValue.
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[InsertLog] @log, @severity, @processid", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Takes two VarChar(256) strings and an int, and reads the procedure's rows into
        /// ManageUserResult objects. Unlike the Grant methods, the caller therefore gets data back
        /// rather than a row count.
        /// </summary>
        public virtual async Task<List<ManageUserResult>> ManageUserAsync(string Account_Name, string Access_Authorization_Key, int? OrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    ParameterName = "Account_Name",
                    Size = 256,
                    Value = Account_Name ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = OrgId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            var _ = await _context.SqlQueryAsync<ManageUserResult>("EXEC @returnValue = [dbo].[ManageUser] @Account_Name, @Access_Authorization_Key, @OrgId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Has four inputs: a Guid ProcessID, a VarChar(256) User_Id and two ints, ObjectId and
        /// SubjectId, any of which may be null.
        /// </summary>
        public virtual async Task<List<MDR_ExpirePartyRelationShipResult>> MDR_ExpirePartyRelationShipAsync(Guid? ProcessID, string User_Id, int? ObjectId, int? SubjectId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // A Guid? is sent as UniqueIdentifier, so the Guid passes through as is and
                    // null becomes SQL NULL.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ObjectId",
                    Value = ObjectId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "SubjectId",
                    Value = SubjectId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // The four placeholders must keep the procedure's parameter order, since ObjectId and
            // SubjectId are both ints and a swap would go through without any type error.
            var _ = await _context.SqlQueryAsync<MDR_ExpirePartyRelationShipResult>("EXEC @returnValue = [dbo].[MDR_ExpirePartyRelationShip] @ProcessID, @User_Id, @ObjectId, @SubjectId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// ProcessAfter is sent as SQL datetime, which holds only dates from 1753 onward and rounds
        /// times to steps of about 3 ms. DateTime.MinValue or any earlier date therefore makes the
        /// call fail instead of being stored.
        /// </summary>
        public virtual async Task<List<MM_EnqueueMessageResult>> MM_EnqueueMessageAsync(Guid? ProcessID, int? MessageID, DateTime? ProcessAfter, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "MessageID",
                    Value = MessageID ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "ProcessAfter",
                    Value = ProcessAfter ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                parameterreturnValue,
            };
            // Goes through the row-returning path, so whatever the procedure selects is read into
            // MM_EnqueueMessageResult objects, with the return code passed back as in the other
            // methods.
            var _ = await _context.SqlQueryAsync<MM_EnqueueMessageResult>("EXEC @returnValue = [dbo].[MM_EnqueueMessage] @ProcessID, @MessageID, @ProcessAfter", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// ProgramKey is VarChar(256), while RecipientId, Important and MaxRows are ints, and any
        /// of them may be null. MaxRows is only forwarded, and no limit is applied to the list on
        /// this side.
        /// </summary>
        public virtual async Task<List<MM_GetHeaderMessagesResult>> MM_GetHeaderMessagesAsync(string ProgramKey, int? RecipientId, int? Important, int? MaxRows, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    ParameterName = "ProgramKey",
                    Size = 256,
                    Value = ProgramKey ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RecipientId",
                    Value = RecipientId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Important",
                    Value = Important ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "MaxRows",
                    Value = MaxRows ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Like the other EXEC texts, the four placeholders are passed by position, so their
            // order here must match the procedure's declaration.
            var _ = await _context.SqlQueryAsync<MM_GetHeaderMessagesResult>("EXEC @returnValue = [dbo].[MM_GetHeaderMessages] @ProgramKey, @RecipientId, @Important, @MaxRows", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }
    }
}
