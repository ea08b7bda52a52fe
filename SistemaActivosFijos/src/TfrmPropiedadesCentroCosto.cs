using System;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    /// <summary>
    /// Edits the description of a cost centre or of a location: the caller fills the boxes, and after OK it saves
    /// sDescripcion for iCodigoCentroCostos, the id it passed in.
    /// </summary>
    public partial class TfrmPropiedadesCentroCosto : Form
    {
        public string sDescripcion;
        public int iCodigoCentroCostos;

        public TfrmPropiedadesCentroCosto(frmMain frmPadreX, int iCodigoX)
        {
            InitializeComponent();
            iCodigoCentroCostos = iCodigoX;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (txtDescripcion.Text.Trim().Length < 4)
            {
                MessageBox.Show(this, "La descripcion no puede ser menor o igual a 3 caracteres", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            sDescripcion = txtDescripcion.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }
    }
}
