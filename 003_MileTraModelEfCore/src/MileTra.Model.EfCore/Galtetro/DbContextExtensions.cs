/*
 * Runs raw SQL through an existing DbContext's connection and transaction without adding the
 * result type to that context's model. When T has public properties, a short-lived
 * ContextForQueryType<T> reads rows through FromSqlRaw; when it has none, the SQL runs as a
 * command and null is returned.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;

namespace MileTra.Model.EfCore.Galtetro
{
    public static class DbContextExtensions
    {

        public static async Task<T[]> SqlQueryAsync<T>(this DbContext db, string sql, object[] parameters = null, CancellationToken cancellationToken = default(CancellationToken)) where T : class
        {
            if (parameters == null)
            {
                parameters = new object[0];
            }

            // For example, AM_BindCredentialResult declares no properties and takes the command
            // branch, while AlActivityLog has properties and takes the query branch.
            if (typeof(T).GetProperties().Any())
            {
                // The temporary context reuses the caller's connection and current transaction, so
                // when a transaction is active the query runs inside it.
                using (var ctx = new ContextForQueryType<T>(db.Database.GetDbConnection(), db.Database.CurrentTransaction))
                {
                    ctx.Database.SetCommandTimeout(db.Database.GetCommandTimeout());
                    return await ctx.Set<T>().FromSqlRaw(sql, parameters).ToArrayAsync(cancellationToken);
                }
            }
            else
            {
                // Execute
                await db.Database.ExecuteSqlRawAsync(sql, parameters, cancellationToken);
                return null;
            }
        }
        private class ContextForQueryType<T> : DbContext where T : class
        {
            private readonly System.Data.Common.DbConnection connection;
            private readonly IDbContextTransaction transaction;

            public ContextForQueryType(System.Data.Common.DbConnection connection, IDbContextTransaction tran)
            {
                this.connection = connection;
                transaction = tran;
                // UseTransaction resolves the context's services, which runs OnConfiguring, so
                // both fields must already be set at this point.
                if (tran != null)
                {
                    Database.UseTransaction(tran.GetDbTransaction());
                }
            }

            protected override void OnConfiguring(Microsoft.EntityFrameworkCore.DbContextOptionsBuilder optionsBuilder)
            {
                // A retrying execution strategy rejects transactions started by the user, so retry
                // on failure is enabled only when no outer transaction was passed in.
                if (transaction != null)
                {
                    optionsBuilder.UseSqlServer(connection);
                }
                else
                {
                    optionsBuilder.UseSqlServer(connection, options => options.EnableRetryOnFailure());
                }
            }



            protected override void OnModelCreating(ModelBuilder modelBuilder)
            {

                // HasNoKey lets rows without a key be materialized untracked, and ToView(null)
                // maps T to no table or view, so T can be reached only through raw SQL.
                modelBuilder.Entity<T>().HasNoKey().ToView(null);
            }




        }


    }


}
