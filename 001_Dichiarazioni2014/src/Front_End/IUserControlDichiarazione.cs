/*
 * Declares the internal contract by which a control checks its data, given an ucAnagrafica
 * control.
 */
using System.Windows.Forms;
using System.Collections;
using System.Data.SqlServerCe;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.Report;
using Dichiarazioni2014.BusinesLogicLayer;
using Microsoft.Win32;
using ValidazioneDichiarazioneResponsabilita;

namespace Dichiarazioni2014.Front_End
{
    internal interface IUserControlDichiarazione
    {
        /// <summary>
        /// Both tables are passed by reference, so an implementation may replace them rather than
        /// only fill them.
        /// </summary>
        bool ControllaDati(ucAnagrafica anagrafica, ref Hashtable elencoErrori, ref Hashtable elencoAnomalie);
    }
}
