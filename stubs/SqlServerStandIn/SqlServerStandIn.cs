// Stand-in for SQL Server, which can't be had here: a small ADO.NET provider that the config names
// as the provider of BladhusDatabase. It hands every command on to PostgreSQL through Npgsql,
// turning T-SQL's @@identity into lastval() first. The SQL itself is not rewritten otherwise.
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    /// <summary>
    /// Only CreateConnection is overridden, so CreateCommand, CreateParameter and the factory's
    /// other Create methods return null from DbProviderFactory in this stub, unlike
    /// SqlClientFactory, which returns SqlClient objects.
    /// </summary>
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        public override DbConnection CreateConnection()
        {
            return new StandInConnection();
        }
    }

    public sealed class StandInConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();

        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value; }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }

        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return Inner.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new StandInCommand(this);
        }
    }

    public sealed class StandInCommand : DbCommand
    {
        readonly NpgsqlCommand inner = new NpgsqlCommand();
        StandInConnection connection;

        internal StandInCommand(StandInConnection connection)
        {
            DbConnection = connection;
        }

        public override string CommandText { get; set; }

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return inner.CommandType; }
            set { inner.CommandType = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return inner.UpdatedRowSource; }
            set { inner.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (StandInConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbTransaction DbTransaction
        {
            get { return inner.Transaction; }
            set { inner.Transaction = (NpgsqlTransaction)value; }
        }

        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { Prepared().Prepare(); }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        public override int ExecuteNonQuery() { return Prepared().ExecuteNonQuery(); }
        public override object ExecuteScalar() { return Prepared().ExecuteScalar(); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Prepared().ExecuteReader(behavior);
        }

        NpgsqlCommand Prepared()
        {
            // Replace is ordinal and case-sensitive, so only the lowercase "@@identity" is
            // rewritten here, whereas SQL Server also takes @@IDENTITY in upper case.
            inner.CommandText = CommandText.Replace("@@identity", "lastval()");
            return inner;
        }
    }
}
