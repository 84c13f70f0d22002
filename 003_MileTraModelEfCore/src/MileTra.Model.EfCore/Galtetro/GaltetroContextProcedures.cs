/*
 * Wraps stored procedures of one database as typed async methods over a GaltetroContext given at
 * construction. Every method follows the same path: build an Int output parameter named
 * returnValue, turn each argument into a SqlParameter with null mapped to DBNull, run an EXEC
 * statement that assigns the procedure's return status to that parameter, then copy the status
 * into the caller's optional OutputParameter<int> after the await. Procedures with a result type
 * run through the context's SqlQueryAsync and hand back an array of rows. InsertLog and
 * sp_upgraddiagrams run through ExecuteSqlRawAsync and hand back its integer result.
 */
using System;
using System.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Data.SqlClient;
using System.Threading.Tasks;
using System.Threading;

namespace MileTra.Model.EfCore.Galtetro
{
    /// <summary>
    /// Stateless apart from the context, so each call builds fresh SqlParameter objects and no
    /// parameter instance is reused across calls.
    /// </summary>
    public class GaltetroContextProcedures
    {
        /// <summary>
        /// Every method runs its command through this context, so the calls share its connection
        /// settings and any transaction set on its Database facade.
        /// </summary>
        private readonly GaltetroContext _context;

