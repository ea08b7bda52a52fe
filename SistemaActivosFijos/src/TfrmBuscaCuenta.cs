using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
	/// <summary>
	/// Modal picker over the chart of accounts of the current period.
	/// </summary>
	public partial class TfrmBuscaCuenta : Form
	{
		private frmMain frmPadre;
		private TIPOBUSQUEDACUENTA iTipoBusqueda;
		private string sCuentaActual;
		/// <summary>
		/// Set only when Aceptar accepts the selected account: its id, its code (e.g. "33.03"), its
		/// description and its annual depreciation %.
		/// </summary>
		public int iCuenta;
		public string sIDCuenta = String.Empty;
		public string sDescripcion = String.Empty;
		public double dDepresiacion;

		public TfrmBuscaCuenta(frmMain frmPadreX, TIPOBUSQUEDACUENTA iTipoBusquedaX, string sCuentaActualX)
		{
			InitializeComponent();
			frmPadre = frmPadreX;
			iTipoBusqueda = iTipoBusquedaX;
			sCuentaActual = sCuentaActualX;
		}

		private void TfrmBuscaCuenta_Load(object sender, EventArgs e)
		{
			fnLoadCuentas();
		}

		/// <summary>
		/// Each account goes under the node of its cuen_codpadre, or under the root while that code
		/// is not in the tree, so the reader must give parents before their children. The row
		/// itself is the node's Tag; the current account is selected.
		/// </summary>
		private void fnLoadCuentas()
		{
			DataTable dtCuentas = new DataTable();
			DbDataReader drDatos = frmPadre.objNegocio.fnGetCuentas(frmPadre.iCurrentPeriodoID);
			dtCuentas.Load(drDatos);
			drDatos.Close();

			TreeNode ndoRaiz = tvCuentas.Nodes.Add("Plan de cuentas");
			Dictionary<string, TreeNode> dicNodos = new Dictionary<string, TreeNode>();
			foreach (DataRow drCuenta in dtCuentas.Rows)
			{
				TreeNode ndoPadre;
				if (!dicNodos.TryGetValue(drCuenta["cuen_codpadre"].ToString().Trim(), out ndoPadre))
					ndoPadre = ndoRaiz;
				TreeNode ndoCuenta = ndoPadre.Nodes.Add(drCuenta["cuen_codigo"].ToString().Trim() + " - " + drCuenta["cuen_desc"].ToString());
				ndoCuenta.Tag = drCuenta;
				dicNodos[drCuenta["cuen_codigo"].ToString().Trim()] = ndoCuenta;
				if (drCuenta["cuen_codigo"].ToString().Trim() == sCuentaActual.Trim())
					tvCuentas.SelectedNode = ndoCuenta;
			}
			ndoRaiz.Expand();
		}

		private void btnAceptar_Click(object sender, EventArgs e)
		{
			// The root is no account, and with SOLO_HOJAS an account with children is refused too;
			// the dialog then stays open.
			TreeNode ndoCuenta = tvCuentas.SelectedNode;
			if (ndoCuenta != null && ndoCuenta.Tag != null && (iTipoBusqueda == TIPOBUSQUEDACUENTA.TODO || ndoCuenta.Nodes.Count == 0))
			{
				DataRow drCuenta = (DataRow)ndoCuenta.Tag;
				iCuenta = Convert.ToInt32(drCuenta["cuentaid"]);
				sIDCuenta = drCuenta["cuen_codigo"].ToString().Trim();
				sDescripcion = drCuenta["cuen_desc"].ToString();
				dDepresiacion = Convert.ToDouble(drCuenta["cuendepre"]);
				this.DialogResult = DialogResult.OK;
			}
		}
	}
}
