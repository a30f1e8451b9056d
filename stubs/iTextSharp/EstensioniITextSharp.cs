// Stand-in: bridges two calls of the original iTextSharp 5 API that the reports make to the
// iTextSharp 4.1.6 port (NuGet iTextSharp.LGPLv2.Core), which names or shapes them differently.
// Compiled into Dichiarazioni2014.
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Dichiarazioni2014.Report
{
    internal static class EstensioniITextSharp
    {
        /// <summary>
        /// iTextSharp 5's name of PdfContentByte.SetRgbColorFill.
        /// </summary>
        public static void SetRGBColorFill(this PdfContentByte contenuto, int rosso, int verde, int blu)
        {
            contenuto.SetRgbColorFill(rosso, verde, blu);
        }

        /// <summary>
        /// Adds a text to a Phrase or a Paragraph as a Chunk in the phrase's font, as
        /// iTextSharp 5's Phrase.Add(string) does.
        /// </summary>
        public static bool Add(this Phrase frase, string testo)
        {
            return frase.Add(new Chunk(testo, frase.Font));
        }
    }
}
