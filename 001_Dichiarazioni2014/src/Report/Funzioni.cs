using iTextSharp.text;

namespace Dichiarazioni2014.Report
{
    public static class Funzioni
    {
        /// <summary>
        /// Left indentation of a paragraph written with rientro and no indentation of its own.
        /// </summary>
        private const float RIENTRO_PREDEFINITO = 20f;

        public enum ALIGNEMENT
        {
            LEFT,
            CENTER,
            RIGHT,
            JUSTIFIED
        }

        /// <summary>
        /// A paragraph of the report; rientro indents it from the left margin (the year headings
        /// and the periods under an option).
        /// </summary>
        public static Paragraph AddParagrafo(string testo, Font font, bool rientro, ALIGNEMENT allineamento)
        {
            return AddParagrafo(testo, font, rientro, allineamento, RIENTRO_PREDEFINITO);
        }

        public static Paragraph AddParagrafo(string testo, Font font, bool rientro, ALIGNEMENT allineamento, float rientroSinistro)
        {
            Paragraph paragrafo = new Paragraph(testo, font);
            switch (allineamento)
            {
                case ALIGNEMENT.CENTER:
                    paragrafo.Alignment = Element.ALIGN_CENTER;
                    break;
                case ALIGNEMENT.RIGHT:
                    paragrafo.Alignment = Element.ALIGN_RIGHT;
                    break;
                case ALIGNEMENT.JUSTIFIED:
                    paragrafo.Alignment = Element.ALIGN_JUSTIFIED;
                    break;
                default:
                    paragrafo.Alignment = Element.ALIGN_LEFT;
                    break;
            }
            if (rientro)
                paragrafo.IndentationLeft = rientroSinistro;
            return paragrafo;
        }
    }
}
