using System.Windows.Forms;

namespace SistemaActivosFijos
{
    /// <summary>
    /// An MDI child with no fields; nothing is saved.
    /// </summary>
    public partial class TfrmNewVocalista : Form
    {
        public TfrmNewVocalista()
        {
            InitializeComponent();
        }
    }
}
