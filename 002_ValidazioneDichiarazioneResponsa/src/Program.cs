using System;

namespace ValidazioneDichiarazioneResponsabilita
{
    /// <summary>
    /// Start of the validator: validates the package given as argument and prints its errors.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Prints each error and the outcome. Exits 0 for Valido or ErroriNonBloccanti, 1
        /// otherwise.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Uso: ValidazioneDichiarazioneResponsabilita.exe <pacchetto.xml>");
                return 1;
            }

            Utility.StatoValidazione esito = new ValidatoreSemantico(args[0]).Valida();
            foreach (string errore in Utility.Errori)
                Console.WriteLine(errore);
            Console.WriteLine("Esito: " + esito);

            return (esito == Utility.StatoValidazione.Valido || esito == Utility.StatoValidazione.ErroriNonBloccanti) ? 0 : 1;
        }
    }
}
