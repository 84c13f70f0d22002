// Stand-in for SQL Server: the MDR, RAAC, SWIM SEAS and Galtetro databases and their stored
// procedures can't be had here. A plain ADO.NET connection to hand to UseSqlServer(DbConnection):
// it records each command's text and SqlParameters, answers with what its caller supplies for
// the command (a DataTable of rows, or a row count), and sets the output parameters whose values
// its caller gives in OutputValues (e.g. "returnValue").
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Microsoft.Data.SqlClient;

namespace SqlServerStandIn
{
    public class StandInCall
    {
        public string CommandText { get; init; }
        public SqlParameter[] Parameters { get; init; }

        public object this[string name] => Parameters.Single(p => p.ParameterName.TrimStart('@') == name).Value;
    }

    public class StandInConnection : DbConnection
    {
        private ConnectionState _state = ConnectionState.Closed;

        public List<StandInCall> Calls { get; } = new List<StandInCall>();
        public Func<StandInCall, object> Responder { get; set; } = call => null;
        public Dictionary<string, object> OutputValues { get; } = new Dictionary<string, object>();

        public override string ConnectionString { get; set; } = "";
        public override string Database => "StandIn";
        public override string DataSource => "StandIn";
        public override string ServerVersion => throw new NotSupportedException();
        public override ConnectionState State => _state;
        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();
        /// <summary>
        /// This only changes the state. Unlike SqlConnection.Open, it contacts nothing and cannot
        /// fail.
        /// </summary>
        public override void Open() => _state = ConnectionState.Open;
        public override void Close() => _state = ConnectionState.Closed;
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => new StandInTransaction(this, isolationLevel);
        protected override DbCommand CreateDbCommand() => new StandInCommand { Connection = this };

        internal object Answer(DbCommand command)
        {
            var call = new StandInCall { CommandText = command.CommandText.Trim(), Parameters = command.Parameters.Cast<SqlParameter>().ToArray() };
            Calls.Add(call);
            var answer = Responder(call);
            foreach (var p in call.Parameters.Where(p => p.Direction != ParameterDirection.Input))
            {
                if (OutputValues.TryGetValue(p.ParameterName.TrimStart('@'), out var value))
                    p.Value = value;
            }
            return answer;
        }
    }

    class StandInTransaction : DbTransaction
    {
        private readonly StandInConnection _connection;

        public StandInTransaction(StandInConnection connection, IsolationLevel isolationLevel)
        {
            _connection = connection;
            IsolationLevel = isolationLevel;
        }

        public override IsolationLevel IsolationLevel { get; }
        protected override DbConnection DbConnection => _connection;
        /// <summary>
        /// Commit and Rollback do nothing here. Unlike SqlTransaction, a rollback undoes no command
        /// run inside the transaction.
        /// </summary>
        public override void Commit() { }
        public override void Rollback() { }
    }

    class StandInCommand : DbCommand
    {
        private readonly SqlParameterCollection _parameters = new SqlCommand().Parameters;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection => _parameters;

        protected override DbParameter CreateDbParameter() => new SqlParameter();
        public override void Cancel() { }
        public override void Prepare() => throw new NotSupportedException();
        public override object ExecuteScalar() => throw new NotSupportedException();

        /// <summary>
        /// Returns the Responder's int, or 0 if it gives none. Unlike SqlCommand, this is not a
        /// count of the rows the command affected.
        /// </summary>
        public override int ExecuteNonQuery() => ((StandInConnection)DbConnection).Answer(this) as int? ?? 0;

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) =>
            (((StandInConnection)DbConnection).Answer(this) as DataTable ?? new DataTable()).CreateDataReader();
    }
}
