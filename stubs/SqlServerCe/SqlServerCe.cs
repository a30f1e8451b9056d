// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which exists only on Windows.
// Only the classes and members that Dichiarazioni2014 calls; each hands the work on to
// Mono.Data.Sqlite, so the database file keeps SQL CE's connection string (Data Source=...sdf)
// but is an SQLite file.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Connessione;

        public SqlCeConnection(string connectionString)
        {
            this.Connessione = new SqliteConnection("Data Source=" + SqlCeEngine.PercorsoFile(connectionString));
        }

        public void Open()
        {
            this.Connessione.Open();
        }

        public void Close()
        {
            this.Connessione.Close();
        }

        public void Dispose()
        {
            this.Connessione.Dispose();
        }
    }

    public sealed class SqlCeCommand : IDisposable
    {
        private readonly SqliteCommand comando;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            this.comando = new SqliteCommand(commandText, connection.Connessione);
        }

        public int ExecuteNonQuery()
        {
            return this.comando.ExecuteNonQuery();
        }

        public void Dispose()
        {
            this.comando.Dispose();
        }
    }

    public sealed class SqlCeDataAdapter : IDisposable
    {
        private readonly SqliteDataAdapter adattatore;

        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection)
        {
            this.adattatore = new SqliteDataAdapter(selectCommandText, selectConnection.Connessione);
        }

        public int Fill(DataTable dataTable)
        {
            return this.adattatore.Fill(dataTable);
        }

        public void Dispose()
        {
            this.adattatore.Dispose();
        }
    }

    public sealed class SqlCeEngine : IDisposable
    {
        private readonly string percorso;

        public SqlCeEngine(string connectionString)
        {
            this.percorso = PercorsoFile(connectionString);
        }

        /// <summary>
        /// Creates the empty database file; as SQL CE does, it fails when the file exists.
        /// </summary>
        public void CreateDatabase()
        {
            if (IO.File.Exists(this.percorso))
                throw new InvalidOperationException("Il database " + this.percorso + " esiste già.");
            SqliteConnection.CreateFile(this.percorso);
        }

        public void Dispose()
        {
        }

        internal static string PercorsoFile(string connectionString)
        {
            return new SqlCeConnectionStringBuilder(connectionString).DataSource;
        }
    }

    public sealed class SqlCeConnectionStringBuilder : DbConnectionStringBuilder
    {
        public SqlCeConnectionStringBuilder(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        public string DataSource
        {
            get { return (string)this["Data Source"]; }
        }
    }
}
