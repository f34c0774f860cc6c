// Stand-in for System.Data.OleDb, which Mono leaves unimplemented (and Jet is
// Windows-only). Compiled into iServ.exe, these types take the place of Mono's
// and hand on to Mono.Data.Sqlite: the connection string's Data Source is a
// SQLite file. Only the members that iServ's iLog.cs calls.
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDbConnection
    {
        internal IDbConnection Db;

        // SQLite ignores the Provider part.
        public OleDbConnection(string connectionString)
        {
            Db = new SqliteConnection(connectionString);
        }

        string IDbConnection.ConnectionString { get { return Db.ConnectionString; } set { Db.ConnectionString = value; } }
        int IDbConnection.ConnectionTimeout { get { return Db.ConnectionTimeout; } }
        string IDbConnection.Database { get { return Db.Database; } }
        ConnectionState IDbConnection.State { get { return Db.State; } }
        IDbTransaction IDbConnection.BeginTransaction() { return Db.BeginTransaction(); }
        IDbTransaction IDbConnection.BeginTransaction(IsolationLevel il) { return Db.BeginTransaction(il); }
        void IDbConnection.ChangeDatabase(string databaseName) { Db.ChangeDatabase(databaseName); }
        void IDbConnection.Close() { Db.Close(); }
        IDbCommand IDbConnection.CreateCommand() { return Db.CreateCommand(); }
        void IDbConnection.Open() { Db.Open(); }
        void IDisposable.Dispose() { Db.Dispose(); }
    }

    public class OleDbDataAdapter
    {
        internal SqliteDataAdapter Sqlite;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            Sqlite = new SqliteDataAdapter(selectCommandText, (SqliteConnection)selectConnection.Db);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return Sqlite.Fill(dataSet, srcTable);
        }

        public int Update(DataSet dataSet, string srcTable)
        {
            return Sqlite.Update(dataSet, srcTable);
        }

        public int Update(DataTable dataTable)
        {
            return Sqlite.Update(dataTable);
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public class OleDbCommandBuilder
    {
        SqliteCommandBuilder Sqlite;

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            Sqlite = new SqliteCommandBuilder(adapter.Sqlite);
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }
}
