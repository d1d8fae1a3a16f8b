// Stands in for the Access (Jet/ACE) database engine behind System.Data.OleDb (Mono's own OleDb throws
// NotImplementedException): the connection hands on to SQLite (Mono.Data.Sqlite) on the file that
// "Data Source=" names, and so does its transaction. Provider, password and the other keys are of no use to
// SQLite and are ignored.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        private SqliteConnection inner;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString { get; set; }

        /// <summary>The file named by "Data Source=" in the connection string.</summary>
        public override string DataSource
        {
            get
            {
                foreach (string part in (ConnectionString ?? "").Split(';'))
                {
                    int eq = part.IndexOf('=');
                    if (eq > 0 && string.Equals(part.Substring(0, eq).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase))
                        return part.Substring(eq + 1).Trim().Trim('"', '\'');
                }
                return "";
            }
        }

        public override string Database => "";
        public override string ServerVersion => inner?.ServerVersion ?? "";
        public override ConnectionState State => inner != null && inner.State == ConnectionState.Open ? ConnectionState.Open : ConnectionState.Closed;

        internal SqliteConnection Inner => inner;

        public override void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("La connessione non è stata chiusa. Lo stato corrente della connessione è aperto.");
            string file = DataSource;
            if (file.Length == 0)
                throw new ArgumentException("Nella stringa di connessione manca 'Data Source'.");
            if (!File.Exists(file)) // Jet does not make a missing database; SQLite would
                throw new FileNotFoundException("Impossibile trovare il file '" + file + "'.", file);
            var sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file }.ConnectionString);
            sqlite.Open();
            inner = sqlite;
        }

        public override void Close()
        {
            if (inner == null) return;
            inner.Dispose();
            inner = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        protected override DbCommand CreateDbCommand() => new OleDbCommand(null, this);
        /// <summary>
        /// On a closed connection, inner is null and this throws NullReferenceException.
        /// System.Data's OleDbConnection throws InvalidOperationException instead.
        /// </summary>
        public new OleDbTransaction BeginTransaction() => new OleDbTransaction(this, inner.BeginTransaction());
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => BeginTransaction();
        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();
    }

    /// <summary>SQLite's transaction on the connection: what is not committed is rolled back at Dispose.</summary>
    public sealed class OleDbTransaction : DbTransaction
    {
        private readonly OleDbConnection connection;
        private readonly SqliteTransaction inner;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        protected override DbConnection DbConnection => connection;
        public override IsolationLevel IsolationLevel => inner.IsolationLevel;
        public override void Commit() => inner.Commit();
        public override void Rollback() => inner.Rollback();

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
