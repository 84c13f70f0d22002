/*
 * Wraps SQL Server stored procedures as async methods on a GaltetroContext. Each method builds
 * SqlParameters and maps null arguments to DBNull. It also adds an int Output parameter, which the
 * EXEC text assigns the procedure's return code to. Most methods run through SqlQueryAsync, while
 * InsertLogAsync and sp_upgraddiagramsAsync call Database.ExecuteSqlRawAsync and return its
 * affected-row count. After the await, the return code is copied into the caller's optional
 * OutputParameter<int>, whose Value throws until that copy has happened.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using MileTra.Model.EfCore.Galtetro;

namespace MileTra.Model.Galtetro
{
    /// <summary>
    /// Carries a procedure's return code back to the caller: pass one in, then read Value once the
    /// awaited method has returned.
    /// </summary>
    public class OutputParameter<TValue>
    {
        public TValue _value;
        internal void SetValue(object value)
        {
            _valueSet = true;
            // For OutputParameter<int>, null or DBNull becomes 0 and a boxed int such as 5 unboxes
            // to 5, while a boxed value of another type, say a long, throws InvalidCastException.
            _value = (value == null || value == System.DBNull.Value) ? default(TValue) : (TValue)value;
        }
        /// <summary>
        /// Kept apart from _value so a return code of 0 can be told apart from one never assigned.
        /// </summary>
        private bool _valueSet = false;
        /// <summary>
        /// Reading before SetValue throws, for example when the procedure call threw before its
        /// output was copied.
        /// </summary>
        public TValue Value { get { if (!_valueSet) throw new System.InvalidOperationException("Value not set."); return _value; } }
    }

    #region ProcedureResults

    /// <summary>
    /// These classes declare no properties, so SqlQueryAsync given one of them executes the
    /// procedure without reading rows and returns null.
    /// </summary>
    public class InsertLogResult { }
    public class sp_alterdiagramResult { }
    public class sp_creatediagramResult { }
    public class sp_dropdiagramResult { }
    public class sp_helpdiagramdefinitionResult { }
    public class sp_helpdiagramsResult { }
    public class sp_renamediagramResult { }
    public class sp_upgraddiagramsResult { }

    #endregion
    public static class GaltetroContextProceduresExtensions
    {
        /// <summary>
        /// Each call creates a new wrapper around the same context; the wrapper holds nothing else,
        /// so creating one per use costs little.
        /// </summary>
        public static GaltetroContextProcedures GetProcedures(this GaltetroContext context)
        {
            return new GaltetroContextProcedures(context);
        }
    }

    /// <summary>
    /// Holds no state beyond the context; every method builds fresh parameters on each call, so one
    /// instance serves successive calls.
    /// </summary>
    public class GaltetroContextProcedures
    {
        /// <summary>
        /// SqlQueryAsync reuses this context's connection, current transaction and command timeout
        /// for the query calls.
        /// </summary>
        private readonly GaltetroContext _context;

        public GaltetroContextProcedures(GaltetroContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Runs AL_Status with no arguments; rows come back only if AL_StatusResult declares public
        /// properties, otherwise the result is null.
        /// </summary>
        public async Task<AL_StatusResult[]> AL_StatusAsync(OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The EXEC text assigns the procedure's return code to @returnValue, and the Output
            // direction makes SqlClient write that code back into this object's Value.
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Only the output parameter is bound; the SqlParameter array is passed as object[]
            // into SqlQueryAsync, which forwards it to FromSqlRaw or ExecuteSqlRawAsync.
            var sqlParameters = new []
            {
                parameterreturnValue,
            };
            var _ = await this._context.SqlQueryAsync<AL_StatusResult>("EXEC @returnValue = [dbo].[AL_Status]", sqlParameters, cancellationToken);
            
            // Read after the await because SQL Server delivers output values once the results have
            // been consumed, which the query or execute call has done by then; a null returnValue
            // skips the copy.
            returnValue?.SetValue(parameterreturnValue.Value)
;
            return _;
        }

        /// <summary>
        /// Accepts null for every argument and sends it as SQL NULL; whether the procedure allows
        /// that is decided on the server.
        /// </summary>
        public async Task<AM_BindCredentialResult[]> AM_BindCredentialAsync(System.Guid? ProcessId, int? UserId, string Issuer, string Credential, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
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
                    // Each nullable value is unwrapped or replaced by DBNull, because a
                    // SqlParameter whose Value is plain null is treated as not supplied rather
                    // than as NULL.
                    ParameterName = "ProcessId",
                    Value = ProcessId == null ? (object)System.DBNull.Value : (object)ProcessId.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "UserId",
                    Value = UserId == null ? (object)System.DBNull.Value : (object)UserId.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Issuer",
                    Size = 1024,
                    Value = Issuer == null ? (object)System.DBNull.Value : (object)Issuer,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Credential",
                    Size = 256,
                    Value = Credential == null ? (object)System.DBNull.Value : (object)Credential,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Arguments are passed positionally, so their order in this string must follow the
            // procedure's declared parameter order; the array's order does not matter because
            // binding is by name.
            var _ = await this._context.SqlQueryAsync<AM_BindCredentialResult>("EXEC @returnValue = [dbo].[AM_BindCredential] @ProcessId, @UserId, @Issuer, @Credential", sqlParameters, cancellationToken);
            
            returnValue?.SetValue(parameterreturnValue.Value)
;
            return _;
        }

        /// <summary>
        /// Returns the row count ExecuteSqlRawAsync reports, not rows; the procedure's return code
        /// arrives only through returnValue.
        /// </summary>
        public async Task<int> InsertLogAsync(string Info, int? log, System.Guid? processid, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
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
                    // Size -1 declares varchar(max), so Info is not limited to a fixed length.
                    ParameterName = "Info",
                    Size = -1,
                    Value = Info == null ? (object)System.DBNull.Value : (object)Info,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "log",
                    Value = log == null ? (object)System.DBNull.Value : (object)log.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "processid",
                    Value = processid == null ? (object)System.DBNull.Value : (object)processid.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                parameterreturnValue,
            };
            // The call goes straight to Database, not through SqlQueryAsync, so no temporary
            // context is created and any rows the procedure selects are ignored.
            var _ = await this._context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[InsertLog] @Info, @log, @processid", sqlParameters, cancellationToken);
            
            returnValue?.SetValue(parameterreturnValue.Value)
;
            return _;
        }

        /// <summary>
        /// The alter, create, drop, help and rename methods send the diagram name as nvarchar(256),
        /// unlike the varchar arguments of AM_BindCredential.
        /// </summary>
        public async Task<sp_alterdiagramResult[]> sp_alterdiagramAsync(string diagramname, int? owner_id, int? version, byte[] definition, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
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
                    ParameterName = "diagramname",
                    Size = 256,
                    Value = diagramname == null ? (object)System.DBNull.Value : (object)diagramname,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "owner_id",
                    Value = owner_id == null ? (object)System.DBNull.Value : (object)owner_id.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "version",
                    Value = version == null ? (object)System.DBNull.Value : (object)version.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "definition",
                    Size = -1,
                    Value = definition == null ? (object)System.DBNull.Value : (object)definition,
                    SqlDbType = System.Data.SqlDbType.VarBinary,
                },
                parameterreturnValue,
            };
            // sp_alterdiagramResult has no properties, so this always returns null; the outcome
            // shows only through returnValue or an exception.
            var _ = await this._context.SqlQueryAsync<sp_alterdiagramResult>("EXEC @returnValue = [dbo].[sp_alterdiagram] @diagramname, @owner_id, @version, @definition", sqlParameters, cancellationToken);
            
            returnValue?.SetValue(parameterreturnValue.Value)
;
            return _;
        }

        /// <summary>
        /// Takes the same four arguments as sp_alterdiagramAsync and builds them the same way,
        /// differing only in the procedure named in the EXEC text.
        /// </summary>
        public async Task<sp_creatediagramResult[]> sp_creatediagramAsync(string diagramname, int? owner_id, int? version, byte[] definition, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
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
                    ParameterName = "diagramname",
                    Size = 256,
                    Value = diagramname == null ? (object)System.DBNull.Value : (object)diagramname,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "owner_id",
                    Value = owner_id == null ? (object)System.DBNull.Value : (object)owner_id.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "version",
                    Value = version == null ? (object)System.DBNull.Value : (object)version.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "definition",
                    Size = -1,
                    Value = definition == null ? (object)System.DBNull.Value : (object)definition,
                    SqlDbType = System.Data.SqlDbType.VarBinary,
                },
                parameterreturnValue,
            };
            // Returns null like the other diagram methods; the procedure's return code is
            // available only through returnValue.
            var _ = await this._context.SqlQueryAsync<sp_creatediagramResult>("EXEC @returnValue = [dbo].[sp_creatediagram] @diagramname, @owner_id, @version, @definition", sqlParameters, cancellationToken);
            
            returnValue?.SetValue(parameterreturnValue.Value)
;
            return _;
        }

        /// <summary>
        /// Identifies the diagram by name and owner; a null for either is sent as SQL NULL.
        /// </summary>
        public async Task<sp_dropdiagramResult[]> sp_dropdiagramAsync(string diagramname, int? owner_id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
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
                    ParameterName = "diagramname",
                    Size = 256,
                    Value = diagramname == null ? (object)System.DBNull.Value : (object)diagramname,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "owner_id",
                    Value = owner_id == null ? (object)System.DBNull.Value : (object)owner_id.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            var _ = await this._context.SqlQueryAsync<sp_dropdiagramResult>("EXEC @returnValue = [dbo].[sp_dropdiagram] @diagramname, @owner_id", sqlParameters, cancellationToken);
            
            returnValue?.SetValue(parameterreturnValue.Value)
;
            return _;
        }

        /// <summary>
        /// Returns null even if the procedure selects rows, because sp_helpdiagramdefinitionResult
        /// has no properties to map them into.
        /// </summary>
        public async Task<sp_helpdiagramdefinitionResult[]> sp_helpdiagramdefinitionAsync(string diagramname, int? owner_id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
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
                    ParameterName = "diagramname",
                    Size = 256,
                    Value = diagramname == null ? (object)System.DBNull.Value : (object)diagramname,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "owner_id",
                    Value = owner_id == null ? (object)System.DBNull.Value : (object)owner_id.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            var _ = await this._context.SqlQueryAsync<sp_helpdiagramdefinitionResult>("EXEC @returnValue = [dbo].[sp_helpdiagramdefinition] @diagramname, @owner_id", sqlParameters, cancellationToken);
            
            returnValue?.SetValue(parameterreturnValue.Value)
;
            return _;
        }

        /// <summary>
        /// Matches sp_helpdiagramdefinitionAsync in its arguments and in yielding null: any rows
        /// the procedure selects are discarded.
        /// </summary>
        public async Task<sp_helpdiagramsResult[]> sp_helpdiagramsAsync(string diagramname, int? owner_id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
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
                    ParameterName = "diagramname",
                    Size = 256,
                    Value = diagramname == null ? (object)System.DBNull.Value : (object)diagramname,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "owner_id",
                    Value = owner_id == null ? (object)System.DBNull.Value : (object)owner_id.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            var _ = await this._context.SqlQueryAsync<sp_helpdiagramsResult>("EXEC @returnValue = [dbo].[sp_helpdiagrams] @diagramname, @owner_id", sqlParameters, cancellationToken);
            
            returnValue?.SetValue(parameterreturnValue.Value)
;
            return _;
        }

        /// <summary>
        /// new_diagramname is sent as nvarchar(256) alongside the current name and owner.
        /// </summary>
        public async Task<sp_renamediagramResult[]> sp_renamediagramAsync(string diagramname, int? owner_id, string new_diagramname, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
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
                    ParameterName = "diagramname",
                    Size = 256,
                    Value = diagramname == null ? (object)System.DBNull.Value : (object)diagramname,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "owner_id",
                    Value = owner_id == null ? (object)System.DBNull.Value : (object)owner_id.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "new_diagramname",
                    Size = 256,
                    Value = new_diagramname == null ? (object)System.DBNull.Value : (object)new_diagramname,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                parameterreturnValue,
            };
            // Three positional arguments here; adding or reordering one in the procedure means
            // changing both this string and the parameter array.
            var _ = await this._context.SqlQueryAsync<sp_renamediagramResult>("EXEC @returnValue = [dbo].[sp_renamediagram] @diagramname, @owner_id, @new_diagramname", sqlParameters, cancellationToken);
            
            returnValue?.SetValue(parameterreturnValue.Value)
;
            return _;
        }

        /// <summary>
        /// Like InsertLogAsync, runs through ExecuteSqlRawAsync and returns the affected-row count
        /// instead of rows.
        /// </summary>
        public async Task<int> sp_upgraddiagramsAsync(OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                parameterreturnValue,
            };
            // There are no arguments besides the return-code parameter, so the EXEC text names
            // only @returnValue.
            var _ = await this._context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[sp_upgraddiagrams]", sqlParameters, cancellationToken);
            
            // Copies the return code; with a null returnValue the code is dropped.
            returnValue?.SetValue(parameterreturnValue.Value)
;
            return _;
        }
    }
}
