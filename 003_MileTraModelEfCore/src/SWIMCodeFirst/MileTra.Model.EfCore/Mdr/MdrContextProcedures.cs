/*
 * Calls eleven SQL Server stored procedures asynchronously, one method per procedure, all running
 * through the shared _context field. Each method follows the same steps. It builds a fresh Int
 * output parameter for the procedure's RETURN status, then an input parameter per argument with
 * null mapped to SQL NULL, then runs a text EXEC batch that assigns the status into @returnValue.
 * After the await it copies that status into the caller's OutputParameter when one was given. Ten
 * methods return typed result rows from SqlQueryAsync. InsertLogAsync alone uses
 * ExecuteSqlRawAsync and returns an int.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class MdrContextProcedures
    {
        /// <summary>
        /// Runs GetStackDetails with two optional integer filters. Either may be null, and null
        /// reaches the procedure as SQL NULL; what NULL means for the lookup is decided inside the
        /// procedure.
        /// </summary>
        public async Task<GetStackDetailsResult[]> GetStackDetailsAsync(int? StackId, int? FacilityId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Holds the procedure's RETURN status. Its direction is Output rather than ReturnValue
            // because the EXEC text assigns the status into @returnValue explicitly. An Int needs
            // no Size because it is fixed-length.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // A new array and new parameter objects are built on every call. A SqlParameter can
            // belong to only one parameter collection at a time, so instances shared between calls
            // would fail when a second command tried to add them.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // The ?? DBNull step turns a null argument into DBNull, which SqlClient sends
                    // as SQL NULL. A parameter whose Value is plain null counts as not supplied,
                    // and the EXEC would then fail for a missing @StackId.
                    ParameterName = "StackId",
                    Value = StackId ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "FacilityId",
                    Value = FacilityId ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Parameters bind by name, so the order inside the array does not matter. The @names
            // in the EXEC text are passed positionally, though, so they must follow the
            // procedure's declared order, and each must match a ParameterName in sqlParameters.
            var _ = await _context.SqlQueryAsync<GetStackDetailsResult>("EXEC @returnValue = [dbo].[GetStackDetails] @StackId, @FacilityId", sqlParameters, cancellationToken);

            // This is read only after the await, because SqlClient fills output parameters when
            // the command completes. If the caller passed no OutputParameter, the ?. skips the
            // copy and the status is dropped.
            returnValue?.SetValue(parameterreturnValue.Value);

            // The rows are returned as they came back. The RETURN status reaches the caller only
            // through returnValue, never through this array.
            return _;
        }

        /// <summary>
        /// Follows the same flow as GetStackDetailsAsync but with a single StackId filter, and
        /// yields rows typed as GetStackIdentifiersByStackResult.
        /// </summary>
        public async Task<GetStackIdentifiersByStackResult[]> GetStackIdentifiersByStackAsync(int? StackId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
                    // A null StackId is still sent, as NULL, so the single positional argument in
                    // the EXEC text always has a bound value.
                    ParameterName = "StackId",
                    Value = StackId ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            var _ = await _context.SqlQueryAsync<GetStackIdentifiersByStackResult>("EXEC @returnValue = [dbo].[GetStackIdentifiersByStack] @StackId", sqlParameters, cancellationToken);

            // The status is copied only after the query has finished, for the same reason as in
            // GetStackDetailsAsync.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Returns no rows. The int it yields comes from ExecuteSqlRawAsync, which reports rows
        /// affected, while the procedure's RETURN status is available only through returnValue. A
        /// caller testing for a status of 0 must therefore read returnValue, not the task result.
        /// </summary>
        public async Task<int> InsertLogAsync(string Info, int? log, Guid? processid, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
                    // Size -1 sends Info as varchar(max), so a long message goes whole instead of
                    // being cut to a fixed length. VarChar is non-Unicode, so characters outside
                    // the server's code page may not survive the conversion.
                    ParameterName = "Info",
                    Value = Info ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = -1,
                },
                new SqlParameter
                {
                    ParameterName = "log",
                    Value = log ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "processid",
                    Value = processid ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                parameterreturnValue,
            };
            // The items are already DbParameter objects, so EF Core uses them as given instead of
            // wrapping them. That is what lets the Output parameter carry the status back.
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[InsertLog] @Info, @log, @processid", sqlParameters, cancellationToken);

            // The status copy happens whatever the affected-row count turned out to be.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Yields the affected-row count from ExecuteSqlRawAsync, not the procedure status.
            return _;
        }

        /// <summary>
        /// Takes four string filters, orgid and facCSVIds. Each null is sent as SQL NULL, so
        /// passing only PhysicalAssetName leaves the other five NULL for the procedure to handle.
        /// </summary>
        public async Task<SearchFacilitiesFullResult[]> SearchFacilitiesFullAsync(string PhysicalAssetName, string externalidentifier, string postalzipcode, string municipalityname, int? orgid, string facCSVIds, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
                    // An explicit Size caps what SqlClient sends. A 300-character
                    // PhysicalAssetName goes out as its first 256 characters with no error, so a
                    // longer input silently changes the search term; postalzipcode is capped at 16
                    // the same way.
                    ParameterName = "PhysicalAssetName",
                    Value = PhysicalAssetName ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                },
                new SqlParameter
                {
                    ParameterName = "externalidentifier",
                    Value = externalidentifier ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                },
                new SqlParameter
                {
                    ParameterName = "postalzipcode",
                    Value = postalzipcode ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 16,
                },
                new SqlParameter
                {
                    ParameterName = "municipalityname",
                    Value = municipalityname ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                },
                new SqlParameter
                {
                    ParameterName = "orgid",
                    Value = orgid ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "facCSVIds",
                    Value = facCSVIds ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = -1,
                },
                parameterreturnValue,
            };
            // The six @names follow the procedure's positional order. Adding an argument means
            // changing the signature, the array and this text together.
            var _ = await _context.SqlQueryAsync<SearchFacilitiesFullResult>("EXEC @returnValue = [dbo].[SearchFacilitiesFull] @PhysicalAssetName, @externalidentifier, @postalzipcode, @municipalityname, @orgid, @facCSVIds", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the SearchFacilitiesFullResult rows; the status, if requested, has already
            // been copied.
            return _;
        }

        /// <summary>
        /// Matches SearchFacilitiesFullAsync minus orgid and facCSVIds, returning
        /// SearchFacilitiesLimitedResult rows. With all four filters null, every argument reaches
        /// the procedure as NULL.
        /// </summary>
        public async Task<SearchFacilitiesLimitedResult[]> SearchFacilitiesLimitedAsync(string PhysicalAssetName, string externalidentifier, string postalzipcode, string municipalityname, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
                    // The sizes mirror the full search: 256 for names and identifiers and 16 for
                    // the postal code. Truncation of long input therefore works the same in both
                    // searches.
                    ParameterName = "PhysicalAssetName",
                    Value = PhysicalAssetName ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                },
                new SqlParameter
                {
                    ParameterName = "externalidentifier",
                    Value = externalidentifier ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                },
                new SqlParameter
                {
                    ParameterName = "postalzipcode",
                    Value = postalzipcode ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 16,
                },
                new SqlParameter
                {
                    ParameterName = "municipalityname",
                    Value = municipalityname ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                },
                parameterreturnValue,
            };
            // Four positional arguments, in the same order as the first four of the full search.
            var _ = await _context.SqlQueryAsync<SearchFacilitiesLimitedResult>("EXEC @returnValue = [dbo].[SearchFacilitiesLimited] @PhysicalAssetName, @externalidentifier, @postalzipcode, @municipalityname", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Takes five varchar filters. pa_postalzip is capped at 16 characters and the other four
        /// at 256.
        /// </summary>
        public async Task<SearchOrganizationResult[]> SearchOrganizationAsync(string legalname, string businessnumber, string pa_postalzip, string pa_city, string pa_provName, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
                    // A null legalname is sent as NULL, while an empty string is sent as an empty
                    // varchar. The procedure sees these as two different values.
                    ParameterName = "legalname",
                    Value = legalname ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                },
                new SqlParameter
                {
                    ParameterName = "businessnumber",
                    Value = businessnumber ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                },
                new SqlParameter
                {
                    ParameterName = "pa_postalzip",
                    Value = pa_postalzip ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 16,
                },
                new SqlParameter
                {
                    ParameterName = "pa_city",
                    Value = pa_city ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                },
                new SqlParameter
                {
                    ParameterName = "pa_provName",
                    Value = pa_provName ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                },
                parameterreturnValue,
            };
            // The arguments are passed positionally in the order legalname, businessnumber,
            // pa_postalzip, pa_city, pa_provName, which must match the procedure's declaration.
            var _ = await _context.SqlQueryAsync<SearchOrganizationResult>("EXEC @returnValue = [dbo].[SearchOrganization] @legalname, @businessnumber, @pa_postalzip, @pa_city, @pa_provName", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Takes one CodeTableName, sent as varchar(max) through Size -1, so the client applies no
        /// length limit to it.
        /// </summary>
        public async Task<SEASLookupResult[]> SEASLookupAsync(string CodeTableName, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
                    ParameterName = "CodeTableName",
                    Value = CodeTableName ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = -1,
                },
                parameterreturnValue,
            };
            // CodeTableName travels as a parameter value and is never spliced into the EXEC text,
            // so its contents cannot change the batch. How the name is used is decided on the
            // server.
            var _ = await _context.SqlQueryAsync<SEASLookupResult>("EXEC @returnValue = [dbo].[SEASLookup] @CodeTableName", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the SEASLookupResult rows after the optional status copy above.
            return _;
        }

        /// <summary>
        /// Sends ProcessID, User_Id and three further values to SetExternalAssetIdentifier. Returns
        /// the rows it produces along with the optional RETURN status.
        /// </summary>
        public async Task<SetExternalAssetIdentifierResult[]> SetExternalAssetIdentifierAsync(Guid? ProcessID, string User_Id, int? Physcl_Asst_Id, int? Extrnl_Idntfr_Typ_Id, string Extrnl_Phscl_Asst_Idntfr_Vl, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
                    // UniqueIdentifier carries the Guid as is, and a null ProcessID becomes SQL
                    // NULL.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Value = User_Id ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                },
                new SqlParameter
                {
                    ParameterName = "Physcl_Asst_Id",
                    Value = Physcl_Asst_Id ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Extrnl_Idntfr_Typ_Id",
                    Value = Extrnl_Idntfr_Typ_Id ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Extrnl_Phscl_Asst_Idntfr_Vl",
                    Value = Extrnl_Phscl_Asst_Idntfr_Vl ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                },
                parameterreturnValue,
            };
            // The five @names keep the declared order ProcessID, User_Id, Physcl_Asst_Id,
            // Extrnl_Idntfr_Typ_Id, Extrnl_Phscl_Asst_Idntfr_Vl.
            var _ = await _context.SqlQueryAsync<SetExternalAssetIdentifierResult>("EXEC @returnValue = [dbo].[SetExternalAssetIdentifier] @ProcessID, @User_Id, @Physcl_Asst_Id, @Extrnl_Idntfr_Typ_Id, @Extrnl_Phscl_Asst_Idntfr_Vl", sqlParameters, cancellationToken);

            // The status is copied only once the query has completed.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Mirrors SetExternalAssetIdentifierAsync, with Prty_Id and Extrnl_Prty_Idntfr_Vl in the
        /// positions the asset fields hold there. Both procedures are therefore called with the
        /// same layout of types and sizes.
        /// </summary>
        public async Task<SetExternalPartyIdentifierResult[]> SetExternalPartyIdentifierAsync(Guid? ProcessID, string User_Id, int? Prty_Id, int? Extrnl_Idntfr_Typ_Id, string Extrnl_Prty_Idntfr_Vl, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
                    // ProcessID is the first argument, as in every Set method here, matching its
                    // first position in the EXEC text.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Value = User_Id ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                },
                new SqlParameter
                {
                    ParameterName = "Prty_Id",
                    Value = Prty_Id ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Extrnl_Idntfr_Typ_Id",
                    Value = Extrnl_Idntfr_Typ_Id ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Extrnl_Prty_Idntfr_Vl",
                    Value = Extrnl_Prty_Idntfr_Vl ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                },
                parameterreturnValue,
            };
            var _ = await _context.SqlQueryAsync<SetExternalPartyIdentifierResult>("EXEC @returnValue = [dbo].[SetExternalPartyIdentifier] @ProcessID, @User_Id, @Prty_Id, @Extrnl_Idntfr_Typ_Id, @Extrnl_Prty_Idntfr_Vl", sqlParameters, cancellationToken);

            // This copy is skipped when returnValue is null, which is the default.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// The widest call, with eight inputs. Portable is sent as char(1), so anything past its
        /// first character is cut. SkipFacPermission is an int, and null maps to SQL NULL like
        /// every other argument.
        /// </summary>
        public async Task<SetFacilityResult[]> SetFacilityAsync(Guid? ProcessID, string User_Id, int? Prty_Id, int? Physcl_Asst_Id, string Nm, int? Ownrshp_Rltnshp_Typ_Id, string Portable, int? SkipFacPermission, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
                    // The Guid is sent as UniqueIdentifier, or as NULL when the caller passes
                    // none.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Value = User_Id ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                },
                new SqlParameter
                {
                    ParameterName = "Prty_Id",
                    Value = Prty_Id ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Physcl_Asst_Id",
                    Value = Physcl_Asst_Id ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Nm",
                    Value = Nm ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                },
                new SqlParameter
                {
                    ParameterName = "Ownrshp_Rltnshp_Typ_Id",
                    Value = Ownrshp_Rltnshp_Typ_Id ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Portable",
                    Value = Portable ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Char,
                    Size = 1,
                },
                new SqlParameter
                {
                    ParameterName = "SkipFacPermission",
                    Value = SkipFacPermission ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Eight positional arguments, with @Portable seventh and @SkipFacPermission eighth.
            // They must stay in the procedure's declared order even though the array binds by
            // name.
            var _ = await _context.SqlQueryAsync<SetFacilityResult>("EXEC @returnValue = [dbo].[SetFacility] @ProcessID, @User_Id, @Prty_Id, @Physcl_Asst_Id, @Nm, @Ownrshp_Rltnshp_Typ_Id, @Portable, @SkipFacPermission", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the SetFacilityResult rows.
            return _;
        }

        /// <summary>
        /// EventEffectiveDate is sent as SqlDbType.DateTime. Times are rounded to that type's
        /// roughly 3.33 ms precision, and values below its range, such as DateTime.MinValue, throw
        /// when the command runs.
        /// </summary>
        public async Task<SetFacilityEventStatusResult[]> SetFacilityEventStatusAsync(Guid? ProcessID, string User_Id, DateTime? EventEffectiveDate, string Comments, int? FacilityId, int? EventTypeId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
                    // ProcessID and User_Id lead the list, in the same first two positions as the
                    // other Set methods.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Value = User_Id ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                },
                new SqlParameter
                {
                    ParameterName = "EventEffectiveDate",
                    Value = EventEffectiveDate ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                new SqlParameter
                {
                    ParameterName = "Comments",
                    Value = Comments ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                    Size = 256,
                },
                new SqlParameter
                {
                    ParameterName = "FacilityId",
                    Value = FacilityId ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "EventTypeId",
                    Value = EventTypeId ?? System.Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Comments is capped at 256 characters by its parameter Size, so a longer comment
            // reaches the procedure cut off, without any exception.
            var _ = await _context.SqlQueryAsync<SetFacilityEventStatusResult>("EXEC @returnValue = [dbo].[SetFacilityEventStatus] @ProcessID, @User_Id, @EventEffectiveDate, @Comments, @FacilityId, @EventTypeId", sqlParameters, cancellationToken);

            // Copies the RETURN status only after the query finishes, and only when the caller
            // asked for it.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the SetFacilityEventStatusResult rows.
            return _;
        }
    }
}
