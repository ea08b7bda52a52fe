using System;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    /// <summary>
    /// Asks what to create (File > New). iOpcion is the chosen list index, in the order of
    /// frmMain.ShowNewForm: 0 asset, 1 internal staff, 2 cost centre, 3 supplier, 4 category,
    /// 5 vocalista.
    /// </summary>
    public partial class TfrmNuevo : Form
    {
        public int iOpcion;

        public TfrmNuevo(frmMain frmPadreX)
        {
            InitializeComponent();
            lbOpciones.SelectedIndex = 0;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            iOpcion = lbOpciones.SelectedIndex;
            DialogResult = DialogResult.OK;
        }
    }
}
