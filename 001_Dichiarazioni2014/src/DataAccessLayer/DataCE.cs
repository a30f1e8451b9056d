using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using Dichiarazioni2014.Properties;

namespace Dichiarazioni2014.DataAccessLayer
{
    /// <summary>
    /// Access to the local database (SQL Server Compact, connection string from the settings).
    /// The database is created from the schema file Database.sql the first time it is used.
    /// </summary>
    public class DataCE
    {
        private const string FILE_SCHEMA_DATABASE = "Database.sql";

        #region Metodi

        /// <summary>
        /// Returns the rows of the sql as a table named nomeTabella.
        /// </summary>
        public DataTable GetDati(string nomeTabella, string sql)
        {
            DataTable tabella = new DataTable(nomeTabella);
            using (SqlCeConnection connessione = ApriConnessione())
            using (SqlCeDataAdapter adattatore = new SqlCeDataAdapter(sql, connessione))
            {
                adattatore.Fill(tabella);
            }
            return tabella;
        }

        /// <summary>
        /// Opens the database, creating it with its tables when its file does not exist yet.
        /// </summary>
        private SqlCeConnection ApriConnessione()
        {
            string stringaConnessione = Settings.Default.DichiarazioniConnectionString;
            bool nuovo = false;
            using (SqlCeEngine engine = new SqlCeEngine(stringaConnessione))
            {
                if (!File.Exists(new SqlCeConnectionStringBuilder(stringaConnessione).DataSource))
                {
                    engine.CreateDatabase();
                    nuovo = true;
                }
            }

            SqlCeConnection connessione = new SqlCeConnection(stringaConnessione);
            connessione.Open();
            if (nuovo)
            {
                foreach (string istruzione in File.ReadAllText(FILE_SCHEMA_DATABASE).Split(';'))
                {
                    if (istruzione.Trim() == string.Empty)
                        continue;
                    using (SqlCeCommand comando = new SqlCeCommand(istruzione, connessione))
                    {
                        comando.ExecuteNonQuery();
                    }
                }
            }
            return connessione;
        }

        #endregion
    }
}
