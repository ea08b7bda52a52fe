using System;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
	/// <summary>
	/// Modal dialog that closes the current period and opens the next one; OK makes frmMain close
	/// the session, so the user logs in again under the new period.
	/// </summary>
	public partial class TfrmConfigurarPeriodo : Form
	{
		private frmMain frmPadre;

		public TfrmConfigurarPeriodo(frmMain frmPadreX)
		{
			InitializeComponent();
			frmPadre = frmPadreX;
			// Period ids are years, so the new period is the next year.
			lblPeriodoActual.Text = Convert.ToString(frmPadre.iCurrentPeriodoID);
			txtDescripcion.Text = "PERIODO " + (frmPadre.iCurrentPeriodoID + 1).ToString();
		}

		private void btnAceptar_Click(object sender, EventArgs e)
		{
			// fnClosePeriodo gives the new period's id, or 0 when the current period is not the open one.
			// The new period is named in the login's list, so it needs a description.
			if (txtDescripcion.Text.Trim().Length == 0)
			{
				MessageBox.Show(this, "Escriba la descripcion del nuevo periodo.", "Periodo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else if (frmPadre.objNegocio.fnClosePeriodo(frmPadre.iCurrentPeriodoID, txtDescripcion.Text.Trim(), frmPadre.iCurrentUserID) > 0)
			{
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				MessageBox.Show(this, "No se pudo cerrar el periodo " + lblPeriodoActual.Text + ".", "Periodo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
