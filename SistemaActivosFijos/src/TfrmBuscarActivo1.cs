using System;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
	/// <summary>
	/// Modal specific filter: the assets of the current period, narrowed by cost centre (with its
	/// sub-centres), account (with its sub-accounts), responsible and category, each chosen with its
	/// picker. On OK sWhereSQL holds the WHERE clause, and with bSentenciaCompletaX also
	/// sSentenciaSQL the whole statement.
	/// </summary>
	public partial class TfrmBuscarActivo1 : Form
	{
		private frmMain frmPadre;
		private bool bSentenciaCompleta;
		private string sCentroCosto = String.Empty;
		private string sCuenta = String.Empty;
		private int iResponsableID;
		private int iCategoriaID;

		public string sSentenciaSQL = String.Empty;
		public string sWhereSQL = String.Empty;

		// The same columns TfrmBuscarActivo2 selects, the ones the custom detail window lists.
		private const string sSelectSQL = "SELECT tbl_activofijo.activofijoid, tbl_activofijo.etiqueta, tbl_activofijo.descripcion, " +
							"\ttbl_activofijo.fcompra, tbl_centrocosto.cent_desc, tbl_cuentas.cuen_codigo, " +
							"\ttbl_trabajador.trab_nombres, tbl_trabajador.trab_apellidos," +
							"\ttbl_activofijo.situacion, tbl_condicion.descripcion AS condicion, " +
							"\t[costocompra] = \r\n\tCASE tbl_activofijo.tipomoneda\r\n" +
							"         WHEN 0 THEN tbl_activofijo.costocompra\r\n" +
							"         WHEN 1 THEN tbl_activofijo.costocompra * tbl_activofijo.codbarra\r\n" +
							"         WHEN 2 THEN tbl_activofijo.costocompra * tbl_activofijo.codbarra\r\n" +
							"   END,\r\n" +
							"\ttbl_activofijo.tipomoneda, tbl_activofijo.codbarra AS tipocambio FROM tbl_activofijo INNER JOIN" +
							"\ttbl_centrocosto ON tbl_activofijo.centrocostoid = tbl_centrocosto.centrocostoid INNER JOIN" +
							"\ttbl_cuentas ON tbl_activofijo.cuentaid = tbl_cuentas.cuentaid INNER JOIN" +
							"\ttbl_trabajador ON tbl_activofijo.trabajadorid = tbl_trabajador.trabajadorid INNER JOIN" +
							"\ttbl_condicion ON tbl_activofijo.condicion = tbl_condicion.condicionid ";

		public TfrmBuscarActivo1(frmMain frmPadreX, bool bSentenciaCompletaX)
		{
			InitializeComponent();
			frmPadre = frmPadreX;
			bSentenciaCompleta = bSentenciaCompletaX;
		}

		private void General_KeyUp(object sender, KeyEventArgs e)
		{
			// The boxes are filled only by the pickers; Delete empties one and so drops its filter.
			if (e.KeyCode == Keys.Delete)
				((TextBox)sender).Clear();
		}

		private void btnCentro_Click(object sender, EventArgs e)
		{
			TfrmBuscarCentroCosto dialogo = new TfrmBuscarCentroCosto(frmPadre, "", TIPOBUSQUEDACENTRO.TODO);
			if (dialogo.ShowDialog() == DialogResult.OK)
			{
				sCentroCosto = dialogo.sCodigoCentro;
				txtCentroCostos.Text = dialogo.sCentroCostos;
			}
			dialogo.Dispose();
		}

		private void btnCuenta_Click(object sender, EventArgs e)
		{
			TfrmBuscaCuenta dialogo = new TfrmBuscaCuenta(frmPadre, TIPOBUSQUEDACUENTA.TODO, sCuenta);
			if (dialogo.ShowDialog() == DialogResult.OK)
			{
				sCuenta = dialogo.sIDCuenta;
				txtCuenta.Text = dialogo.sIDCuenta + " - " + dialogo.sDescripcion;
			}
			dialogo.Dispose();
		}

		private void btnResponsable_Click(object sender, EventArgs e)
		{
			TfrmBuscarEmpleado dialogo = new TfrmBuscarEmpleado(frmPadre);
			if (dialogo.ShowDialog() == DialogResult.OK)
			{
				iResponsableID = dialogo.iCodigoTrabajador;
				txtResponsable.Text = dialogo.sApellidos + ", " + dialogo.sNombre;
			}
			dialogo.Dispose();
		}

		private void btnCategoria_Click(object sender, EventArgs e)
		{
			TfrmBuscarCategoria dialogo = new TfrmBuscarCategoria(frmPadre);
			if (dialogo.ShowDialog() == DialogResult.OK)
			{
				iCategoriaID = dialogo.iCodigoCategoria;
				txtCategoria.Text = dialogo.sCategoriaDesc;
			}
			dialogo.Dispose();
		}

		/// <summary>
		/// The clause always keeps the assets that are not deleted and belong to the current period;
		/// each filled box adds its condition. Codes are quoted with their quotes doubled, ids are ints.
		/// </summary>
		private void btnAceptar_Click(object sender, EventArgs e)
		{
			sWhereSQL = "\r\nWHERE (tbl_activofijo.deleted = 0) AND (tbl_activofijo.periodoid = " + frmPadre.iCurrentPeriodoID.ToString() + ")";
			if (txtCentroCostos.Text.Length > 0)
				sWhereSQL += " AND (tbl_centrocosto.cent_codigo LIKE '" + sCentroCosto.Replace("'", "''") + "%')";
			if (txtCuenta.Text.Length > 0)
				sWhereSQL += " AND (tbl_cuentas.cuen_codigo LIKE '" + sCuenta.Replace("'", "''") + "%')";
			if (txtResponsable.Text.Length > 0)
				sWhereSQL += " AND (tbl_activofijo.trabajadorid = " + iResponsableID.ToString() + ")";
			if (txtCategoria.Text.Length > 0)
				sWhereSQL += " AND (tbl_activofijo.categoriaid = " + iCategoriaID.ToString() + ")";

			if (bSentenciaCompleta)
				sSentenciaSQL = sSelectSQL + sWhereSQL;
			this.DialogResult = DialogResult.OK;
		}
	}
}
