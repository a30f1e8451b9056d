/*
 * Passes caller-supplied SQL text, tagged "Ricerca", to the inherited GetDati and returns the
 * DataTable it produces.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using Dichiarazioni2014.BusinesEntityLayer;
using ValidazioneDichiarazioneResponsabilita;



namespace Dichiarazioni2014.DataAccessLayer
{
    public class RicercaModello : DataCE
    {

        
        #region Metodi


        public DataTable RicercaModelli(string sql)
        {
            return GetDati("Ricerca", sql);
        }  

        #endregion

    }
}
