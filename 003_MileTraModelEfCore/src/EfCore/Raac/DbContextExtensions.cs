/*
 * Runs raw SQL on a DbContext's connection and current transaction and returns rows as T, or runs
 * it as a plain command when T has no properties. For rows, each call builds a short-lived
 * ContextForQueryType<T> whose model holds only T, keyless and unmapped; EF Core caches that model
 * once per closed generic type.
 */
using System;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public static class DbContextExtensions
    {
        public static async Task<T[]> SqlQueryAsync<T>(
            this DbContext db, string sql, object[] parameters = null, CancellationToken cancellationToken = default)
                where T : class
        {
            // Null becomes an empty array for both SQL calls below.
            parameters ??= new object[0];

            // A type with no public properties can't receive columns, so it takes the command
            // path.
            if (typeof(T) .GetProperties().Any())
            {
                using var ctx = new ContextForQueryType<T>(
                    db.Database.GetDbConnection(), db.Database.CurrentTransaction);

                // Keeps the caller's command timeout on the new context.
                ctx.Database.SetCommandTimeout(db.Database.GetCommandTimeout());

                return await ctx.Set<T>() .FromSqlRaw(sql, parameters) .ToArrayAsync(cancellationToken);
            }

            // Returns null, not an empty array, so callers of property-less types get no rows.
            await db.Database.ExecuteSqlRawAsync(sql, parameters, cancellationToken);
            return null;
        }

        private class ContextForQueryType<T>
            : DbContext
                where T : class
        {
            private readonly DbConnection connection;

            private readonly IDbContextTransaction transaction;

            public ContextForQueryType(DbConnection connection, IDbContextTransaction tran)
            {
                // Both fields must be set before Database is touched, because that configures the
                // context and runs OnConfiguring, which reads them.
                this.connection = connection;
                transaction = tran;

                if (tran != null)
                    Database.UseTransaction(((IInfrastructure<DbTransaction>) tran).Instance);
            }

            protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
            {
                // Retrying is enabled only without a transaction, since the SQL Server retrying
                // strategy rejects user-started transactions.
                if (transaction != null)
                    optionsBuilder.UseSqlServer(connection);
                else
                    optionsBuilder.UseSqlServer(connection, options => { options.EnableRetryOnFailure(); });
            }

            protected override void OnModelCreating(ModelBuilder modelBuilder)
            {
                // No key and no table or view, so T can be read only through FromSqlRaw.
                modelBuilder .Entity<T>() .HasNoKey().ToView(null);
            }
        }
    }
}
