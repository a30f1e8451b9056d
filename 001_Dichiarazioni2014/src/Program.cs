using System;
using System.IO;
using System.Windows.Forms;
using Dichiarazioni2014.Front_End;

namespace Dichiarazioni2014
{
    static class Program
    {
        /// <summary>
        /// Folder, ending with the directory separator, where the reports write their PDF;
        /// created the first time the class is used.
        /// </summary>
        public static readonly string PercorsoTempPdf = CreaPercorsoTempPdf();

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmPrincipale());
        }

        private static string CreaPercorsoTempPdf()
        {
            string percorso = Path.Combine(Path.GetTempPath(), "Dichiarazioni2014") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(percorso);
            return percorso;
        }
    }
}
