using System;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
	/// <summary>
	/// Modal dialog to choose a parent asset by its id; the id is accepted only when that asset
	/// exists in the current period and is not the asset being edited.
	/// </summary>
	public partial class TfrmValidaActivoID : Form
	{
		private frmMain frmPadre;
		private int iActivoIDActual;
		/// <summary>
		/// Set only on OK: the checked id of the parent asset.
		/// </summary>
		public int iCodigoDeActivo;

		public TfrmValidaActivoID(frmMain frmPadreX, int iActivoIDActualX)
		{
			InitializeComponent();
			frmPadre = frmPadreX;
			iActivoIDActual = iActivoIDActualX;
		}

		private void btnAceptar_Click(object sender, EventArgs e)
		{
			int iCodigo;
			if (int.TryParse(txtCodigoActivo.Text.Trim(), out iCodigo) && iCodigo != iActivoIDActual
				&& frmPadre.objNegocio.fnValidaCodigoActivoID(iCodigo, frmPadre.iCurrentPeriodoID) > 0)
			{
				iCodigoDeActivo = iCodigo;
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				MessageBox.Show(this, "El codigo de activo no es valido.", "Activo compuesto", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtCodigoActivo.SelectAll();
				txtCodigoActivo.Focus();
			}
		}
	}
}
