/*
 * Runs SQL Server stored procedures through the EF Core context and returns their result rows as
 * typed arrays. Every method follows the same steps. It makes an Int output parameter for the
 * procedure's return code and builds typed input parameters in the order the EXEC text lists them.
 * It then awaits the context's SqlQueryAsync with that text and copies the return code into the
 * caller's optional OutputParameter. The methods share no state beyond the _context field, so they
 * can be called in any order, and each call sends a single EXEC statement.
 */
using System;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public partial class MdrContextProcedures
    {
        /// <summary>
        /// Nullable arguments let a caller send SQL NULL for any input. The returned array holds
        /// one element per row the procedure yields, mapped to
        /// SetPhysicalAssetPartyRelationshipResult. The returnValue argument is optional.
        /// </summary>
        public async Task<SetPhysicalAssetPartyRelationshipResult[]> SetPhysicalAssetPartyRelationshipAsync(Guid? ProcessID, string User_Id, int? Prty_Id, int? Physcl_Asst_Id, int? Ownrshp_Rltnshp_Typ_Id, string Position, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Bound by name through "@returnValue =" in the EXEC text rather than by position, so
            // its place at the end of the array does not matter. The Output direction lets SQL
            // Server write the procedure's integer return code back into it.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // The EXEC text passes these inputs positionally, so the order of the names in that
            // text must match the order in which the procedure declares its parameters. Renaming a
            // parameter here without changing the text leaves that @name undeclared in the batch,
            // and the statement fails.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Convert.DBNull stands in for null because a SqlParameter whose Value is null
                    // counts as not supplied. The procedure would then use its default or raise a
                    // missing-parameter error instead of receiving NULL. Size 256 on the VarChar
                    // parameters caps how many characters are sent.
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
                    ParameterName = "Prty_Id",
                    Value = Prty_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Physcl_Asst_Id",
                    Value = Physcl_Asst_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Ownrshp_Rltnshp_Typ_Id",
                    Value = Ownrshp_Rltnshp_Typ_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Position",
                    Size = 256,
                    Value = Position ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // The await yields the complete row array, and cancellationToken is passed through so
            // a cancelled caller stops waiting.
            var _ = await _context.SqlQueryAsync<SetPhysicalAssetPartyRelationshipResult>("EXEC @returnValue = [dbo].[SetPhysicalAssetPartyRelationship] @ProcessID, @User_Id, @Prty_Id, @Physcl_Asst_Id, @Ownrshp_Rltnshp_Typ_Id, @Position", sqlParameters, cancellationToken);

            // Read only after the await, because SQL Server fills output parameters when the
            // command completes; read any earlier, the Value would still be empty.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Height and diameter are sent as decimal(12,4), which allows at most 8 digits before the
        /// point, e.g. 12345678.1234. Velocity and temperature are sent as decimal(7,3), which
        /// allows at most 4 digits before the point, e.g. 1234.567.
        /// </summary>
        public async Task<SetStackResult[]> SetStackAsync(Guid? ProcessID, string User_Id, int? Fac_Physcl_Asst_Id, int? Stack_Physcl_Asst_Id, string Nm, decimal? Hght_Abv_Grnd, decimal? Eqvlnt_Dmtr_Msr, decimal? Ext_Vlcty, decimal? Ext_Tmprtr_Msr, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // The nine inputs follow the sequence the EXEC text uses, from ProcessID through
            // Ext_Tmprtr_Msr, and the output return code comes last.
            var sqlParameters = new []
            {
                new SqlParameter
                {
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
                    ParameterName = "Fac_Physcl_Asst_Id",
                    Value = Fac_Physcl_Asst_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Stack_Physcl_Asst_Id",
                    Value = Stack_Physcl_Asst_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Nm",
                    Size = 256,
                    Value = Nm ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Hght_Abv_Grnd",
                    Value = Hght_Abv_Grnd ?? Convert.DBNull,
                    Precision = 12,
                    Scale = 4,
                    SqlDbType = System.Data.SqlDbType.Decimal,
                },
                new SqlParameter
                {
                    ParameterName = "Eqvlnt_Dmtr_Msr",
                    Value = Eqvlnt_Dmtr_Msr ?? Convert.DBNull,
                    Precision = 12,
                    Scale = 4,
                    SqlDbType = System.Data.SqlDbType.Decimal,
                },
                new SqlParameter
                {
                    ParameterName = "Ext_Vlcty",
                    Value = Ext_Vlcty ?? Convert.DBNull,
                    Precision = 7,
                    Scale = 3,
                    SqlDbType = System.Data.SqlDbType.Decimal,
                },
                new SqlParameter
                {
                    ParameterName = "Ext_Tmprtr_Msr",
                    Value = Ext_Tmprtr_Msr ?? Convert.DBNull,
                    Precision = 7,
                    Scale = 3,
                    SqlDbType = System.Data.SqlDbType.Decimal,
                },
                parameterreturnValue,
            };
            // Nine positional arguments follow the procedure name. Adding an input means adding it
            // both to the array and at the matching position in this text.
            var _ = await _context.SqlQueryAsync<SetStackResult>("EXEC @returnValue = [dbo].[SetStack] @ProcessID, @User_Id, @Fac_Physcl_Asst_Id, @Stack_Physcl_Asst_Id, @Nm, @Hght_Abv_Grnd, @Eqvlnt_Dmtr_Msr, @Ext_Vlcty, @Ext_Tmprtr_Msr", sqlParameters, cancellationToken);

            // When the caller passes no OutputParameter, the ?. operator skips the call entirely,
            // so the return code is never read and only the rows come back.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Inside the initializer below, "Value = Value" assigns this method's string argument
        /// named Value to the SqlParameter's Value property. The two names only happen to coincide.
        /// </summary>
        public async Task<SetStackIdentifierResult[]> SetStackIdentifierAsync(Guid? ProcessID, string User_Id, int? Stack_Id, string Value, string IdentifierType, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Five inputs precede the output parameter, in the same order as the arguments after
            // the procedure name in the EXEC text.
            var sqlParameters = new []
            {
                new SqlParameter
                {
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
                    ParameterName = "Stack_Id",
                    Value = Stack_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Value",
                    Size = 256,
                    Value = Value ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "IdentifierType",
                    Size = 256,
                    Value = IdentifierType ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            var _ = await _context.SqlQueryAsync<SetStackIdentifierResult>("EXEC @returnValue = [dbo].[SetStackIdentifier] @ProcessID, @User_Id, @Stack_Id, @Value, @IdentifierType", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Lcl_Nmbr is sent as VarChar(256), so the number travels as text and keeps any leading
        /// zeros or punctuation the caller includes.
        /// </summary>
        public async Task<SetTelephoneAddressResult[]> SetTelephoneAddressAsync(Guid? ProcessID, string User_Id, int? Tlphn_Id, int? Prty_Id, int? Tlphn_Typ_Id, string Lcl_Nmbr, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
            // The six positional arguments here must stay aligned with the six input parameters in
            // the array above.
            var _ = await _context.SqlQueryAsync<SetTelephoneAddressResult>("EXEC @returnValue = [dbo].[SetTelephoneAddress] @ProcessID, @User_Id, @Tlphn_Id, @Prty_Id, @Tlphn_Typ_Id, @Lcl_Nmbr", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// These parameter names use UserId and FacilityId rather than the User_Id style of the
        /// other methods. What matters is that the names in the array and in the EXEC text match
        /// each other. Each returned row is a SortNAICSResult.
        /// </summary>
        public async Task<SortNAICSResult[]> SortNAICSAsync(Guid? ProcessID, string UserId, int? FacilityId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
            // Only three inputs are passed, in the order ProcessID, UserId, FacilityId, and the
            // return code is bound by name.
            var _ = await _context.SqlQueryAsync<SortNAICSResult>("EXEC @returnValue = [dbo].[SortNAICS] @ProcessID, @UserId, @FacilityId", sqlParameters, cancellationToken);

            // Same rule as the other methods: the output is copied only after execution and only
            // when the caller supplied a holder.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }
    }
}
