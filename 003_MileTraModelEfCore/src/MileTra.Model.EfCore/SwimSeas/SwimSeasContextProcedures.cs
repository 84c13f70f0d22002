/*
 * Runs SQL Server stored procedures as async methods. Each method builds a SqlParameter array from
 * its nullable arguments, adds an Output int parameter that receives the procedure's RETURN
 * status, and runs a parameterised EXEC statement through the shared _context. Every method except
 * GetImpliedRoleCodeAsync goes through _context.SqlQueryAsync and returns the awaited rows as a
 * typed list. GetImpliedRoleCodeAsync goes through Database.ExecuteSqlRawAsync and also reads a
 * varchar output parameter. Output values are copied into the caller's OutputParameter holders
 * only after the awaited call completes, because only then does the command fill them.
 */
using MileTra.Model.EfCore.EfCore.Raac;
using MileTra.Model.EfCore.Mdr;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Extensions.Logging;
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
        /// Passing null for FacilityId sends SQL NULL rather than leaving the parameter out.
        /// Passing null for returnValue means the status code is read but thrown away.
        /// </summary>
        public virtual async Task<List<GetFacilityEventStatusResult>> GetFacilityEventStatusAsync(int? FacilityId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // This parameter is not given a Value because its direction is Output. The statement
            // text assigns the procedure's RETURN status to @returnValue, and SqlClient writes
            // that number back into parameterreturnValue.Value.
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            // SqlClient binds these parameters by ParameterName, so their order in the array does
            // not matter. The order of names inside the EXEC text does matter, because EXEC passes
            // them by position to the procedure's declared parameters.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Convert.DBNull is used because a SqlParameter whose Value is plain null
                    // counts as not supplied. The procedure would then raise a missing-parameter
                    // error instead of receiving NULL.
                    ParameterName = "FacilityId",
                    Value = FacilityId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
            };
            // The result is awaited in full before returnValue is read. Output and return values
            // are only available once the command has finished. Reading them before the await
            // would give the unfilled parameter.
            var _ = await _context.SqlQueryAsync<GetFacilityEventStatusResult>("EXEC @returnValue = [dbo].[GetFacilityEventStatus] @FacilityId", sqlParameters, cancellationToken);

            // The null-conditional call skips the copy when the caller passed no holder, so the
            // status code is optional for callers.
            returnValue?.SetValue(parameterreturnValue.Value);

            // The list comes back exactly as SqlQueryAsync produced it. Nothing here filters or
            // reorders it.
            return _;
        }

        /// <summary>
        /// facCSVIds is sent as one string. Any splitting of the separate ids happens inside the
        /// procedure, not in this method.
        /// </summary>
        public virtual async Task<List<GetFacListByIdsLimitedResult>> GetFacListByIdsLimitedAsync(int? orgid, string facCSVIds, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            // facCSVIds uses Size -1, which SqlClient maps to varchar(max), so a long id list is
            // not limited to a fixed length. orgid goes as a nullable int.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "orgid",
                    Value = orgid ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "facCSVIds",
                    Size = -1,
                    Value = facCSVIds ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
            };
            // The parameters are named in the same order as the procedure's declared parameters,
            // orgid first and then facCSVIds, because EXEC passes them by position.
            var _ = await _context.SqlQueryAsync<GetFacListByIdsLimitedResult>("EXEC @returnValue = [dbo].[GetFacListByIdsLimited] @orgid, @facCSVIds", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Four inputs are sent, and any of them may be null and reach the procedure as NULL. The
        /// two strings are declared as varchar(64) and varchar(50).
        /// </summary>
        public virtual async Task<List<GetGrantableRolesResult>> GetGrantableRolesAsync(string UserId, string prgCode, int? OrgId, int? FacId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // UserId and prgCode are declared as non-Unicode VarChar. Changing the sizes
                    // here changes the declared parameter type that is sent to the server.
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
                    Value = OrgId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "FacId",
                    Value = FacId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
            };
            // The four names must stay in this order, UserId, prgCode, OrgId, FacId, to match the
            // procedure's positional parameters.
            var _ = await _context.SqlQueryAsync<GetGrantableRolesResult>("EXEC @returnValue = [dbo].[GetGrantableRoles] @UserId, @prgCode, @OrgId, @FacId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Unlike the other methods, this one returns no rows. Its answer arrives through the
        /// ImpliedRole output parameter. The int it returns is whatever ExecuteSqlRawAsync reports,
        /// which is not the procedure's RETURN status; that status goes to returnValue.
        /// </summary>
        public virtual async Task<int> GetImpliedRoleCodeAsync(string GrantedRole, OutputParameter<string> ImpliedRole, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // A variable-length output parameter needs an explicit Size so SqlClient can allocate
            // room for the value that comes back. Here the returned role string is capped at 50
            // characters.
            SqlParameter parameterImpliedRole = new SqlParameter
            {
                ParameterName = "ImpliedRole",
                Size = 50,
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            // The array holds one input and two outputs. GrantedRole is the only value the caller
            // supplies.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "GrantedRole",
                    Size = 50,
                    Value = GrantedRole ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterImpliedRole,
                parameterreturnValue
            };
            // The OUTPUT keyword after @ImpliedRole is required. Without it SQL Server treats the
            // argument as input only, and parameterImpliedRole.Value would stay unfilled after the
            // call.
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[GetImpliedRoleCode] @GrantedRole, @ImpliedRole OUTPUT", sqlParameters, cancellationToken);

            // ImpliedRole is called without a null check, so callers must always pass a holder.
            // Passing null throws NullReferenceException here, after the procedure has already
            // run.
            ImpliedRole.SetValue(parameterImpliedRole.Value);
            // The return status is copied after ImpliedRole. Both values were filled by the same
            // completed command, so the order between these two lines does not affect either
            // value.
            returnValue?.SetValue(parameterreturnValue.Value);

            // The value returned here is the raw count from ExecuteSqlRawAsync, not the role code
            // and not the procedure status.
            return _;
        }

        /// <summary>
        /// Email is sent as varchar(256). A null Email reaches the procedure as NULL, and how that
        /// is handled is decided by the procedure.
        /// </summary>
        public virtual async Task<List<GetIndividualByEmailResult>> GetIndividualByEmailAsync(string Email, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            SqlParameter parameterreturnValue = new SqlParameter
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
            };
            // The same pattern as the other list methods applies: await the rows, then read
            // @returnValue.
            var _ = await _context.SqlQueryAsync<GetIndividualByEmailResult>("EXEC @returnValue = [dbo].[GetIndividualByEmail] @Email", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// There is one nullable int filter. Passing null for OrgId sends NULL to the procedure.
        /// </summary>
        public virtual async Task<List<GetIndividualDetailedListResult>> GetIndividualDetailedListAsync(int? OrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = OrgId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
            };
            var _ = await _context.SqlQueryAsync<GetIndividualDetailedListResult>("EXEC @returnValue = [dbo].[GetIndividualDetailedList] @OrgId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// IndividualId and OrgId are both sent, in that order, and either one may be NULL.
        /// </summary>
        public virtual async Task<List<GetIndividualDetailsResult>> GetIndividualDetailsAsync(int? IndividualId, int? OrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "IndividualId",
                    Value = IndividualId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = OrgId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
            };
            // The EXEC text lists @IndividualId before @OrgId to match the procedure's parameter
            // order, because names in EXEC are positional here.
            var _ = await _context.SqlQueryAsync<GetIndividualDetailsResult>("EXEC @returnValue = [dbo].[GetIndividualDetails] @IndividualId, @OrgId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// This is a lookup by SchemaTypeId. It differs from GetNaicsCodesBySchemaYearAsync only in
        /// the procedure it calls and the int it passes.
        /// </summary>
        public virtual async Task<List<GetNaicsCodesBySchemaTypeIdResult>> GetNaicsCodesBySchemaTypeIdAsync(int? SchemaTypeId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "SchemaTypeId",
                    Value = SchemaTypeId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
            };
            var _ = await _context.SqlQueryAsync<GetNaicsCodesBySchemaTypeIdResult>("EXEC @returnValue = [dbo].[GetNaicsCodesBySchemaTypeId] @SchemaTypeId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        public virtual async Task<List<GetNaicsCodesBySchemaYearResult>> GetNaicsCodesBySchemaYearAsync(int? Year, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "Year",
                    Value = Year ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
            };
            var _ = await _context.SqlQueryAsync<GetNaicsCodesBySchemaYearResult>("EXEC @returnValue = [dbo].[GetNaicsCodesBySchemaYear] @Year", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Top3Only maps bool? to SQL bit. true sends 1, false sends 0 and null sends NULL, so the
        /// procedure sees three possible states.
        /// </summary>
        public virtual async Task<List<GetNAICSDetailsResult>> GetNAICSDetailsAsync(int? FacilityId, int? SchemaTypeId, bool? Top3Only, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // The three inputs are FacilityId, SchemaTypeId and Top3Only, and the EXEC
                    // text lists them in that same order.
                    ParameterName = "FacilityId",
                    Value = FacilityId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "SchemaTypeId",
                    Value = SchemaTypeId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Top3Only",
                    Value = Top3Only ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Bit,
                },
                parameterreturnValue
            };
            var _ = await _context.SqlQueryAsync<GetNAICSDetailsResult>("EXEC @returnValue = [dbo].[GetNAICSDetails] @FacilityId, @SchemaTypeId, @Top3Only", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// SWIMKey is the only parameter in this file sent as NVarChar. It keeps Unicode text
        /// intact, up to 128 characters.
        /// </summary>
        public virtual async Task<List<GetOOBDetailsResult>> GetOOBDetailsAsync(string SWIMKey, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Size 128 declares nvarchar(128). Changing SqlDbType to VarChar would convert
                    // the value to non-Unicode before it is sent.
                    ParameterName = "SWIMKey",
                    Size = 128,
                    Value = SWIMKey ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                parameterreturnValue
            };
            var _ = await _context.SqlQueryAsync<GetOOBDetailsResult>("EXEC @returnValue = [dbo].[GetOOBDetails] @SWIMKey", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// ListOfPartyId is one delimited string sent as varchar(max), as facCSVIds is in
        /// GetFacListByIdsLimitedAsync.
        /// </summary>
        public virtual async Task<List<GetOrganizationDetailedListResult>> GetOrganizationDetailedListAsync(string ListOfPartyId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Size -1 removes the length cap, so a list of any length is passed whole to
                    // the procedure.
                    ParameterName = "ListOfPartyId",
                    Size = -1,
                    Value = ListOfPartyId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue
            };
            var _ = await _context.SqlQueryAsync<GetOrganizationDetailedListResult>("EXEC @returnValue = [dbo].[GetOrganizationDetailedList] @ListOfPartyId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// This is a single-party lookup that still returns a List. The caller must handle an empty
        /// list as well as more than one row.
        /// </summary>
        public virtual async Task<List<GetOrganizationDetailsResult>> GetOrganizationDetailsAsync(int? PartyId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "PartyId",
                    Value = PartyId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
            };
            var _ = await _context.SqlQueryAsync<GetOrganizationDetailsResult>("EXEC @returnValue = [dbo].[GetOrganizationDetails] @PartyId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// This method looks up by the child organization id. It is the reverse of
        /// GetParentOrgDetailsAsync, which takes the parent id.
        /// </summary>
        public virtual async Task<List<GetParentOrgDetailedListResult>> GetParentOrgDetailedListAsync(int? ChildOrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ChildOrgId",
                    Value = ChildOrgId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
            };
            var _ = await _context.SqlQueryAsync<GetParentOrgDetailedListResult>("EXEC @returnValue = [dbo].[GetParentOrgDetailedList] @ChildOrgId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// ParentOrgId is sent as a nullable int. Null becomes SQL NULL through Convert.DBNull.
        /// </summary>
        public virtual async Task<List<GetParentOrgDetailsResult>> GetParentOrgDetailsAsync(int? ParentOrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ParentOrgId",
                    Value = ParentOrgId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
            };
            var _ = await _context.SqlQueryAsync<GetParentOrgDetailsResult>("EXEC @returnValue = [dbo].[GetParentOrgDetails] @ParentOrgId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// This method has the same shape as GetFacilityEventStatusAsync, with one nullable
        /// FacilityId. Only the procedure name and the result row type differ.
        /// </summary>
        public virtual async Task<List<GetPermitDetailedListResult>> GetPermitDetailedListAsync(int? FacilityId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "FacilityId",
                    Value = FacilityId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue
            };
            // Awaiting before reading returnValue is required here as well. The RETURN status is
            // only set once the rows have been fully read and the command has completed.
            var _ = await _context.SqlQueryAsync<GetPermitDetailedListResult>("EXEC @returnValue = [dbo].[GetPermitDetailedList] @FacilityId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }
    }
}
