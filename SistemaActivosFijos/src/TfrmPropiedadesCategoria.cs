using System;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    /// <summary>
    /// The caller fills the boxes, and after OK it saves sNombre and sDescripcion for iCodigoCategoria, the id it
    /// passed in.
    /// </summary>
    public partial class TfrmPropiedadesCategoria : Form
    {
        public string sNombre;
        public string sDescripcion;
        public int iCodigoCategoria;

        public TfrmPropiedadesCategoria(frmMain frmPadreX, int iCodigoX)
        {
            InitializeComponent();
            iCodigoCategoria = iCodigoX;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (txtNombre.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "El nombre de la categoria no puede estar vacio", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            sNombre = txtNombre.Text.Trim();
            sDescripcion = txtDescripcion.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }
    }
}
