using System.Data;

namespace Dichiarazioni2014.BusinesEntityLayer
{
    /// <summary>
    /// Tables, columns and relations all come from the schema file, not from this class.
    /// </summary>
    public class DSDichiarazione
    {
        #region Accessors
        /// <summary>
        /// Gets the anagrafica.
        /// </summary>
        /// <value>The anagrafica.</value>
        public DataTable Anagrafica
        {
            get
            {
                // Each accessor looks the table up by name on every call and returns null if the
                // schema defines no table with that name, so these names must match the schema
                // exactly.
                return Pacchetto.Tables["Anagrafica"];
            }
        }
        /// <summary>
        /// Gets the fornitore.
        /// </summary>
        /// <value>The fornitore.</value>
        public DataTable Fornitore
        {
            get
            {
                return Pacchetto.Tables["Fornitore"];
            }
        }
        /// <summary>
        /// Gets the dichiarazioni2014.
        /// </summary>
        /// <value>The dichiarazioni2014.</value>
        public DataTable Dichiarazioni2014
        {
            get
            {
                return Pacchetto.Tables["Dichiarazioni2014"];
            }
        }
        /// <summary>
        /// Gets the modello.
        /// </summary>
        /// <value>The modello.</value>
        public DataTable Modello
        {
            get
            {
                return Pacchetto.Tables["Modello"];
            }
        }
        /// <summary>
        /// Gets the iCLAV.
        /// </summary>
        /// <value>The iCLAV.</value>
        public DataTable ICLAV
        {
            get
            {
                return Pacchetto.Tables["ICLAV"];
            }
        }
        /// <summary>
        /// Gets the anno.
        /// </summary>
        /// <value>The anno.</value>
        public DataTable Anno
        {
            get
            {
                return Pacchetto.Tables["Anno"];
            }
        }
        /// <summary>
        /// Gets the att lavorativa.
        /// </summary>
        /// <value>The att lavorativa.</value>
        public DataTable AttLavorativa
        {
            get
            {
                return Pacchetto.Tables["AttLavorativa"];
            }
        }
        /// <summary>
        /// Gets the iCRIC.
        /// </summary>
        /// <value>The iCRIC.</value>
        public DataTable ICRIC
        {
            get
            {
                return Pacchetto.Tables["ICRIC"];
            }
        }
        /// <summary>
        /// Gets the AC C_ A s_ PS.
        /// </summary>
        /// <value>The AC C_ A s_ PS.</value>
        public DataTable ACC_AS_PS
        {
            get
            {
                return Pacchetto.Tables["ACC_AS_PS"];
            }
        }
        #endregion

        /// <summary>
        /// Public field, so callers may replace the whole data set; the accessors always read
        /// whatever instance is current.
        /// </summary>
        public DataSet Pacchetto = new DataSet();
        public DSDichiarazione()
        {

            // The schema path is relative, so it resolves against the process working directory,
            // not the assembly folder; starting the program from another directory makes this
            // constructor throw. Only structure is loaded here: every table starts empty until
            // rows are added or data is read.
            Pacchetto.ReadXmlSchema("Schema_XSD_mod.xsd");
        }
    }
}
