// SQL Server stand-in: a DbConnection, DbCommand and DbTransaction over Npgsql's. LINQ to SQL
// speaks only T-SQL, so the command rewrites what MediaBaseDataContext sends into PostgreSQL's SQL
// before it runs it against the schema of stubs/MediaBase.postgres.sql.
namespace SqlServerStandIn
{
    using System.Data;
    using System.Data.Common;
    using System.Text.RegularExpressions;
    using Npgsql;
    using NpgsqlTypes;

    /// <summary>
    /// Hand this to MediaBaseDataContext(IDbConnection); the connection string is Npgsql's.
    /// </summary>
    public class StandInConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner;

        public StandInConnection(string connectionString)
        {
            this.Inner = new NpgsqlConnection(connectionString);
        }

        public override string ConnectionString { get => this.Inner.ConnectionString; set => this.Inner.ConnectionString = value; }

        public override string Database => this.Inner.Database;

        public override string DataSource => this.Inner.DataSource;

        /// <summary>
        /// LINQ to SQL picks its T-SQL dialect from this; it is SQL Server 2022's.
        /// </summary>
        public override string ServerVersion => "16.00.1000";

        public override ConnectionState State => this.Inner.State;

        public override void ChangeDatabase(string databaseName) => this.Inner.ChangeDatabase(databaseName);

        public override void Open() => this.Inner.Open();

        public override void Close() => this.Inner.Close();

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) =>
            new StandInTransaction(this, this.Inner.BeginTransaction(isolationLevel));

        protected override DbCommand CreateDbCommand() => new StandInCommand { Connection = this };

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// LINQ to SQL checks that a transaction belongs to the connection it was handed, so this
    /// answers with the stand-in connection.
    /// </summary>
    public class StandInTransaction : DbTransaction
    {
        private readonly StandInConnection connection;

        internal readonly NpgsqlTransaction Inner;

        internal StandInTransaction(StandInConnection connection, NpgsqlTransaction inner)
        {
            this.connection = connection;
            this.Inner = inner;
        }

        protected override DbConnection DbConnection => this.connection;

        public override IsolationLevel IsolationLevel => this.Inner.IsolationLevel;

        public override void Commit() => this.Inner.Commit();

        public override void Rollback() => this.Inner.Rollback();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Holds the T-SQL as it was set and runs its PostgreSQL form; the parameters are Npgsql's.
    /// </summary>
    public class StandInCommand : DbCommand
    {
        private readonly NpgsqlCommand inner = new NpgsqlCommand();

        public override string CommandText { get; set; }

        public override int CommandTimeout { get => this.inner.CommandTimeout; set => this.inner.CommandTimeout = value; }

        public override CommandType CommandType { get => this.inner.CommandType; set => this.inner.CommandType = value; }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get => this.inner.UpdatedRowSource; set => this.inner.UpdatedRowSource = value; }

        protected override DbConnection DbConnection { get; set; }

        protected override DbTransaction DbTransaction { get; set; }

        protected override DbParameterCollection DbParameterCollection => this.inner.Parameters;

        public override void Cancel() => this.inner.Cancel();

        public override void Prepare() => this.ToPostgres().Prepare();

        protected override DbParameter CreateDbParameter() => this.inner.CreateParameter();

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            DbDataReader reader = this.ToPostgres().ExecuteReader(behavior);
            // Npgsql fills an output parameter from the first row; a procedure that sets no
            // return code returns 0.
            if (this.inner.Parameters.Contains("@RETURN_VALUE"))
            {
                this.inner.Parameters["@RETURN_VALUE"].Value = 0;
            }
            return reader;
        }

        public override int ExecuteNonQuery() => this.ToPostgres().ExecuteNonQuery();

        public override object ExecuteScalar() => this.ToPostgres().ExecuteScalar();

        private NpgsqlCommand ToPostgres()
        {
            this.inner.Connection = ((StandInConnection)this.DbConnection)?.Inner;
            this.inner.Transaction = ((StandInTransaction)this.DbTransaction)?.Inner;
            this.inner.CommandText = Rewrite(this.CommandText);
            foreach (NpgsqlParameter parameter in this.inner.Parameters)
            {
                // Untyped, a text takes the type of the column it meets, so a blank-padded
                // char(n) value read back still equals its column in an UPDATE's check.
                if (parameter.Value is string)
                {
                    parameter.NpgsqlDbType = NpgsqlDbType.Unknown;
                }
            }
            return this.inner;
        }

        /// <summary>
        /// Rewrites only the T-SQL that MediaBaseDataContext's jobs send.
        /// </summary>
        private static string Rewrite(string sql)
        {
            sql = Regex.Replace(sql, @"\[([^\]]*)\]", "\"$1\"");
            sql = sql.Replace("SELECT CONVERT(Int,SCOPE_IDENTITY())", ";SELECT CAST(lastval() AS int)");
            Match top = Regex.Match(sql, @"^SELECT TOP \((\d+)\) ");
            if (top.Success)
            {
                sql = "SELECT " + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            }
            // A procedure is a set-returning function here, called with its arguments in order.
            Match exec = Regex.Match(sql, @"^EXEC @RETURN_VALUE = (\S+) ?(.*)$");
            if (exec.Success)
            {
                sql = "SELECT * FROM " + exec.Groups[1].Value + "(" + Regex.Replace(exec.Groups[2].Value, @"@\w+ = ", "") + ")";
            }
            return sql;
        }
    }
}
