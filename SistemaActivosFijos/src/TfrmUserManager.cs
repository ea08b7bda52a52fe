using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
	/// <summary>
	/// Modal window over the system users: list, add, edit, delete and reset a password. The role
	/// list holds the seeded roles in rolid order (1 ADMINISTRADOR, 2 USUARIO, 3 CONSULTA).
	/// </summary>
	public partial class TfrmUserManager : Form
	{
		private frmMain frmPadre;
		/// <summary>
		/// User and person shown in the boxes; both 0 while a new user is entered.
		/// </summary>
		private int iUserID;
		private int iPersonaID;

		public TfrmUserManager(frmMain frmPadreX)
		{
			InitializeComponent();
			frmPadre = frmPadreX;
		}

		private void TfrmUserManager_Load(object sender, EventArgs e)
		{
			fnLoadUsuarios();
		}

		/// <summary>
		/// The grid's columns are read by name: userid, personaid, nickname, nombre, apepat,
		/// apemat, dni, direccion, fono, rolid.
		/// </summary>
		private void fnLoadUsuarios()
		{
			DbDataReader drDatos = frmPadre.objNegocio.fnGetSystemUsers();
			DataTable dt = new DataTable();
			dt.Load(drDatos);
			drDatos.Close();
			dgUsuarios.DataSource = dt;
		}

		private void dgUsuarios_SelectionChanged(object sender, EventArgs e)
		{
			if (dgUsuarios.CurrentRow == null) return;
			DataGridViewCellCollection dgvcUsuario = dgUsuarios.CurrentRow.Cells;
			iUserID = Convert.ToInt32(dgvcUsuario["userid"].Value);
			iPersonaID = Convert.ToInt32(dgvcUsuario["personaid"].Value);
			// The nickname is set only when the user is created.
			txtNickname.ReadOnly = true;
			txtNickname.Text = dgvcUsuario["nickname"].Value.ToString();
			txtNombre.Text = dgvcUsuario["nombre"].Value.ToString();
			txtApePat.Text = dgvcUsuario["apepat"].Value.ToString();
			txtApeMat.Text = dgvcUsuario["apemat"].Value.ToString();
			txtDni.Text = dgvcUsuario["dni"].Value.ToString();
			txtDireccion.Text = dgvcUsuario["direccion"].Value.ToString();
			txtFono.Text = dgvcUsuario["fono"].Value.ToString();
			cbRol.SelectedIndex = Convert.ToInt32(dgvcUsuario["rolid"].Value) - 1;
		}

		private void btnNuevo_Click(object sender, EventArgs e)
		{
			iUserID = 0;
			iPersonaID = 0;
			txtNickname.ReadOnly = false;
			txtNickname.Text = txtNombre.Text = txtApePat.Text = txtApeMat.Text = "";
			txtDni.Text = txtDireccion.Text = txtFono.Text = "";
			cbRol.SelectedIndex = 1;
			txtNickname.Focus();
		}

		private void btnGuardar_Click(object sender, EventArgs e)
		{
			try
			{
				if (iUserID == 0 && txtNickname.Text.Trim().Length < 3)
				{
					// The login accepts no name shorter than 3 characters.
					MessageBox.Show(this, "Nombre de usuario debe tener almenos 3 caracteres", "Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				if (iUserID == 0)
				{
					// A new user's password is asked for like a reset: the new one and its repetition.
					TfrmChangePassword frm = new TfrmChangePassword("Contraseña de " + txtNickname.Text.Trim(), false);
					if (frm.ShowDialog() == DialogResult.OK)
					{
						frmPadre.objNegocio.fnSaveSystemUser(txtNickname.Text.Trim(), frm.sNewPassword, txtNombre.Text.Trim(), txtApePat.Text.Trim(),
							txtApeMat.Text.Trim(), txtDni.Text.Trim(), txtDireccion.Text.Trim(), txtFono.Text.Trim(), cbRol.SelectedIndex + 1, frmPadre.iCurrentUserID);
					}
					frm.Dispose();
				}
				else
				{
					frmPadre.objNegocio.fnUpdateSystemUser(txtNombre.Text.Trim(), txtApePat.Text.Trim(), txtApeMat.Text.Trim(), txtDni.Text.Trim(),
						txtDireccion.Text.Trim(), txtFono.Text.Trim(), cbRol.SelectedIndex + 1, frmPadre.iCurrentUserID, iUserID, iPersonaID);
				}
				fnLoadUsuarios();
			}
			catch (Exception err)
			{
				// A nickname already in use is refused by the database.
				MessageBox.Show(this, "No se pudo guardar el usuario.\nERROR: " + err.Message, "Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void btnEliminar_Click(object sender, EventArgs e)
		{
			if (iUserID > 0 && MessageBox.Show(this, "¿Desea eliminar el usuario " + txtNickname.Text + "?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				frmPadre.objNegocio.fnDeleteSystemUser(iUserID, frmPadre.iCurrentUserID);
				fnLoadUsuarios();
			}
		}

		private void btnResetPassword_Click(object sender, EventArgs e)
		{
			if (iUserID > 0)
			{
				TfrmChangePassword frm = new TfrmChangePassword("Reiniciar contraseña de " + txtNickname.Text, false);
				if (frm.ShowDialog() == DialogResult.OK)
				{
					frmPadre.objNegocio.fnResetSystemUserPassword(iUserID, frm.sNewPassword, frmPadre.iCurrentUserID);
				}
				frm.Dispose();
			}
		}
	}
}
