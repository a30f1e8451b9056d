using iTextSharp.text;
using iTextSharp.text.pdf;
using Dichiarazioni2014.BusinesEntityLayer;

namespace Dichiarazioni2014.Report
{
    /// <summary>
    /// Writes at the top left of every page, in the space of the 30-point top margin, the
    /// declaration's title and identity (sede, categoria, certificato, Stringa); the page number
    /// is written by FooterPdfPageNumberEventHandler.
    /// </summary>
    public class HeaderPdfPageEventHandler : PdfPageEventHelper
    {
        private BaseFont bf = null;
        private readonly string titolo;
        private readonly string identita;

        public HeaderPdfPageEventHandler(Stringone stringone, string titolo, string sede, string categoria, string certificato)
        {
            this.titolo = titolo;
            this.identita = "Sede " + sede + "   Categoria " + categoria + "   Certificato " + certificato + "   Stringa " + stringone.Stringa;
        }

        public override void OnOpenDocument(PdfWriter writer, Document document)
        {
            bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
        }

        public override void OnEndPage(PdfWriter writer, Document document)
        {
            base.OnEndPage(writer, document);

            Rectangle pageSize = document.PageSize;
            PdfContentByte cb = writer.DirectContent;
            cb.SetRGBColorFill(0, 0, 0);
            cb.BeginText();
            cb.SetFontAndSize(bf, 7);
            cb.SetTextMatrix(document.LeftMargin, pageSize.GetTop(14));
            cb.ShowText(titolo);
            cb.SetTextMatrix(document.LeftMargin, pageSize.GetTop(23));
            cb.ShowText(identita);
            cb.EndText();
        }
    }
}
