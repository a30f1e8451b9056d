/*
 * Contract for redrawing content into a Windows Forms panel at a size.
 */
namespace Dichiarazioni2014.Front_End
{
    public interface IDichiarazione
    {
        void Ridisegna(System.Windows.Forms.Panel panello, int dimensione);
    }
}
