using System.Data;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using SqlServerStandIn;

// Options for the contexts under test: SQLite in memory for the entity sets, the SQL Server stand-in for the procedures.
static class Db
{
    public static DbContextOptions<T> Sqlite<T>() where T : DbContext
    {
        var connection = new SqliteConnection("Data Source=:memory:");
        connection.Open();
        connection.CreateFunction("getdate", () => DateTime.Now);
        connection.CreateFunction("getutcdate", () => DateTime.UtcNow);
        connection.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
        return new DbContextOptionsBuilder<T>().UseSqlite(connection).Options;
    }

    public static DbContextOptions<T> StandIn<T>(StandInConnection connection) where T : DbContext =>
        new DbContextOptionsBuilder<T>().UseSqlServer(connection).Options;

    // A result set: Rows(("Code", typeof(int)), ("Message", typeof(string)), 1, "ok") is one row of two columns.
    public static DataTable Rows(params object[] columnsThenValues)
    {
        var table = new DataTable();
        var columns = columnsThenValues.OfType<(string Name, Type Type)>().ToArray();
        foreach (var (name, type) in columns)
            table.Columns.Add(name, type);
        var values = columnsThenValues.Skip(columns.Length).ToArray();
        for (var i = 0; i < values.Length; i += columns.Length)
            table.Rows.Add(values.Skip(i).Take(columns.Length).ToArray());
        return table;
    }
}
