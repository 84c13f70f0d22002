/*
 * Wraps four SQL Server stored procedures as async methods that all follow the same path. Each
 * method builds one typed SqlParameter per argument and adds an output parameter for the
 * procedure's integer return status. It then runs an EXEC batch through _context.SqlQueryAsync and
 * copies that status into the caller's OutputParameter. The methods share no state except
 * _context, and each C# null argument is sent as SQL NULL through Convert.DBNull. Rows come back
 * as an array of the matching result type, and the status is only read once the awaited call has
 * finished.
 */
using MileTra.Model.EfCore.Mdr;
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace MileTra.Model.EfCore.Mdr
{
    public partial class MdrContextProcedures
    {
        /// <summary>
        /// Runs [dbo].[SetStack]. Every argument is nullable, so any of them can be sent as NULL
        /// and the procedure decides what that means. Pass an OutputParameter&lt;int&gt; as
        /// returnValue to receive the procedure's RETURN status, or leave it null to discard the
        /// status.
        /// </summary>
        public  async Task<SetStackResult[]> SetStackAsync(Guid? ProcessID, string User_Id, int? Fac_Physcl_Asst_Id, int? Stack_Physcl_Asst_Id, string Nm, decimal? Hght_Abv_Grnd, decimal? Eqvlnt_Dmtr_Msr, decimal? Ext_Vlcty, decimal? Ext_Tmprtr_Msr, OutputParameter<int> returnValue = null , CancellationToken cancellationToken = default)
        {
            // Output-only parameter bound to @returnValue in "EXEC @returnValue = ...". It carries
            // no input value and is filled when the batch completes.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // The batch binds each ParameterName to an @name in the EXEC text, so the order of
            // this array does not matter. The names in the EXEC text are passed positionally, so
            // their order must follow the procedure's own parameter list. Hght_Abv_Grnd and
            // Eqvlnt_Dmtr_Msr are declared decimal(12,4), which holds up to 99999999.9999.
            // Ext_Vlcty and Ext_Tmprtr_Msr are declared decimal(7,3), which holds up to 9999.999.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Null becomes DBNull rather than staying null, because SqlClient does not
                    // send a parameter whose Value is null, and the EXEC would then fail for a
                    // missing parameter.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? Convert.DBNull,
                    SqlDbType = SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Fac_Physcl_Asst_Id",
                    Value = Fac_Physcl_Asst_Id ?? Convert.DBNull,
                    SqlDbType = SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Stack_Physcl_Asst_Id",
                    Value = Stack_Physcl_Asst_Id ?? Convert.DBNull,
                    SqlDbType = SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Nm",
                    Size = 256,
                    Value = Nm ?? Convert.DBNull,
                    SqlDbType = SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Hght_Abv_Grnd",
                    Precision = 12,
                    Scale = 4,
                    Value = Hght_Abv_Grnd ?? Convert.DBNull,
                    SqlDbType = SqlDbType.Decimal,
                },
                new SqlParameter
                {
                    ParameterName = "Eqvlnt_Dmtr_Msr",
                    Precision = 12,
                    Scale = 4,
                    Value = Eqvlnt_Dmtr_Msr ?? Convert.DBNull,
                    SqlDbType = SqlDbType.Decimal,
                },
                new SqlParameter
                {
                    ParameterName = "Ext_Vlcty",
                    Precision = 7,
                    Scale = 3,
                    Value = Ext_Vlcty ?? Convert.DBNull,
                    SqlDbType = SqlDbType.Decimal,
                },
                new SqlParameter
                {
                    ParameterName = "Ext_Tmprtr_Msr",
                    Precision = 7,
                    Scale = 3,
                    Value = Ext_Tmprtr_Msr ?? Convert.DBNull,
                    SqlDbType = SqlDbType.Decimal,
                },
                parameterreturnValue,
            };
            // Awaits the procedure's rows as SetStackResult instances. The cancellation token is
            // passed straight through to SqlQueryAsync.
            var _ = await _context.SqlQueryAsync<SetStackResult>("EXEC @returnValue = [dbo].[SetStack] @ProcessID, @User_Id, @Fac_Physcl_Asst_Id, @Stack_Physcl_Asst_Id, @Nm, @Hght_Abv_Grnd, @Eqvlnt_Dmtr_Msr, @Ext_Vlcty, @Ext_Tmprtr_Msr", sqlParameters, cancellationToken);

            // Must run after the await, because the output parameter's Value is only set once the
            // command has finished. The null-conditional call skips the copy when no
            // OutputParameter was supplied.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the array as it came back, with no check for an empty result.
            return _;
        }

        /// <summary>
        /// Runs [dbo].[SetStackIdentifier] with a Stack_Id plus an identifier Value and
        /// IdentifierType. The wrapper validates none of them and leaves every check to the
        /// procedure.
        /// </summary>
        public  async Task<SetStackIdentifierResult[]> SetStackIdentifierAsync(Guid? ProcessID, string User_Id, int? Stack_Id, string Value, string IdentifierType, OutputParameter<int> returnValue = null , CancellationToken cancellationToken = default)
        {
            // A fresh SqlParameter is built on every call, because one SqlParameter cannot belong
            // to two parameter collections at once.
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
                    // The argument named Value is a separate thing from the SqlParameter.Value
                    // property it is assigned to further down.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? Convert.DBNull,
                    SqlDbType = SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Stack_Id",
                    Value = Stack_Id ?? Convert.DBNull,
                    SqlDbType = SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Value",
                    Size = 256,
                    Value = Value ?? Convert.DBNull,
                    SqlDbType = SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "IdentifierType",
                    Size = 256,
                    Value = IdentifierType ?? Convert.DBNull,
                    SqlDbType = SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Adding a parameter to this procedure means adding both a SqlParameter above and its
            // @name, in procedure order, to this EXEC text.
            var _ = await _context.SqlQueryAsync<SetStackIdentifierResult>("EXEC @returnValue = [dbo].[SetStackIdentifier] @ProcessID, @User_Id, @Stack_Id, @Value, @IdentifierType", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs [dbo].[SetTelephoneAddress]. Tlphn_Id, Prty_Id and Tlphn_Typ_Id are sent as int,
        /// while Lcl_Nmbr is sent as varchar(256) text, so leading zeros and separators in it are
        /// kept.
        /// </summary>
        public  async Task<SetTelephoneAddressResult[]> SetTelephoneAddressAsync(Guid? ProcessID, string User_Id, int? Tlphn_Id, int? Prty_Id, int? Tlphn_Typ_Id, string Lcl_Nmbr, OutputParameter<int> returnValue = null , CancellationToken cancellationToken = default)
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
                    SqlDbType = SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Tlphn_Id",
                    Value = Tlphn_Id ?? Convert.DBNull,
                    SqlDbType = SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Prty_Id",
                    Value = Prty_Id ?? Convert.DBNull,
                    SqlDbType = SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Tlphn_Typ_Id",
                    Value = Tlphn_Typ_Id ?? Convert.DBNull,
                    SqlDbType = SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Lcl_Nmbr",
                    Size = 256,
                    Value = Lcl_Nmbr ?? Convert.DBNull,
                    SqlDbType = SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // The six input @names match the six input SqlParameters by name, and the seventh,
            // @returnValue, receives the status.
            var _ = await _context.SqlQueryAsync<SetTelephoneAddressResult>("EXEC @returnValue = [dbo].[SetTelephoneAddress] @ProcessID, @User_Id, @Tlphn_Id, @Prty_Id, @Tlphn_Typ_Id, @Lcl_Nmbr", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs [dbo].[SortNAICS] for one FacilityId. Unlike the other procedures, its user
        /// parameter is named UserId rather than User_Id, and the EXEC text must use that exact
        /// spelling.
        /// </summary>
        public  async Task<SortNAICSResult[]> SortNAICSAsync(Guid? ProcessID, string UserId, int? FacilityId, OutputParameter<int> returnValue = null , CancellationToken cancellationToken = default)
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
                    SqlDbType = SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "UserId",
                    Size = 256,
                    Value = UserId ?? Convert.DBNull,
                    SqlDbType = SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "FacilityId",
                    Value = FacilityId ?? Convert.DBNull,
                    SqlDbType = SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Takes three inputs. If the procedure returns no rows, the caller gets an empty
            // array, with the status still copied below.
            var _ = await _context.SqlQueryAsync<SortNAICSResult>("EXEC @returnValue = [dbo].[SortNAICS] @ProcessID, @UserId, @FacilityId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }
    }
}
