using System;
using System.Data.Common;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
	/// <summary>
	/// Modal picker of suppliers, searched by RUC or by business name. The caller may fill txtValor
	/// before showing it; the search then starts with that text.
	/// </summary>
	public partial class TfrmBuscaProveedor : Form
	{
		private frmMain frmPadre;
		/// <summary>
		/// Set only when Aceptar accepts the selected supplier.
		/// </summary>
		public int iProveedorID;
		public string sProveedorRazonSoc = String.Empty;
		public string sProveedorRuc = String.Empty;

		public TfrmBuscaProveedor(frmMain frmPadreX)
		{
			InitializeComponent();
			frmPadre = frmPadreX;
		}

		private void TfrmBuscaProveedor_Load(object sender, EventArgs e)
		{
			fnBuscarProveedores();
		}

		private void btnBuscar_Click(object sender, EventArgs e)
		{
			fnBuscarProveedores();
		}

		/// <summary>
		/// One row per supplier found (RUC, business name, address); the supplier id is the row's Tag.
		/// </summary>
		private void fnBuscarProveedores()
		{
			lvProveedores.Items.Clear();
			DbDataReader drDatos = rbRuc.Checked ? frmPadre.objNegocio.fnGetProveedoresXRuc(txtValor.Text.Trim())
				: frmPadre.objNegocio.fnGetProveedoresXRazonSoc(txtValor.Text.Trim());
			while (drDatos.Read())
			{
				ListViewItem itmProveedor = lvProveedores.Items.Add(drDatos["entc_ruc"].ToString());
				itmProveedor.SubItems.Add(drDatos["entc_razonsoc"].ToString());
				itmProveedor.SubItems.Add(drDatos["entc_direccion"].ToString());
				itmProveedor.Tag = Convert.ToInt32(drDatos["proveedorid"]);
			}
			drDatos.Close();
		}

		private void btnAceptar_Click(object sender, EventArgs e)
		{
			// With no row selected the dialog stays open.
			if (lvProveedores.SelectedItems.Count > 0)
			{
				iProveedorID = (int)lvProveedores.SelectedItems[0].Tag;
				sProveedorRuc = lvProveedores.SelectedItems[0].Text;
				sProveedorRazonSoc = lvProveedores.SelectedItems[0].SubItems[1].Text;
				this.DialogResult = DialogResult.OK;
			}
		}
	}
}
