/*
 * Runs raw SQL against a DbContext and returns typed rows or null. When the target type has public
 * properties, it reads rows through a temporary context that shares the caller's connection,
 * transaction and command timeout. Otherwise it only executes the SQL. The nested context maps T
 * as a keyless entity so FromSqlRaw can materialise it through its own model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace MileTra.Model.Galtetro
{
    public static class DbContextExtensions
    {
        public static async Task<T[]> SqlQueryAsync<T>(this DbContext db, string sql, object[] parameters = null, CancellationToken cancellationToken = default(CancellationToken)) where T : class
        {
            if (parameters == null)
                parameters = new object[]{};

            // GetProperties returns public properties only, so a type with no properties, such as
            // sp_dropdiagramResult, takes the execute-only path.
            if (typeof (T).GetProperties().Any())
            {
                using (var ctx = new ContextForQueryType<T>(db.Database.GetDbConnection(), db.Database.CurrentTransaction))
                {
                    ctx.Database.SetCommandTimeout(db.Database.GetCommandTimeout());
                    return await ctx.Set<T>().FromSqlRaw(sql, parameters).ToArrayAsync(cancellationToken);
                }
            }

            // Execute-only path: any rows the SQL returns are discarded, and callers get null
            // rather than an empty array.
            await db.Database.ExecuteSqlRawAsync(sql, parameters, cancellationToken);
            return null;
        }

        private class ContextForQueryType<T> : DbContext where T:class
        {
            private readonly DbConnection connection;
            private readonly IDbContextTransaction transaction;

            public ContextForQueryType(DbConnection connection, IDbContextTransaction tran)
            {
                this.connection = connection;
                transaction = tran;

                if (tran != null)
                    Database.UseTransaction(tran.GetDbTransaction());
            }

            protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
            {
                // Retries are turned on only without a transaction, since SQL Server's retrying
                // execution strategy does not support a transaction the caller started.
                if (transaction != null)
                    optionsBuilder.UseSqlServer(connection);
                else
                    optionsBuilder.UseSqlServer(connection, options => options.EnableRetryOnFailure());
            }

            protected override void OnModelCreating(ModelBuilder modelBuilder)
            {
                // Keyless and mapped to no view, so T is readable only through raw SQL and is
                // never tracked.
                modelBuilder.Entity<T>().HasNoKey().ToView(null);
            }
        }
    }
}
