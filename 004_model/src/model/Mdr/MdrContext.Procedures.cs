/*
 * Wraps stored procedures in the dbo schema as async methods on a partial class, and every method
 * follows one pattern. It builds an Int output SqlParameter for the procedure's RETURN status and
 * one typed input SqlParameter per argument, with null mapped to DBNull.Value. It then runs an
 * EXEC statement through the shared _context and copies the status into the caller's optional
 * OutputParameter<int>. Procedures that return rows go through _context.SqlQueryAsync<T> and come
 * back as arrays of result types, while InsertLog goes through EF Core's ExecuteSqlRawAsync and
 * returns its count. The methods share no state beyond _context and need no call order, and the
 * returnValue holder is written only after the awaited query finishes.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr {
    public partial class MdrContextProcedures {
        /// <summary>
        /// Runs GetStackDetails with both filters. Either id may be null, which reaches the
        /// procedure as SQL NULL, and what a NULL filter means is decided inside the procedure, not
        /// here.
        /// </summary>
        public async Task<GetStackDetailsResult[]> GetStackDetailsAsync(
            int? StackId,
            int? FacilityId,
            OutputParameter<int> returnValue = null,
            CancellationToken cancellationToken = default
            )
        {
            // Output-direction parameter that receives the integer the procedure hands back
            // through RETURN. The EXEC text assigns it with @returnValue = ..., so its
            // ParameterName must stay in step with that placeholder. In T-SQL a procedure that
            // ends without an explicit RETURN gives 0.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // The array order is free because each SqlParameter binds by name to its @placeholder.
            // The placeholders in the EXEC text, however, are passed to the procedure
            // positionally, so they must follow the procedure's declared parameter order.
            var sqlParameters = new [] {
                new SqlParameter
                {
                    // The (object) cast lets ?? combine int? with DBNull. Sending DBNull.Value
                    // makes a null argument an explicit SQL NULL, whereas a SqlParameter whose
                    // Value is plain null is left out of the call, and the procedure would then
                    // report a missing parameter unless it declares a default.
                    ParameterName = "StackId",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = StackId ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "FacilityId",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = FacilityId ?? (object)DBNull.Value,
                },
                parameterreturnValue
            };
            // The local named _ is an ordinary variable holding the mapped rows. The cancellation
            // token is passed through so a cancelled caller can abort the query.
            var _ = await _context.SqlQueryAsync<GetStackDetailsResult>("EXEC @returnValue = [dbo].[GetStackDetails] @StackId, @FacilityId", sqlParameters, cancellationToken);
            // The null-conditional call means callers that pass no holder simply do not receive
            // the status code. The read comes after the await because an output parameter only
            // carries its value once the command has completed.
            returnValue?.SetValue(parameterreturnValue.Value);
            // The rows are returned whatever status came back, because no check on the status
            // happens here. Callers that care must pass a holder and inspect it themselves.
            return _;
        }

        /// <summary>
        /// Single-filter variant of the stack lookups. A null StackId is forwarded as SQL NULL, the
        /// rows come back as GetStackIdentifiersByStackResult[], and the procedure's status is
        /// available through returnValue.
        /// </summary>
        public async Task<GetStackIdentifiersByStackResult[]> GetStackIdentifiersByStackAsync(
            int? StackId,
            OutputParameter<int> returnValue = null,
            CancellationToken cancellationToken = default
            )
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new [] {
                new SqlParameter
                {
                    ParameterName = "StackId",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = StackId ?? (object)DBNull.Value,
                },
                parameterreturnValue
            };
            // Same EXEC shape as GetStackDetails, with a single argument after the status
            // assignment.
            var _ = await _context.SqlQueryAsync<GetStackIdentifiersByStackResult>("EXEC @returnValue = [dbo].[GetStackIdentifiersByStack] @StackId", sqlParameters, cancellationToken);
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Unlike the other wrappers this one expects no result set. It executes InsertLog for its
        /// side effect and returns the count EF Core reports, not the procedure's status.
        /// </summary>
        public async Task<int> InsertLogAsync(
            string Info,
            int? log,
            Guid? processid,
            OutputParameter<int> returnValue = null,
            CancellationToken cancellationToken = default
            )
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new [] {
                new SqlParameter
                {
                    // Size = -1 declares the parameter as varchar(max), so Info is sent whole
                    // whatever its length, as non-Unicode varchar text.
                    ParameterName = "Info",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = -1,
                    Value = Info ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "log",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = log ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "processid",
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                    Value = processid ?? (object)DBNull.Value,
                },
                parameterreturnValue
            };
            // ExecuteSqlRawAsync returns the affected-row count the server reports, which is -1
            // when the procedure runs with NOCOUNT ON. The RETURN status arrives separately
            // through @returnValue.
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[InsertLog] @Info, @log, @processid", sqlParameters, cancellationToken);
            returnValue?.SetValue(parameterreturnValue.Value);
            // The returned value is that row count. A caller wanting the procedure's own outcome
            // has to read the returnValue holder instead.
            return _;
        }

        /// <summary>
        /// Full facility search taking name, external identifier, postal code and municipality
        /// filters plus orgid and facCSVIds. Any null argument is sent as SQL NULL, and facCSVIds
        /// is declared varchar(max) while the other texts have fixed sizes.
        /// </summary>
        public async Task<SearchFacilitiesFullResult[]> SearchFacilitiesFullAsync(
            string PhysicalAssetName,
            string externalidentifier,
            string postalzipcode,
            string municipalityname,
            int? orgid,
            string facCSVIds,
            OutputParameter<int> returnValue = null,
            CancellationToken cancellationToken = default
            )
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new [] {
                new SqlParameter
                {
                    // Fixed sizes cap what is sent, because SqlClient transmits at most Size
                    // characters for variable-length types. A 300-character PhysicalAssetName
                    // therefore reaches the procedure cut to its first 256, and a 20-character
                    // postalzipcode to 16, without any error.
                    ParameterName = "PhysicalAssetName",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                    Value = PhysicalAssetName ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "externalidentifier",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                    Value = externalidentifier ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "postalzipcode",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 16,
                    Value = postalzipcode ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "municipalityname",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                    Value = municipalityname ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "orgid",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = orgid ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "facCSVIds",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = -1,
                    Value = facCSVIds ?? (object)DBNull.Value,
                },
                parameterreturnValue
            };
            // Six positional arguments follow the status assignment. Adding a parameter means
            // updating both the array and this string, keeping the procedure's order.
            var _ = await _context.SqlQueryAsync<SearchFacilitiesFullResult>("EXEC @returnValue = [dbo].[SearchFacilitiesFull] @PhysicalAssetName, @externalidentifier, @postalzipcode, @municipalityname, @orgid, @facCSVIds", sqlParameters, cancellationToken);
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Takes the same four text filters as SearchFacilitiesFullAsync with the same sizes, but
        /// no orgid or facCSVIds. Results are mapped to their own SearchFacilitiesLimitedResult
        /// type.
        /// </summary>
        public async Task<SearchFacilitiesLimitedResult[]> SearchFacilitiesLimitedAsync(
            string PhysicalAssetName,
            string externalidentifier,
            string postalzipcode,
            string municipalityname,
            OutputParameter<int> returnValue = null,
            CancellationToken cancellationToken = default
            )
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new [] {
                new SqlParameter
                {
                    ParameterName = "PhysicalAssetName",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                    Value = PhysicalAssetName ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "externalidentifier",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                    Value = externalidentifier ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "postalzipcode",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 16,
                    Value = postalzipcode ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "municipalityname",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                    Value = municipalityname ?? (object)DBNull.Value,
                },
                parameterreturnValue
            };
            var _ = await _context.SqlQueryAsync<SearchFacilitiesLimitedResult>("EXEC @returnValue = [dbo].[SearchFacilitiesLimited] @PhysicalAssetName, @externalidentifier, @postalzipcode, @municipalityname", sqlParameters, cancellationToken);
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Organization search by legalname, businessnumber and the pa_ address parts. pa_postalzip
        /// is capped at 16 characters and the others at 256, and nulls go to the procedure as SQL
        /// NULL.
        /// </summary>
        public async Task<SearchOrganizationResult[]> SearchOrganizationAsync(
            string legalname,
            string businessnumber,
            string pa_postalzip,
            string pa_city,
            string pa_provName,
            OutputParameter<int> returnValue = null,
            CancellationToken cancellationToken = default
            )
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new [] {
                new SqlParameter
                {
                    // Every text argument here is VarChar, so values are sent as non-Unicode text,
                    // and any part longer than its Size is shortened before it reaches the
                    // procedure.
                    ParameterName = "legalname",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                    Value = legalname ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "businessnumber",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                    Value = businessnumber ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "pa_postalzip",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 16,
                    Value = pa_postalzip ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "pa_city",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                    Value = pa_city ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "pa_provName",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                    Value = pa_provName ?? (object)DBNull.Value,
                },
                parameterreturnValue
            };
            var _ = await _context.SqlQueryAsync<SearchOrganizationResult>("EXEC @returnValue = [dbo].[SearchOrganization] @legalname, @businessnumber, @pa_postalzip, @pa_city, @pa_provName", sqlParameters, cancellationToken);
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Looks up entries by CodeTableName, sent as varchar(max). The name travels as a parameter
        /// value and is not spliced into the SQL text, so the EXEC string stays fixed whatever name
        /// is given.
        /// </summary>
        public async Task<SEASLookupResult[]> SEASLookupAsync(
            string CodeTableName,
            OutputParameter<int> returnValue = null,
            CancellationToken cancellationToken = default
            )
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new [] {
                new SqlParameter
                {
                    // With Size -1 no length cap applies, unlike the 256-character text parameters
                    // used by the search wrappers.
                    ParameterName = "CodeTableName",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = -1,
                    Value = CodeTableName ?? (object)DBNull.Value,
                },
                parameterreturnValue
            };
            var _ = await _context.SqlQueryAsync<SEASLookupResult>("EXEC @returnValue = [dbo].[SEASLookup] @CodeTableName", sqlParameters, cancellationToken);
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Calls SetExternalAssetIdentifier with a ProcessID Guid, User_Id, Physcl_Asst_Id,
        /// Extrnl_Idntfr_Typ_Id and the identifier value. Like the read wrappers it maps a result
        /// set, so any rows the procedure selects come back as SetExternalAssetIdentifierResult[].
        /// </summary>
        public async Task<SetExternalAssetIdentifierResult[]> SetExternalAssetIdentifierAsync(
            Guid? ProcessID,
            string User_Id,
            int? Physcl_Asst_Id,
            int? Extrnl_Idntfr_Typ_Id,
            string Extrnl_Phscl_Asst_Idntfr_Vl,
            OutputParameter<int> returnValue = null,
            CancellationToken cancellationToken = default
            )
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new [] {
                new SqlParameter
                {
                    // UniqueIdentifier maps a Guid? directly, and a null ProcessID becomes SQL
                    // NULL like every other argument.
                    ParameterName = "ProcessID",
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                    Value = ProcessID ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                    Value = User_Id ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "Physcl_Asst_Id",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = Physcl_Asst_Id ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "Extrnl_Idntfr_Typ_Id",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = Extrnl_Idntfr_Typ_Id ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "Extrnl_Phscl_Asst_Idntfr_Vl",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                    Value = Extrnl_Phscl_Asst_Idntfr_Vl ?? (object)DBNull.Value,
                },
                parameterreturnValue
            };
            // Besides the rows, the status in returnValue is the only outcome exposed. No
            // exception is raised here for a non-zero status.
            var _ = await _context.SqlQueryAsync<SetExternalAssetIdentifierResult>("EXEC @returnValue = [dbo].[SetExternalAssetIdentifier] @ProcessID, @User_Id, @Physcl_Asst_Id, @Extrnl_Idntfr_Typ_Id, @Extrnl_Phscl_Asst_Idntfr_Vl", sqlParameters, cancellationToken);
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Counterpart of SetExternalAssetIdentifierAsync with identical parameter types and sizes,
        /// except that Prty_Id and Extrnl_Prty_Idntfr_Vl take the place of the asset id and value.
        /// </summary>
        public async Task<SetExternalPartyIdentifierResult[]> SetExternalPartyIdentifierAsync(
            Guid? ProcessID,
            string User_Id,
            int? Prty_Id,
            int? Extrnl_Idntfr_Typ_Id,
            string Extrnl_Prty_Idntfr_Vl,
            OutputParameter<int> returnValue = null,
            CancellationToken cancellationToken = default
            )
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new [] {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                    Value = ProcessID ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                    Value = User_Id ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "Prty_Id",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = Prty_Id ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "Extrnl_Idntfr_Typ_Id",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = Extrnl_Idntfr_Typ_Id ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "Extrnl_Prty_Idntfr_Vl",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                    Value = Extrnl_Prty_Idntfr_Vl ?? (object)DBNull.Value,
                },
                parameterreturnValue
            };
            // Five positional arguments after the status, in the same order as the array.
            var _ = await _context.SqlQueryAsync<SetExternalPartyIdentifierResult>("EXEC @returnValue = [dbo].[SetExternalPartyIdentifier] @ProcessID, @User_Id, @Prty_Id, @Extrnl_Idntfr_Typ_Id, @Extrnl_Prty_Idntfr_Vl", sqlParameters, cancellationToken);
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Calls SetFacility with eight arguments. Portable is a one-character string and
        /// SkipFacPermission an int?, and both pass through unchanged apart from null becoming SQL
        /// NULL.
        /// </summary>
        public async Task<SetFacilityResult[]> SetFacilityAsync(
            Guid? ProcessID,
            string User_Id,
            int? Prty_Id,
            int? Physcl_Asst_Id,
            string Nm,
            int? Ownrshp_Rltnshp_Typ_Id,
            string Portable,
            int? SkipFacPermission,
            OutputParameter<int> returnValue = null,
            CancellationToken cancellationToken = default
            )
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new [] {
                new SqlParameter
                {
                    // In this array Portable is declared Char with Size 1, so a longer string such
                    // as "Yes" reaches the procedure as just "Y".
                    ParameterName = "ProcessID",
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                    Value = ProcessID ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                    Value = User_Id ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "Prty_Id",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = Prty_Id ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "Physcl_Asst_Id",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = Physcl_Asst_Id ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "Nm",
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                    Value = Nm ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "Ownrshp_Rltnshp_Typ_Id",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = Ownrshp_Rltnshp_Typ_Id ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "Portable",
                    SqlDbType = System.Data.SqlDbType.Char,
                    Size = 1,
                    Value = Portable ?? (object)DBNull.Value,
                },
                new SqlParameter
                {
                    ParameterName = "SkipFacPermission",
                    SqlDbType = System.Data.SqlDbType.Int,
                    Value = SkipFacPermission ?? (object)DBNull.Value,
                },
                parameterreturnValue
            };
            // Eight positional arguments, ordered to match the procedure's parameter list, with
            // the result rows mapped to SetFacilityResult.
            var _ = await _context.SqlQueryAsync<SetFacilityResult>("EXEC @returnValue = [dbo].[SetFacility] @ProcessID, @User_Id, @Prty_Id, @Physcl_Asst_Id, @Nm, @Ownrshp_Rltnshp_Typ_Id, @Portable, @SkipFacPermission", sqlParameters, cancellationToken);
            // As in the other wrappers, the status is copied only when the caller supplied a
            // holder, and only after the rows have been read.
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }
    }
}
