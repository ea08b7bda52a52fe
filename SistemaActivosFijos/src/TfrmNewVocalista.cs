using System.Windows.Forms;

namespace SistemaActivosFijos
{
    /// <summary>
    /// Nothing in the program says what a vocalista holds, so the window has nothing to save.
    /// </summary>
    public partial class TfrmNewVocalista : Form
    {
        public TfrmNewVocalista()
        {
            InitializeComponent();
        }
    }
}
