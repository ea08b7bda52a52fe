using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
	/// <summary>
	/// Modal window over the inventories of the current period: open and close an inventory,
	/// check the assets of a cost centre, and list the assets whose situation a closed inventory
	/// changed. Situation values: 0 habido, 1 no habido.
	/// </summary>
	public partial class TfrmAdminInventario : Form
	{
		private frmMain frmPadre;
		/// <summary>
		/// Cost centre whose assets are listed; 0 until one is chosen.
		/// </summary>
		private int iCentroCostoID;

		public TfrmAdminInventario(frmMain frmPadreX)
		{
			InitializeComponent();
			frmPadre = frmPadreX;
			cbCambio.SelectedIndex = 0;
		}

		private void TfrmAdminInventario_Load(object sender, EventArgs e)
		{
			fnLoadInventarios();
		}

		/// <summary>
		/// One item per inventory, read by name (inventarioid, fecha, descripcion, abierto); the
		/// item's Tag holds the TInventario.
		/// </summary>
		private void fnLoadInventarios()
		{
			lvInventarios.Items.Clear();
			DbDataReader drDatos = frmPadre.objNegocio.fnGetInventarios(frmPadre.iCurrentPeriodoID);
			while (drDatos.Read())
			{
				TInventario stInventario = new TInventario();
				stInventario.inventarioid = Convert.ToInt32(drDatos["inventarioid"]);
				stInventario.fecha = Convert.ToDateTime(drDatos["fecha"]);
				stInventario.descripcion = drDatos["descripcion"].ToString();
				stInventario.opened = Convert.ToBoolean(drDatos["abierto"]);
				ListViewItem lviInventario = lvInventarios.Items.Add(stInventario.fecha.ToShortDateString());
				lviInventario.SubItems.Add(stInventario.descripcion);
				lviInventario.SubItems.Add(stInventario.opened ? "Abierto" : "Cerrado");
				lviInventario.Tag = stInventario;
			}
			drDatos.Close();
		}

		/// <summary>
		/// Column 0 is the asset id; situacion and inventariado are read by name.
		/// </summary>
		private void fnLoadActivos()
		{
			if (iCentroCostoID == 0) return;
			DbDataReader drDatos = frmPadre.objNegocio.fnGetActivosXCentroCostosInventario(iCentroCostoID, frmPadre.iCurrentPeriodoID);
			DataTable dt = new DataTable();
			dt.Load(drDatos);
			drDatos.Close();
			dgActivos.DataSource = dt;
		}

		private void btnNuevo_Click(object sender, EventArgs e)
		{
			// A new inventory starts with no asset found.
			frmPadre.objNegocio.fnSaveInventario(dtpFecha.Value, txtDescripcion.Text.Trim(), frmPadre.iCurrentPeriodoID, frmPadre.iCurrentUserID);
			txtDescripcion.Text = "";
			fnLoadInventarios();
			fnLoadActivos();
		}

		private void btnCerrarInventario_Click(object sender, EventArgs e)
		{
			if (lvInventarios.SelectedItems.Count > 0 && MessageBox.Show(this, "¿Desea cerrar el inventario? Los activos no inventariados pasan a no habidos.", "Inventarios", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				TInventario stInventario = (TInventario)lvInventarios.SelectedItems[0].Tag;
				// 1: closed; otherwise the inventory was not open.
				if (frmPadre.objNegocio.fnCerrarInventario(frmPadre.iCurrentUserID, stInventario.inventarioid, frmPadre.iCurrentPeriodoID) != 1)
				{
					MessageBox.Show(this, "El inventario no esta abierto.", "Inventarios", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				fnLoadInventarios();
				fnLoadActivos();
			}
		}

		private void btnCentroCosto_Click(object sender, EventArgs e)
		{
			TfrmBuscarCentroCosto frm = new TfrmBuscarCentroCosto(frmPadre, "", TIPOBUSQUEDACENTRO.SOLO_HOJAS);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				iCentroCostoID = frm.iCodigoID;
				lblCentroCosto.Text = frm.sCentroCostos;
				fnLoadActivos();
			}
			frm.Dispose();
		}

		private void btnInventariado_Click(object sender, EventArgs e)
		{
			// Each selected asset turns to the other state: found in the open inventory or not.
			foreach (DataGridViewRow dgvrActivo in dgActivos.SelectedRows)
			{
				frmPadre.objNegocio.fnActivoInventariado(Convert.ToInt32(dgvrActivo.Cells[0].Value), !Convert.ToBoolean(dgvrActivo.Cells["inventariado"].Value), frmPadre.iCurrentUserID);
			}
			fnLoadActivos();
		}

		private void btnSituacion_Click(object sender, EventArgs e)
		{
			// Each selected asset turns to the other situation, habido (0) or no habido (1).
			foreach (DataGridViewRow dgvrActivo in dgActivos.SelectedRows)
			{
				frmPadre.objNegocio.fnSetSituacionActivo(Convert.ToInt32(dgvrActivo.Cells[0].Value), 1 - Convert.ToInt32(dgvrActivo.Cells["situacion"].Value), frmPadre.iCurrentUserID);
			}
			fnLoadActivos();
		}

		private void btnVerCambios_Click(object sender, EventArgs e)
		{
			if (lvInventarios.SelectedItems.Count > 0)
			{
				TInventario stInventario = (TInventario)lvInventarios.SelectedItems[0].Tag;
				// The option's index is the old situation: 0 habido to no habido, 1 no habido to habido.
				DbDataReader drDatos = frmPadre.objNegocio.fnActivosCambiadosSituacion(frmPadre.iCurrentPeriodoID, stInventario.inventarioid, cbCambio.SelectedIndex, 1 - cbCambio.SelectedIndex);
				DataTable dt = new DataTable();
				dt.Load(drDatos);
				drDatos.Close();
				dgCambios.DataSource = dt;
			}
		}
	}
}
