using System;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    public partial class TfrmNewPersonalInterno : Form
    {
        private frmMain frmPadre;

        public TfrmNewPersonalInterno(frmMain frmPadreX)
        {
            InitializeComponent();
            frmPadre = frmPadreX;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (txtNombres.Text.Trim().Length == 0 || txtApePaterno.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Ingrese los nombres y el apellido paterno", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The staff list lives in the views tree, which is reloaded to show the new employee.
            frmPadre.objNegocio.fnSaveTrabajador(txtNombres.Text.Trim(), txtApePaterno.Text.Trim(), txtApeMaterno.Text.Trim(), txtDNI.Text.Trim(), frmPadre.iCurrentUserID);
            frmPadre.fnLoadVista();
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TfrmNewPersonalInterno_Enter(object sender, EventArgs e)
        {
            frmPadre.iObjetoFocus = OBJETOFOCO.NUEVO_PERSONAL;
            frmPadre.fnActualizarOpciones();
        }
    }
}
