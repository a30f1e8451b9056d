using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// The institute of the ACC_AS_PS model, named by IElencoIstituti. That model has no page yet,
    /// so the control is empty.
    /// </summary>
    public partial class ucIstitutoStatoPeriodi : UserControl
    {
        public ucIstitutoStatoPeriodi()
        {
            InitializeComponent();
        }
    }
}
