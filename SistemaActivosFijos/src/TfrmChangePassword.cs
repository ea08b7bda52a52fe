using System;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
	/// <summary>
	/// Modal dialog that asks for a new password and its repetition, and for the old password too
	/// when bPedirAnterior is true (a user changing his own password).
	/// </summary>
	public partial class TfrmChangePassword : Form
	{
		/// <summary>
		/// Set only on OK; sOldPassword stays empty when the old password is not asked for.
		/// </summary>
		public string sOldPassword = String.Empty;
		public string sNewPassword = String.Empty;

		public TfrmChangePassword(string sTitulo, bool bPedirAnterior)
		{
			InitializeComponent();
			this.Text = sTitulo;
			lblOldPassword.Visible = bPedirAnterior;
			txtOldPassword.Visible = bPedirAnterior;
		}

		private void btnAceptar_Click(object sender, EventArgs e)
		{
			if (txtNewPassword.Text == txtRepetirPassword.Text)
			{
				sOldPassword = txtOldPassword.Text;
				sNewPassword = txtNewPassword.Text;
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				MessageBox.Show(this, "La nueva contraseña y su repeticion no coinciden.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtRepetirPassword.Focus();
			}
		}
	}
}