        /// <summary>
        /// The context is stored as given; no method here checks it for null before use.
        /// </summary>
        public GaltetroContextProcedures(GaltetroContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Runs AL_Status with no inputs and returns its rows as AL_StatusResult objects; the
        /// procedure's RETURN status goes only to returnValue.
        /// </summary>
        public async Task<AL_StatusResult[]> AL_StatusAsync(OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Output direction lets the server write back into this parameter; the SQL text "EXEC
            // @returnValue = ..." puts the procedure's RETURN code there, not a result column.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // The output parameter is the only one passed, since the procedure takes no arguments.
            var _ = await _context.SqlQueryAsync<AL_StatusResult>("EXEC @returnValue = [dbo].[AL_Status]", new[] { parameterreturnValue }, cancellationToken);

            // The output value is read only after the awaited call completes, so it is filled by
            // then; when the caller passes no OutputParameter, the status is dropped.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs AM_BindCredential with a process id, user id, issuer and credential, and returns
        /// its rows as AM_BindCredentialResult objects.
        /// </summary>
        public async Task<AM_BindCredentialResult[]> AM_BindCredentialAsync(Guid? ProcessId, int? UserId, string Issuer, string Credential, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Casting to object boxes each nullable, so a null Guid? or int? becomes a null
            // reference and ?? swaps in DBNull.Value, which sends SQL NULL. A null
            // SqlParameter.Value would mean the parameter is not supplied at all. Example:
            // ProcessId = null gives DBNull.Value, and UserId = 5 gives a boxed 5. Issuer is
            // limited to 1024 varchar characters and Credential to 256.
            var parameters = new[]
            {
                new SqlParameter{ ParameterName = "ProcessId", Value = ((Object)ProcessId) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.UniqueIdentifier },
                new SqlParameter{ ParameterName = "UserId", Value = ((Object)UserId) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.Int },
                new SqlParameter{ ParameterName = "Issuer", Size = 1024, Value = ((object)Issuer) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.VarChar },
                new SqlParameter{ ParameterName = "Credential", Size = 256, Value = ((object)Credential) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.VarChar },
                parameterreturnValue,
            };
            // The placeholders in the EXEC text bind by name to the ParameterName values above.
            var _ = await _context.SqlQueryAsync<AM_BindCredentialResult>("EXEC @returnValue = [dbo].[AM_BindCredential] @ProcessId, @UserId, @Issuer, @Credential", parameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs InsertLog with a text, an int and a process id. The int it returns is
        /// ExecuteSqlRawAsync's rows-affected count as reported by the server, not the procedure's
        /// RETURN code, which arrives only through returnValue.
        /// </summary>
        public async Task<int> InsertLogAsync(string Info, int? log, Guid? processid, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Size -1 sends Info as varchar(max), so its length is not capped the way the fixed
            // sizes in the other methods cap their strings.
            var parameters = new[]
            {
                new SqlParameter{ ParameterName = "Info", Size = -1, Value = ((object)Info) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.VarChar },
                new SqlParameter{ ParameterName = "log", Value = ((Object)log) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.Int },
                new SqlParameter{ ParameterName = "processid", Value = ((Object)processid) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.UniqueIdentifier },
                parameterreturnValue,
            };
            // ExecuteSqlRawAsync reads no result set, so any rows the procedure selects are not
            // returned to the caller.
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[InsertLog] @Info, @log, @processid", parameters, cancellationToken);

            // As in the other methods, the status is copied only after the command has finished.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs sp_alterdiagram with a diagram name, owner id, version and binary definition, and
        /// returns rows typed as the empty sp_alterdiagramResult.
        /// </summary>
        public async Task<sp_alterdiagramResult[]> sp_alterdiagramAsync(string diagramname, int? owner_id, int? version, byte[] definition, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Diagram names go as NVarChar with Size 256, unlike the VarChar strings of
            // AM_BindCredential. The byte[] definition goes as VarBinary with Size -1, meaning
            // max, and a null array becomes DBNull like the other arguments.
            var parameters = new[]
            {
                new SqlParameter{ ParameterName = "diagramname", Size = 256, Value = ((object)diagramname) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.NVarChar },
                new SqlParameter{ ParameterName = "owner_id", Value = ((Object)owner_id) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.Int },
                new SqlParameter{ ParameterName = "version", Value = ((Object)version) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.Int },
                new SqlParameter{ ParameterName = "definition", Size = -1, Value = ((Object)definition) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.VarBinary },
                parameterreturnValue,
            };
            var _ = await _context.SqlQueryAsync<sp_alterdiagramResult>("EXEC @returnValue = [dbo].[sp_alterdiagram] @diagramname, @owner_id, @version, @definition", parameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Same parameters as sp_alterdiagramAsync, sent to sp_creatediagram; the result rows are
        /// typed as the empty sp_creatediagramResult.
        /// </summary>
        public async Task<sp_creatediagramResult[]> sp_creatediagramAsync(string diagramname, int? owner_id, int? version, byte[] definition, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var parameters = new[]
            {
                new SqlParameter{ ParameterName = "diagramname", Size = 256, Value = ((object)diagramname) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.NVarChar },
                new SqlParameter{ ParameterName = "owner_id", Value = ((Object)owner_id) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.Int },
                new SqlParameter{ ParameterName = "version", Value = ((Object)version) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.Int },
                new SqlParameter{ ParameterName = "definition", Size = -1, Value = ((Object)definition) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.VarBinary },
                parameterreturnValue,
            };
            var _ = await _context.SqlQueryAsync<sp_creatediagramResult>("EXEC @returnValue = [dbo].[sp_creatediagram] @diagramname, @owner_id, @version, @definition", parameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs sp_dropdiagram with only the diagram name and owner id. Success or failure is
        /// reported through the RETURN status in returnValue rather than through the empty result
        /// type.
        /// </summary>
        public async Task<sp_dropdiagramResult[]> sp_dropdiagramAsync(string diagramname, int? owner_id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var parameters = new[]
            {
                new SqlParameter{ ParameterName = "diagramname", Size = 256, Value = ((object)diagramname) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.NVarChar },
                new SqlParameter{ ParameterName = "owner_id", Value = ((Object)owner_id) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.Int },
                parameterreturnValue,
            };
            var _ = await _context.SqlQueryAsync<sp_dropdiagramResult>("EXEC @returnValue = [dbo].[sp_dropdiagram] @diagramname, @owner_id", parameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs sp_helpdiagramdefinition by name and owner id, but maps rows into the empty
        /// sp_helpdiagramdefinitionResult.
        /// </summary>
        public async Task<sp_helpdiagramdefinitionResult[]> sp_helpdiagramdefinitionAsync(string diagramname, int? owner_id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var parameters = new[]
            {
                new SqlParameter{ ParameterName = "diagramname", Size = 256, Value = ((object)diagramname) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.NVarChar },
                new SqlParameter{ ParameterName = "owner_id", Value = ((Object)owner_id) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.Int },
                parameterreturnValue,
            };
            var _ = await _context.SqlQueryAsync<sp_helpdiagramdefinitionResult>("EXEC @returnValue = [dbo].[sp_helpdiagramdefinition] @diagramname, @owner_id", parameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs sp_helpdiagrams by name and owner id; a null for either argument is sent as SQL
        /// NULL.
        /// </summary>
        public async Task<sp_helpdiagramsResult[]> sp_helpdiagramsAsync(string diagramname, int? owner_id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var parameters = new[]
            {
                new SqlParameter{ ParameterName = "diagramname", Size = 256, Value = ((object)diagramname) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.NVarChar },
                new SqlParameter{ ParameterName = "owner_id", Value = ((Object)owner_id) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.Int },
                parameterreturnValue,
            };
            var _ = await _context.SqlQueryAsync<sp_helpdiagramsResult>("EXEC @returnValue = [dbo].[sp_helpdiagrams] @diagramname, @owner_id", parameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs sp_renamediagram. new_diagramname has the same NVarChar 256 limit as diagramname.
        /// </summary>
        public async Task<sp_renamediagramResult[]> sp_renamediagramAsync(string diagramname, int? owner_id, string new_diagramname, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var parameters = new[]
            {
                new SqlParameter{ ParameterName = "diagramname", Size = 256, Value = ((object)diagramname) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.NVarChar },
                new SqlParameter{ ParameterName = "owner_id", Value = ((Object)owner_id) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.Int },
                new SqlParameter{ ParameterName = "new_diagramname", Size = 256, Value = ((object)new_diagramname) ?? System.DBNull.Value, SqlDbType = System.Data.SqlDbType.NVarChar },
                parameterreturnValue,
            };
            var _ = await _context.SqlQueryAsync<sp_renamediagramResult>("EXEC @returnValue = [dbo].[sp_renamediagram] @diagramname, @owner_id, @new_diagramname", parameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs sp_upgraddiagrams with no inputs. Like InsertLogAsync, it returns
        /// ExecuteSqlRawAsync's rows-affected count, and the procedure's RETURN code is available
        /// only through returnValue.
        /// </summary>
        public async Task<int> sp_upgraddiagramsAsync(OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // An array holding just the output parameter, which ExecuteSqlRawAsync takes as its
            // parameter list.
            var parameters = new[]
            {
                parameterreturnValue,
            };
            var _ = await _context.Database.ExecuteSqlRawAsync("EXEC @returnValue = [dbo].[sp_upgraddiagrams]", parameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            // The returned value is the rows-affected count; read the procedure's own status from
            // returnValue.
            return _;
        }
    }
}
