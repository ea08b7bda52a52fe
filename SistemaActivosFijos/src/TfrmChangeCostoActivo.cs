using System;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
	/// <summary>
	/// Modal dialog that asks for the new purchase cost of the selected assets and its currency.
	/// </summary>
	public partial class TfrmChangeCostoActivo : Form
	{
		/// <summary>
		/// Set only on OK: the cost, and the currency as the MONEDA index (0 soles, 1 dolares, 2 euros).
		/// </summary>
		public double dCosto;
		public int iTipoMoneda;

		public TfrmChangeCostoActivo()
		{
			InitializeComponent();
			cbTipoMoneda.SelectedIndex = (int)MONEDA.SOLES;
		}

		private void btnAceptar_Click(object sender, EventArgs e)
		{
			if (double.TryParse(txtCosto.Text.Trim(), out dCosto))
			{
				iTipoMoneda = cbTipoMoneda.SelectedIndex;
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				MessageBox.Show(this, "El valor de costo del activo no es valido.", "Cambiar costo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtCosto.Focus();
			}
		}
	}
}
