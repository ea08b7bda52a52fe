using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
	/// <summary>
	/// Modal window over the chart of accounts of the current period and their annual
	/// depreciation rates: add, edit, delete, and move an account under another parent.
	/// </summary>
	public partial class TfrmAdminCuenta : Form
	{
		private frmMain frmPadre;
		/// <summary>
		/// Account shown in the boxes; 0 while a new one is entered.
		/// </summary>
		private int iCuentaID;

		/// <summary>
		/// Every account is administered, so the kind of search (the caller always passes TODO)
		/// changes nothing here.
		/// </summary>
		public TfrmAdminCuenta(frmMain frmPadreX, TIPOBUSQUEDACUENTA iTipoBusquedaX)
		{
			InitializeComponent();
			frmPadre = frmPadreX;
		}

		private void TfrmAdminCuenta_Load(object sender, EventArgs e)
		{
			fnLoadCuentas("");
		}

		/// <summary>
		/// Each account goes under the node of its cuen_codpadre, or under the root while that code
		/// is not in the tree, so the reader must give parents before their children. The row is
		/// the node's Tag (cuentaid, cuen_codigo, cuen_codpadre, cuen_desc, cuendepre read by name);
		/// the account with code sSeleccionar is selected, the root when there is none.
		/// </summary>
		private void fnLoadCuentas(string sSeleccionar)
		{
			DataTable dtCuentas = new DataTable();
			DbDataReader drDatos = frmPadre.objNegocio.fnGetCuentas(frmPadre.iCurrentPeriodoID);
			dtCuentas.Load(drDatos);
			drDatos.Close();

			tvCuentas.Nodes.Clear();
			TreeNode ndoRaiz = tvCuentas.Nodes.Add("Plan de cuentas");
			TreeNode ndoSeleccionar = ndoRaiz;
			Dictionary<string, TreeNode> dicNodos = new Dictionary<string, TreeNode>();
			foreach (DataRow drCuenta in dtCuentas.Rows)
			{
				TreeNode ndoPadre;
				if (!dicNodos.TryGetValue(drCuenta["cuen_codpadre"].ToString().Trim(), out ndoPadre))
					ndoPadre = ndoRaiz;
				string sCodigo = drCuenta["cuen_codigo"].ToString().Trim();
				TreeNode ndoCuenta = ndoPadre.Nodes.Add(sCodigo + " - " + drCuenta["cuen_desc"].ToString() + " (" + drCuenta["cuendepre"].ToString() + " %)");
				ndoCuenta.Tag = drCuenta;
				dicNodos[sCodigo] = ndoCuenta;
				if (sCodigo == sSeleccionar)
					ndoSeleccionar = ndoCuenta;
			}
			ndoRaiz.Expand();
			tvCuentas.SelectedNode = ndoSeleccionar;
			fnMostrarCuenta();
		}

		/// <summary>
		/// Fills the boxes with the selected account; with the root selected they are emptied for
		/// a new top-level account.
		/// </summary>
		private void fnMostrarCuenta()
		{
			DataRow drCuenta = tvCuentas.SelectedNode.Tag as DataRow;
			if (drCuenta == null)
			{
				fnNuevaCuenta("");
				return;
			}
			iCuentaID = Convert.ToInt32(drCuenta["cuentaid"]);
			txtCodigoPadre.Text = drCuenta["cuen_codpadre"].ToString().Trim();
			txtCodigo.Text = drCuenta["cuen_codigo"].ToString().Trim();
			txtDescripcion.Text = drCuenta["cuen_desc"].ToString();
			txtDepreciacion.Text = drCuenta["cuendepre"].ToString();
		}

		private void fnNuevaCuenta(string sCodigoPadre)
		{
			iCuentaID = 0;
			txtCodigoPadre.Text = sCodigoPadre;
			txtCodigo.Text = sCodigoPadre == "" ? "" : sCodigoPadre + ".";
			txtDescripcion.Text = "";
			txtDepreciacion.Text = "0";
		}

		private void tvCuentas_AfterSelect(object sender, TreeViewEventArgs e)
		{
			fnMostrarCuenta();
		}

		private void btnNuevo_Click(object sender, EventArgs e)
		{
			// The new account goes under the selected one.
			DataRow drCuenta = tvCuentas.SelectedNode.Tag as DataRow;
			fnNuevaCuenta(drCuenta == null ? "" : drCuenta["cuen_codigo"].ToString().Trim());
			txtCodigo.Focus();
		}

		private void btnGuardar_Click(object sender, EventArgs e)
		{
			double dDepreciacion;
			if (!double.TryParse(txtDepreciacion.Text.Trim(), out dDepreciacion))
			{
				MessageBox.Show(this, "El porcentaje de depreciacion no es valido.", "Cuentas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtDepreciacion.Focus();
				return;
			}
			string sCodigo = txtCodigo.Text.Trim();
			int iRetorno = iCuentaID == 0
				? frmPadre.objNegocio.fnSaveCuenta(sCodigo, txtCodigoPadre.Text, txtDescripcion.Text.Trim(), dDepreciacion, frmPadre.iCurrentPeriodoID)
				: frmPadre.objNegocio.fnUpdateCuenta(iCuentaID, sCodigo, txtCodigoPadre.Text, txtDescripcion.Text.Trim(), dDepreciacion, frmPadre.iCurrentPeriodoID);
			// 1 saved, 2 code or description missing, 3 the code belongs to another account of the period.
			switch (iRetorno)
			{
				case 1:
					fnLoadCuentas(sCodigo);
					break;
				case 2:
					MessageBox.Show(this, "Ingrese el codigo y la descripcion de la cuenta.", "Cuentas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
				case 3:
					MessageBox.Show(this, "El codigo de cuenta " + sCodigo + " ya existe.", "Cuentas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
			}
		}

		private void btnEliminar_Click(object sender, EventArgs e)
		{
			if (iCuentaID > 0 && MessageBox.Show(this, "¿Desea eliminar la cuenta " + txtCodigo.Text + "?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				try
				{
					frmPadre.objNegocio.fnDeleteCuenta(iCuentaID);
					fnLoadCuentas(txtCodigoPadre.Text);
				}
				catch (Exception err)
				{
					// An account with sub-accounts or assets is refused by the database.
					MessageBox.Show(this, "No se pudo eliminar la cuenta.\nERROR: " + err.Message, "Cuentas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		private void btnMover_Click(object sender, EventArgs e)
		{
			DataRow drCuenta = tvCuentas.SelectedNode.Tag as DataRow;
			if (drCuenta == null) return;
			string sCodigo = drCuenta["cuen_codigo"].ToString().Trim();
			TfrmBuscaCuenta frm = new TfrmBuscaCuenta(frmPadre, TIPOBUSQUEDACUENTA.TODO, "");
			// An account cannot go under itself or one of its sub-accounts.
			if (frm.ShowDialog() == DialogResult.OK && frm.sIDCuenta != sCodigo && !frm.sIDCuenta.StartsWith(sCodigo + "."))
			{
				// The account keeps the last part of its code: "33.03" under "34" becomes "34.03".
				string sNuevoCodigo = frm.sIDCuenta + "." + sCodigo.Substring(sCodigo.LastIndexOf('.') + 1);
				try
				{
					frmPadre.objNegocio.fnMoveCuenta(Convert.ToInt32(drCuenta["cuentaid"]), sNuevoCodigo, frm.sIDCuenta);
					fnLoadCuentas(sNuevoCodigo);
				}
				catch (Exception err)
				{
					// The new code may belong to another account of the period.
					MessageBox.Show(this, "No se pudo mover la cuenta.\nERROR: " + err.Message, "Cuentas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			frm.Dispose();
		}
	}
}
