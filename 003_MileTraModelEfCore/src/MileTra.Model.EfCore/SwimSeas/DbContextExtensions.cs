/*
 * Runs a raw-SQL query for SwimSeas contexts through the Mdr extension and returns its rows as a
 * list; a null answer from that call stays null.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace MileTra.Model.EfCore.SwimSeas
{
    public static class DbContextExtensions
    {
        public static async Task<List<T>> SqlQueryAsync<T>(this DbContext db, string sql, object[] parameters = null, CancellationToken cancellationToken = default) where T : class
        {
            return (await Mdr.DbContextExtensions.SqlQueryAsync<T>(db, sql, parameters, cancellationToken))?.ToList();
        }
    }
}
