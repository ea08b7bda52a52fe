using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
	/// <summary>
	/// Modal picker over the cost-centre tree of the current period.
	/// </summary>
	public partial class TfrmBuscarCentroCosto : Form
	{
		private frmMain frmPadre;
		private string sCodigoASeleccionar;
		private TIPOBUSQUEDACENTRO iTipoBusqueda;
		/// <summary>
		/// Set only when Aceptar accepts the selected centre: its id, its description and its code.
		/// </summary>
		public int iCodigoID;
		public string sCentroCostos = String.Empty;
		public string sCodigoCentro = String.Empty;

		public TfrmBuscarCentroCosto(frmMain frmPadreX, string sCodigoASeleccionarX, TIPOBUSQUEDACENTRO iTipoBusquedaX)
		{
			InitializeComponent();
			frmPadre = frmPadreX;
			sCodigoASeleccionar = sCodigoASeleccionarX;
			iTipoBusqueda = iTipoBusquedaX;
		}

		private void TfrmBuscarCentroCosto_Load(object sender, EventArgs e)
		{
			fnLoadCentroCostos();
		}

		/// <summary>
		/// Each row goes under the node of its cent_codpadre, or under the root while that code is
		/// not in the tree, so the reader must give parents before their children. The row itself
		/// is the node's Tag.
		/// </summary>
		private void fnLoadCentroCostos()
		{
			DataTable dtCentros = new DataTable();
			DbDataReader drDatos = frmPadre.objNegocio.fnGetCentroCostos(frmPadre.iCurrentPeriodoID);
			dtCentros.Load(drDatos);
			drDatos.Close();

			TreeNode ndoRaiz = tvCentroCosto.Nodes.Add("Centro costos");
			Dictionary<string, TreeNode> dicNodos = new Dictionary<string, TreeNode>();
			foreach (DataRow drCentro in dtCentros.Rows)
			{
				TreeNode ndoPadre;
				if (!dicNodos.TryGetValue(drCentro["cent_codpadre"].ToString().Trim(), out ndoPadre))
					ndoPadre = ndoRaiz;
				TreeNode ndoCentro = ndoPadre.Nodes.Add(drCentro["cent_desc"].ToString());
				ndoCentro.Tag = drCentro;
				dicNodos[drCentro["cent_codigo"].ToString().Trim()] = ndoCentro;
				if (drCentro["cent_codigo"].ToString().ToLower().Trim() == sCodigoASeleccionar.ToLower().Trim())
					tvCentroCosto.SelectedNode = ndoCentro;
			}
			ndoRaiz.Expand();
		}

		private void btnAceptar_Click(object sender, EventArgs e)
		{
			// The root is no centre, and with SOLO_HOJAS a centre with children is refused too; the
			// dialog then stays open.
			TreeNode ndoCentro = tvCentroCosto.SelectedNode;
			if (ndoCentro != null && ndoCentro.Tag != null && (iTipoBusqueda == TIPOBUSQUEDACENTRO.TODO || ndoCentro.Nodes.Count == 0))
			{
				DataRow drCentro = (DataRow)ndoCentro.Tag;
				iCodigoID = Convert.ToInt32(drCentro["centrocostoid"]);
				sCentroCostos = drCentro["cent_desc"].ToString();
				sCodigoCentro = drCentro["cent_codigo"].ToString().Trim();
				this.DialogResult = DialogResult.OK;
			}
		}
	}
}
