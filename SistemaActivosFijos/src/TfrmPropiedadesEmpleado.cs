using System;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    /// <summary>
    /// The caller fills the boxes, and after OK it saves sNombre, sApellidos and sDni for iCodigoEmpleado, the id
    /// it passed in.
    /// </summary>
    public partial class TfrmPropiedadesEmpleado : Form
    {
        public string sNombre;
        public string sApellidos;
        public string sDni;
        public int iCodigoEmpleado;

        public TfrmPropiedadesEmpleado(frmMain frmPadreX, int iCodigoX)
        {
            InitializeComponent();
            iCodigoEmpleado = iCodigoX;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (txtNombre.Text.Trim().Length == 0 || txtApellidos.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Ingrese los nombres y los apellidos", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            sNombre = txtNombre.Text.Trim();
            sApellidos = txtApellidos.Text.Trim();
            sDni = txtDNI.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }
    }
}
