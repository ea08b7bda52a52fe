using System;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    public partial class TfrmNewProveedor : Form
    {
        private frmMain frmPadre;

        public TfrmNewProveedor(frmMain frmPadreX)
        {
            InitializeComponent();
            frmPadre = frmPadreX;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (txtRUC.Text.Trim().Length == 0 || txtRazonSocial.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Ingrese el RUC y la razon social", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A RUC names one supplier only.
            if (frmPadre.objNegocio.fnExistsRUC(txtRUC.Text.Trim()) > 0)
            {
                MessageBox.Show(this, "El RUC ingresado ya existe", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtRUC.SelectAll();
                txtRUC.Focus();
                return;
            }
            frmPadre.objNegocio.fnSaveProveedor(txtRUC.Text.Trim(), txtRazonSocial.Text.Trim(), txtDireccion.Text.Trim(), frmPadre.iCurrentUserID);
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TfrmNewProveedor_Enter(object sender, EventArgs e)
        {
            frmPadre.iObjetoFocus = OBJETOFOCO.NUEVO_PROVEEDOR;
            frmPadre.fnActualizarOpciones();
        }
    }
}
