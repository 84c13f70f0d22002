/*
 * Runs raw SQL through a DbContext: when T has public properties, rows are read into T by a
 * throwaway context that maps T as keyless and reuses the caller's connection, transaction and
 * timeout; otherwise the SQL is only executed and null is returned.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace MileTra.Model.EfCore.Mdr
{
public static class DbContextExtensions
{
    public static async Task<T[]> SqlQueryAsync<T>(this DbContext db, string sql, object[]? parameters = null, CancellationToken cancellationToken = default) where T : class
    {
        parameters ??= new object[] { };

        // Get the type properties
        var props = typeof(T).GetProperties();

        // If results are expected, do select
        if (props.Any())
        {
            // Create a DbContext that knows how to map T
            using var ctx = new ContextForQueryType<T>(db.Database.GetDbConnection(), db.Database.CurrentTransaction);
            // Copies the caller's timeout, which the new context would otherwise not share.
            ctx.Database.SetCommandTimeout(db.Database.GetCommandTimeout());

            // Return matching rows
            return await ctx.Set<T>().FromSqlRaw(sql, parameters).ToArrayAsync(cancellationToken);
        }
        else
        {
            // Don't expect results
            await db.Database.ExecuteSqlRawAsync(sql, parameters, cancellationToken);
            // A property-less T yields null, not an empty array.
            return null!;
        }
    }

    class ContextForQueryType<T> : DbContext where T : class
    {
        private readonly DbConnection connection;
        private readonly IDbContextTransaction? transaction;

        public ContextForQueryType(DbConnection connection, IDbContextTransaction? tran)
        {
            this.connection = connection;
            this.transaction = tran;
            // Fields are set first: reaching Database runs OnConfiguring, which reads transaction.
            if (tran != null) Database.UseTransaction((tran as IInfrastructure<DbTransaction>)!.Instance);
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // SQL Server's retrying strategy rejects user-started transactions, so retries are
            // enabled only when no transaction is shared.
            if (transaction != null)
            {
                optionsBuilder.UseSqlServer(connection);
            }
            else
            {
                optionsBuilder.UseSqlServer(connection, options =>
                {
                    options.EnableRetryOnFailure();
                });
            }
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // ToView(null) maps T to no table, so it is read only through FromSqlRaw.
            modelBuilder.Entity<T>().HasNoKey().ToView(null);
        }
    }
}
}
