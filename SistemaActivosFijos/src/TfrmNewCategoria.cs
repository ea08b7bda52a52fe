using System;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    public partial class TfrmNewCategoria : Form
    {
        private frmMain frmPadre;

        public TfrmNewCategoria(frmMain frmPadreX)
        {
            InitializeComponent();
            frmPadre = frmPadreX;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (txtNombre.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "El nombre de la categoria no puede estar vacio", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The category belongs to the current period; the main tree is reloaded to show it.
            frmPadre.objNegocio.fnSaveCategoria(txtNombre.Text.Trim(), txtDescripcion.Text.Trim(), frmPadre.iCurrentPeriodoID, frmPadre.iCurrentUserID);
            frmPadre.fnLoadCategorias();
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TfrmNewCategoria_Enter(object sender, EventArgs e)
        {
            frmPadre.iObjetoFocus = OBJETOFOCO.NUEVO_CATEGORIA;
            frmPadre.fnActualizarOpciones();
        }
    }
}
