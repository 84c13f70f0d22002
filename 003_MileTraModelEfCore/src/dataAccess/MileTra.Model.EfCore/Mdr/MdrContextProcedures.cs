/*
 * Wraps a set of SQL Server stored procedures as async methods, each returning the procedure's
 * rows as an array of a matching result type. Every method follows the same path. It builds an
 * Output parameter for the procedure's integer return status. It runs an EXEC statement through
 * the context's SqlQueryAsync with the inputs and that Output parameter. It then copies the status
 * into the caller's optional OutputParameter<int> and returns the rows. Nullable inputs become SQL
 * NULL, and string inputs are sent as varchar with no fixed length.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Threading;

namespace MileTra.Model.EfCore.Mdr
{
    public partial class MdrContextProcedures
    {
        /// <summary>
        /// Runs GetFacilityDetailedList with an organisation id and a text filter. Either may be
        /// null, in which case the procedure receives NULL for that argument instead of the call
        /// failing here.
        /// </summary>
        public async Task<GetFacilityDetailedListResult[]> GetFacilityDetailedListAsync(int? OrgId, string FacFilter, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The procedure's return status comes back through this Output parameter. Its name
            // must match the @returnValue placeholder in the EXEC text, and Int matches the
            // integer status a SQL Server procedure returns.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // The arguments after the procedure name are positional, so their order in this string
            // must follow the procedure's declared parameter order. The SqlParameter objects below
            // are bound by name, so their order in the array does not matter. The same token is
            // passed on, so a cancelled call throws here and the status below is never copied.
            var _ret = await _context.SqlQueryAsync<GetFacilityDetailedListResult>("EXEC @returnValue = [dbo].[GetFacilityDetailedList] @OrgId, @FacFilter",
                new[]
                {
                    new SqlParameter
                    {
                        // Casting to object before ?? is what lets a null int? fall through to
                        // DBNull.Value. OrgId = null boxes to null and sends NULL; OrgId = 7 boxes
                        // to 7 and sends 7. Without the cast, ?? between int? and DBNull would not
                        // compile.
                        ParameterName = "OrgId",
                        Value = (object)OrgId ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Int,
                    },
                    new SqlParameter
                    {
                        ParameterName = "FacFilter",
                        Size = -1,
                        Value = (object)FacFilter ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.VarChar,
                    },
                    parameterreturnValue,
                }, cancellationToken);

            // SQL Server sends a procedure's return status after its result rows, so the value is
            // read only once the awaited query has finished. When no OutputParameter is supplied,
            // the status is dropped.
            returnValue?.SetValue(parameterreturnValue.Value);
            
            // The rows are returned as the query produced them; this method does not filter, sort
            // or check them.
            return _ret;
        }

        /// <summary>
        /// Looks up facility details through GetFacilityDetails, scoped by both a facility id and
        /// an organisation id. Each may be null independently and is then sent as NULL.
        /// </summary>
        public async Task<GetFacilityDetailsResult[]> GetFacilityDetailsAsync(int? FacilityId, int? OrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Kept in a local rather than built inline in the array, because the same object is
            // both handed to the query and read back afterward.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Both arguments are int, so swapping @FacilityId and @OrgId in this text would still
            // run but pass each value into the other's slot, since position decides the mapping.
            var _ret = await _context.SqlQueryAsync<GetFacilityDetailsResult>("EXEC @returnValue = [dbo].[GetFacilityDetails] @FacilityId, @OrgId",
                new[]
                {
                    new SqlParameter
                    {
                        // Each SqlParameter states its SqlDbType explicitly, so a NULL still goes
                        // out typed as Int rather than having its type inferred from a DBNull
                        // value.
                        ParameterName = "FacilityId",
                        Value = (object)FacilityId ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Int,
                    },
                    new SqlParameter
                    {
                        ParameterName = "OrgId",
                        Value = (object)OrgId ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Int,
                    },
                    parameterreturnValue,
                }, cancellationToken);

            // This runs only after the await completes without an exception, so a failed or
            // cancelled query leaves the caller's OutputParameter untouched.
            returnValue?.SetValue(parameterreturnValue.Value);
            
            return _ret;
        }

        /// <summary>
        /// Single-argument wrapper for GetFacilityEventStatus. It differs from the facility methods
        /// above only in the procedure name, the result type and the one id passed.
        /// </summary>
        public async Task<GetFacilityEventStatusResult[]> GetFacilityEventStatusAsync(int? FacilityId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // With a single positional argument, the only ordering rule left is that @returnValue
            // is assigned from the EXEC, not passed as an argument.
            var _ret = await _context.SqlQueryAsync<GetFacilityEventStatusResult>("EXEC @returnValue = [dbo].[GetFacilityEventStatus] @FacilityId",
                new[]
                {
                    new SqlParameter
                    {
                        ParameterName = "FacilityId",
                        Value = (object)FacilityId ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Int,
                    },
                    parameterreturnValue,
                }, cancellationToken);

            // The status copy stays after the await here too; moving it above would read an unset
            // value.
            returnValue?.SetValue(parameterreturnValue.Value);
            
            return _ret;
        }

        /// <summary>
        /// Calls GetFacListByIdsLimited with an organisation id and a string of facility ids. This
        /// method neither splits nor validates facCSVIds, and a null string reaches the procedure
        /// as NULL. The string goes out with Size = -1, which SqlClient sends as varchar(max), so a
        /// long id string is not cut at a fixed length.
        /// </summary>
        public async Task<GetFacListByIdsLimitedResult[]> GetFacListByIdsLimitedAsync(int? orgid, string facCSVIds, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Uses the spellings orgid and facCSVIds. Each placeholder in this text must match a
            // ParameterName below exactly, or execution fails on an undeclared variable.
            var _ret = await _context.SqlQueryAsync<GetFacListByIdsLimitedResult>("EXEC @returnValue = [dbo].[GetFacListByIdsLimited] @orgid, @facCSVIds",
                new[]
                {
                    new SqlParameter
                    {
                        // Only null maps to DBNull.Value; zero or a negative id is sent unchanged
                        // as that integer.
                        ParameterName = "orgid",
                        Value = (object)orgid ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Int,
                    },
                    new SqlParameter
                    {
                        ParameterName = "facCSVIds",
                        Size = -1,
                        Value = (object)facCSVIds ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.VarChar,
                    },
                    parameterreturnValue,
                }, cancellationToken);

            // This is the same post-query copy as in the other methods. The caller gets the status
            // only if it passed a non-null OutputParameter.
            returnValue?.SetValue(parameterreturnValue.Value);
            
            return _ret;
        }

        /// <summary>
        /// Lists rows from GetIndividualDetailedList for one organisation id. A null OrgId sends
        /// NULL, and the procedure alone decides what rows that yields.
        /// </summary>
        public async Task<GetIndividualDetailedListResult[]> GetIndividualDetailedListAsync(int? OrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // There is one positional input, so the EXEC text and the single SqlParameter must
            // keep the same name, OrgId.
            var _ret = await _context.SqlQueryAsync<GetIndividualDetailedListResult>("EXEC @returnValue = [dbo].[GetIndividualDetailedList] @OrgId",
                new[]
                {
                    new SqlParameter
                    {
                        ParameterName = "OrgId",
                        Value = (object)OrgId ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Int,
                    },
                    parameterreturnValue,
                }, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);
            
            return _ret;
        }

        /// <summary>
        /// Fetches details from GetIndividualDetails for an individual id and an organisation id.
        /// The two ids are mapped to NULL separately, so one can be set while the other is not.
        /// </summary>
        public async Task<GetIndividualDetailsResult[]> GetIndividualDetailsAsync(int? IndividualId, int? OrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // The order @IndividualId then @OrgId is positional and must stay in step with the
            // procedure definition.
            var _ret = await _context.SqlQueryAsync<GetIndividualDetailsResult>("EXEC @returnValue = [dbo].[GetIndividualDetails] @IndividualId, @OrgId",
                new[]
                {
                    new SqlParameter
                    {
                        ParameterName = "IndividualId",
                        Value = (object)IndividualId ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Int,
                    },
                    new SqlParameter
                    {
                        ParameterName = "OrgId",
                        Value = (object)OrgId ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Int,
                    },
                    parameterreturnValue,
                }, cancellationToken);

            // Copies the status only after the rows have been awaited, as every other method here
            // does.
            returnValue?.SetValue(parameterreturnValue.Value);
            
            return _ret;
        }

        /// <summary>
        /// Runs GetNaicsCodesBySchemaTypeId with one nullable int. Apart from the procedure and
        /// result type, it behaves like the other single-id wrappers.
        /// </summary>
        public async Task<GetNaicsCodesBySchemaTypeIdResult[]> GetNaicsCodesBySchemaTypeIdAsync(int? SchemaTypeId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var _ret = await _context.SqlQueryAsync<GetNaicsCodesBySchemaTypeIdResult>("EXEC @returnValue = [dbo].[GetNaicsCodesBySchemaTypeId] @SchemaTypeId",
                new[]
                {
                    new SqlParameter
                    {
                        // A null SchemaTypeId is sent as NULL rather than rejected; this method
                        // applies no default.
                        ParameterName = "SchemaTypeId",
                        Value = (object)SchemaTypeId ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Int,
                    },
                    parameterreturnValue,
                }, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);
            
            return _ret;
        }

        /// <summary>
        /// Passes Year as a plain nullable int with no range check, so any integer value, including
        /// zero or a negative one, reaches the procedure unchanged.
        /// </summary>
        public async Task<GetNaicsCodesBySchemaYearResult[]> GetNaicsCodesBySchemaYearAsync(int? Year, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var _ret = await _context.SqlQueryAsync<GetNaicsCodesBySchemaYearResult>("EXEC @returnValue = [dbo].[GetNaicsCodesBySchemaYear] @Year",
                new[]
                {
                    new SqlParameter
                    {
                        ParameterName = "Year",
                        Value = (object)Year ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Int,
                    },
                    parameterreturnValue,
                }, cancellationToken);

            // The return status is taken from the same parameter object that was put into the
            // array, which is why that object was created before the call.
            returnValue?.SetValue(parameterreturnValue.Value);
            
            return _ret;
        }

        /// <summary>
        /// This is the only method with a bool input. Top3Only travels as SQL bit: true is sent as
        /// 1, false as 0, and null as NULL. How NULL is treated is left to the procedure.
        /// </summary>
        public async Task<GetNAICSDetailsResult[]> GetNAICSDetailsAsync(int? FacilityId, int? SchemaTypeId, bool? Top3Only, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Takes three positional arguments. Adding a parameter to the procedure means
            // extending both this text and the array below, since a placeholder with no matching
            // SqlParameter fails at execution.
            var _ret = await _context.SqlQueryAsync<GetNAICSDetailsResult>("EXEC @returnValue = [dbo].[GetNAICSDetails] @FacilityId, @SchemaTypeId, @Top3Only",
                new[]
                {
                    new SqlParameter
                    {
                        ParameterName = "FacilityId",
                        Value = (object)FacilityId ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Int,
                    },
                    new SqlParameter
                    {
                        ParameterName = "SchemaTypeId",
                        Value = (object)SchemaTypeId ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Int,
                    },
                    new SqlParameter
                    {
                        ParameterName = "Top3Only",
                        Value = (object)Top3Only ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Bit,
                    },
                    parameterreturnValue,
                }, cancellationToken);

            // When returnValue is null, the null-conditional call skips SetValue entirely, so
            // omitting it costs nothing beyond losing the status.
            returnValue?.SetValue(parameterreturnValue.Value);
            
            return _ret;
        }

        /// <summary>
        /// Takes ListOfPartyId as one string and does not parse it. An empty string is sent as an
        /// empty string, not NULL, because only null maps to DBNull.Value.
        /// </summary>
        public async Task<GetOrganizationDetailedListResult[]> GetOrganizationDetailedListAsync(string ListOfPartyId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var _ret = await _context.SqlQueryAsync<GetOrganizationDetailedListResult>("EXEC @returnValue = [dbo].[GetOrganizationDetailedList] @ListOfPartyId",
                new[]
                {
                    new SqlParameter
                    {
                        // Size = -1 with VarChar makes SqlClient send varchar(max), so the list is
                        // not truncated. VarChar rather than NVarChar means the value is sent as
                        // non-Unicode text.
                        ParameterName = "ListOfPartyId",
                        Size = -1,
                        Value = (object)ListOfPartyId ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.VarChar,
                    },
                    parameterreturnValue,
                }, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);
            
            return _ret;
        }

        /// <summary>
        /// Fetches one organisation's rows from GetOrganizationDetails by PartyId. A null PartyId
        /// is sent as NULL.
        /// </summary>
        public async Task<GetOrganizationDetailsResult[]> GetOrganizationDetailsAsync(int? PartyId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var _ret = await _context.SqlQueryAsync<GetOrganizationDetailsResult>("EXEC @returnValue = [dbo].[GetOrganizationDetails] @PartyId",
                new[]
                {
                    new SqlParameter
                    {
                        ParameterName = "PartyId",
                        Value = (object)PartyId ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Int,
                    },
                    parameterreturnValue,
                }, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);
            
            return _ret;
        }

        /// <summary>
        /// Runs GetParentOrgDetailedList for a child organisation id, with the same build, execute,
        /// copy-status and return order as the rest.
        /// </summary>
        public async Task<GetParentOrgDetailedListResult[]> GetParentOrgDetailedListAsync(int? ChildOrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var _ret = await _context.SqlQueryAsync<GetParentOrgDetailedListResult>("EXEC @returnValue = [dbo].[GetParentOrgDetailedList] @ChildOrgId",
                new[]
                {
                    new SqlParameter
                    {
                        ParameterName = "ChildOrgId",
                        Value = (object)ChildOrgId ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Int,
                    },
                    parameterreturnValue,
                }, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);
            
            return _ret;
        }

        /// <summary>
        /// Runs GetParentOrgDetails by a parent organisation id. It has the same shape as
        /// GetOrganizationDetailsAsync but a different procedure and result type.
        /// </summary>
        public async Task<GetParentOrgDetailsResult[]> GetParentOrgDetailsAsync(int? ParentOrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var _ret = await _context.SqlQueryAsync<GetParentOrgDetailsResult>("EXEC @returnValue = [dbo].[GetParentOrgDetails] @ParentOrgId",
                new[]
                {
                    new SqlParameter
                    {
                        ParameterName = "ParentOrgId",
                        Value = (object)ParentOrgId ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Int,
                    },
                    parameterreturnValue,
                }, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);
            
            return _ret;
        }

        /// <summary>
        /// Runs GetPermitDetailedList for one facility id. A null id is sent as NULL rather than
        /// stopping the call.
        /// </summary>
        public async Task<GetPermitDetailedListResult[]> GetPermitDetailedListAsync(int? FacilityId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var _ret = await _context.SqlQueryAsync<GetPermitDetailedListResult>("EXEC @returnValue = [dbo].[GetPermitDetailedList] @FacilityId",
                new[]
                {
                    new SqlParameter
                    {
                        ParameterName = "FacilityId",
                        Value = (object)FacilityId ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Int,
                    },
                    parameterreturnValue,
                }, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);
            
            return _ret;
        }

        /// <summary>
        /// Named FacId rather than FacilityId. The EXEC placeholder and ParameterName below both
        /// use FacId, and they must stay identical.
        /// </summary>
        public async Task<GetRelatedOrganizationsByFacIdResult[]> GetRelatedOrganizationsByFacIdAsync(int? FacId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var _ret = await _context.SqlQueryAsync<GetRelatedOrganizationsByFacIdResult>("EXEC @returnValue = [dbo].[GetRelatedOrganizationsByFacId] @FacId",
                new[]
                {
                    new SqlParameter
                    {
                        ParameterName = "FacId",
                        Value = (object)FacId ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Int,
                    },
                    parameterreturnValue,
                }, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);
            
            return _ret;
        }

        /// <summary>
        /// Runs GetShutDownDetailedList for one facility id, following the same single-int pattern
        /// as GetPermitDetailedListAsync.
        /// </summary>
        public async Task<GetShutDownDetailedListResult[]> GetShutDownDetailedListAsync(int? FacilityId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var _ret = await _context.SqlQueryAsync<GetShutDownDetailedListResult>("EXEC @returnValue = [dbo].[GetShutDownDetailedList] @FacilityId",
                new[]
                {
                    new SqlParameter
                    {
                        ParameterName = "FacilityId",
                        Value = (object)FacilityId ?? DBNull.Value,
                        SqlDbType = System.Data.SqlDbType.Int,
                    },
                    parameterreturnValue,
                }, cancellationToken);

            // The status copy comes before the return, as in every method here, so the caller's
            // OutputParameter is filled before the rows are handed back.
            returnValue?.SetValue(parameterreturnValue.Value);
            
            return _ret;
        }

    }
}
