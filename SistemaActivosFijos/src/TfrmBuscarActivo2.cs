/*
 * Builds an SQL query over fixed-asset records from the filters a user picks in a modal dialog.
 * Lookup buttons open other search dialogs and copy their returned codes, IDs and display text
 * into this form, and check boxes switch the optional list, number and date filters on and off.
 * When Aceptar is clicked, btnAceptar_Click reads every control into the public fields and adds
 * one " AND (...)" fragment for each active filter. It puts the deleted-flag and current-period
 * conditions in front, stores the whole statement in sSentenciaSQL, and sets DialogResult to OK,
 * so a caller can read the statement once ShowDialog returns OK. The other handlers keep enabled
 * states, the copy/clear menu and the date range consistent.
 */
namespace SistemaActivosFijos
{
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;

    public class TfrmBuscarActivo2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Codes returned by the centre and account lookups, used as LIKE prefixes, and the trimmed
        /// label and description texts read on Aceptar.
        /// </summary>
        public string sCentroCosto = string.Empty;
        public string sCuenta = string.Empty;
        public string sEtiqueta = string.Empty;
        public string sDescripcion = string.Empty;

        /// <summary>
        /// Parent window, passed on to each lookup dialog and read for the current period ID when
        /// the WHERE clause is built.
        /// </summary>
        private frmMain frmPadre;

        /// <summary>
        /// Set only when a lookup dialog returns OK. A cancelled lookup leaves the previous value
        /// in place. The responsable and proveedor IDs are matched by equality in the WHERE clause.
        /// </summary>
        public int iCentroID;
        public int iCuentaID;
        public int iResponsableID;
        public int iProveedorID;

        /// <summary>
        /// Snapshot of the filter controls, refreshed on every Aceptar whether or not the matching
        /// check box is ticked. Only ticked filters reach the SQL.
        /// </summary>
        public int iTipoUnidadID;
        public int iSituacionID;
        public int iCondicionID;
        public int iProcedenciaID;
        public int iAnoCompraID;
        public int iRangoAnoInicio;
        public int iRangoMesInicio;
        public int iRangoDiaInicio;
        public int iRangoAnoFinal;
        public int iRangoMesFinal;
        public int iRangoDiaFinal;
        public int iCodActivoID;

        /// <summary>
        /// sSentenciaSQL is sSelectSQL followed by sWhereSQL. It stays null until Aceptar has been
        /// clicked at least once.
        /// </summary>
        public string sSentenciaSQL;
        public string sSelectSQL;
        public string sWhereSQL;

        public TfrmBuscarActivo2(frmMain frmPadreX)
        {
            this.InitializeComponent();
            this.frmPadre = frmPadreX;
        }

        /// <summary>
        /// Doubles each single quote so the text stays inside its SQL string literal, for example
        /// A'B becomes A''B. Null becomes an empty string.
        /// </summary>
        private static string EscaparSQL(string sValor)
        {
            return sValor == null ? string.Empty : sValor.Replace("'", "''");
        }

        /// <summary>
        /// Starts every combo at index 0. Without this an unchosen list would give index -1, which
        /// makes the ID mappings 0 or -1 and leaves the operator switches with no matching case.
        /// </summary>
        private void TfrmBuscarActivo2_Load(object sender, EventArgs e)
        {
            this.cbTipoUnidad.SelectedIndex = 0;
            this.cbSituacion.SelectedIndex = 0;
            this.cbCondicion.SelectedIndex = 0;
            this.cbProcedencia.SelectedIndex = 0;
            this.cbEtiquetaOperador.SelectedIndex = 0;
            this.cbDescripcionOperador.SelectedIndex = 0;
        }

        /// <summary>
        /// Replacing the typed character with '\0' means the lookup boxes take no keyboard text.
        /// They change only through their dialogs, Delete or the Limpiar menu item.
        /// </summary>
        private void General_nada_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = '\0';
        }

        private void General_nada_KeyUp(object sender, KeyEventArgs e)
        {
            // sender is always a TextBox because this handler is only attached to the lookup boxes;
            // the typed label and description boxes keep Delete's own one-character delete.
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
                ((TextBox)sender).Clear();
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it. The caller then sees Cancel and
        /// sSentenciaSQL is left unchanged.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Ticking the box enables its list and moves focus to it. Unticking disables the list but
        /// keeps its selection, and btnAceptar_Click then leaves that filter out.
        /// </summary>
        private void chkUnidadMedida_CheckedChanged(object sender, EventArgs e)
        {
            this.cbTipoUnidad.Enabled = this.chkUnidadMedida.Checked;
            if (this.chkUnidadMedida.Checked)
                this.cbTipoUnidad.Focus();
        }

        private void chkSituacion_CheckedChanged(object sender, EventArgs e)
        {
            this.cbSituacion.Enabled = this.chkSituacion.Checked;
            if (this.chkSituacion.Checked)
                this.cbSituacion.Focus();
        }

        private void chkCondicion_CheckedChanged(object sender, EventArgs e)
        {
            this.cbCondicion.Enabled = this.chkCondicion.Checked;
            if (this.chkCondicion.Checked)
                this.cbCondicion.Focus();
        }

        private void chkProcedencia_CheckedChanged(object sender, EventArgs e)
        {
            this.cbProcedencia.Enabled = this.chkProcedencia.Checked;
            if (this.chkProcedencia.Checked)
                this.cbProcedencia.Focus();
        }

        /// <summary>
        /// Same pattern for the purchase-year spinner, whose range is 1850 to 2500.
        /// </summary>
        private void chkAnoCompra_CheckedChanged(object sender, EventArgs e)
        {
            this.seAnoCompra.Enabled = this.chkAnoCompra.Checked;
            if (this.chkAnoCompra.Checked)
                this.seAnoCompra.Focus();
        }

        /// <summary>
        /// Same pattern for the asset-code spinner, whose range is 1 to 1000000.
        /// </summary>
        private void chkCodActivo_CheckedChanged(object sender, EventArgs e)
        {
            this.seCodActivo.Enabled = this.chkCodActivo.Checked;
            if (this.chkCodActivo.Checked)
                this.seCodActivo.Focus();
        }

        private void btnCentro_Click(object sender, EventArgs e)
        {
            // The dialog is disposed on every path. Only an OK result overwrites the stored ID,
            // code and display text.
            TfrmBuscarCentroCosto dialogo = new TfrmBuscarCentroCosto(this.frmPadre, "", TIPOBUSQUEDACENTRO.TODO);
            if (dialogo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.iCentroID = dialogo.iCodigoID;
                this.sCentroCosto = dialogo.sCodigoCentro;
                this.txtCentroCostos.Text = dialogo.sCentroCostos;
            }
            dialogo.Dispose();
        }

        private void btnCuenta_Click(object sender, EventArgs e)
        {
            // The box shows "code - description", but only the bare code in sCuenta is used as the
            // LIKE prefix.
            TfrmBuscaCuenta dialogo = new TfrmBuscaCuenta(this.frmPadre, TIPOBUSQUEDACUENTA.TODO, "");
            if (dialogo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.iCuentaID = dialogo.iCuenta;
                this.sCuenta = dialogo.sIDCuenta;
                this.txtCuenta.Text = dialogo.sIDCuenta + " - " + dialogo.sDescripcion;
            }
            dialogo.Dispose();
        }

        private void btnResponsable_Click(object sender, EventArgs e)
        {
            // The box shows "surname, first names". The filter uses only iResponsableID.
            TfrmBuscarEmpleado dialogo = new TfrmBuscarEmpleado(this.frmPadre);
            if (dialogo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.iResponsableID = dialogo.iCodigoTrabajador;
                this.txtResponsable.Text = dialogo.sApellidos + ", " + dialogo.sNombre;
            }
            dialogo.Dispose();
        }

        private void btnProveedor_Click(object sender, EventArgs e)
        {
            TfrmBuscaProveedor dialogo = new TfrmBuscaProveedor(this.frmPadre);
            if (dialogo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.iProveedorID = dialogo.iProveedorID;
                this.txtProveedor.Text = dialogo.sProveedorRazonSoc;
            }
            dialogo.Dispose();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // The INNER JOINs drop any asset without a matching centre, account, worker or
            // condition row. The computed costocompra column keeps the stored cost when tipomoneda
            // is 0 and multiplies it by codbarra when tipomoneda is 1 or 2. codbarra is also
            // returned as tipocambio.
            this.sSelectSQL = "SELECT tbl_activofijo.activofijoid, tbl_activofijo.etiqueta, tbl_activofijo.descripcion, " +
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
            this.sWhereSQL = string.Empty;

            // Index-to-ID mappings. Unit and condition are one-based, so "BALON" at index 1 gives
            // 2 and "BUENO" at index 0 gives 1. Situation and origin are zero-based, so "HABIDO"
            // gives 0 and "IMPORTADO" gives 1.
            this.iTipoUnidadID = cbTipoUnidad.SelectedIndex + 1;
            this.iSituacionID = cbSituacion.SelectedIndex;
            this.iCondicionID = cbCondicion.SelectedIndex + 1;
            this.iProcedenciaID = cbProcedencia.SelectedIndex;
            // NumericUpDown.Value is a decimal, and both spinners hold whole numbers, so the
            // conversion to int does not round.
            this.iAnoCompraID = System.Convert.ToInt32(this.seAnoCompra.Value);

            this.iRangoAnoInicio =  this.dtRangoInicio.Value.Year;
            this.iRangoMesInicio =  this.dtRangoInicio.Value.Month;
            this.iRangoDiaInicio = this.dtRangoInicio.Value.Day;
            this.iRangoAnoFinal =  this.dtRangoFinal.Value.Year;
            this.iRangoMesFinal = this.dtRangoFinal.Value.Month;
            this.iRangoDiaFinal =  this.dtRangoFinal.Value.Day;

            this.iCodActivoID = System.Convert.ToInt32(this.seCodActivo.Value);
            // The same trimmed length is checked below, so text made only of spaces adds no
            // filter.
            this.sEtiqueta = this.txtEtiqueta.Text.Trim();
            this.sDescripcion = this.txtDescripcion.Text.Trim();

            // The four lookup filters depend on whether their text box is non-empty, not on the
            // stored IDs. Clearing a box drops its filter even though the ID field keeps its old
            // value. This branch assigns rather than appends, which is correct only while it is
            // the first fragment.
            if (this.txtCentroCostos.Text.Trim().Length > 0)
                this.sWhereSQL = " AND (tbl_centrocosto.cent_codigo LIKE '" + EscaparSQL(this.sCentroCosto) + "%')";
            if (this.txtCuenta.Text.Trim().Length > 0)
                this.sWhereSQL = this.sWhereSQL + " AND (tbl_cuentas.cuen_codigo LIKE '" + EscaparSQL(this.sCuenta) + "%')";
            if (this.txtResponsable.Text.Trim().Length > 0)
                this.sWhereSQL = this.sWhereSQL + " AND (tbl_activofijo.trabajadorid = " + this.iResponsableID.ToString() + ")";
            if (this.txtProveedor.Text.Trim().Length > 0)
                this.sWhereSQL = this.sWhereSQL + " AND (tbl_activofijo.proveedorid = " + this.iProveedorID.ToString() + ")";
            if (this.chkUnidadMedida.Checked)
                this.sWhereSQL = this.sWhereSQL + " AND (tbl_activofijo.tipounidad = " + this.iTipoUnidadID.ToString() + ")";
            if (this.chkSituacion.Checked)
                this.sWhereSQL = this.sWhereSQL + " AND (tbl_activofijo.situacion = " + this.iSituacionID.ToString() + ")";
            if (this.chkCondicion.Checked)
                this.sWhereSQL = this.sWhereSQL + " AND (tbl_activofijo.condicion = " + this.iCondicionID.ToString() + ")";
            if (this.chkProcedencia.Checked)
                this.sWhereSQL = this.sWhereSQL + " AND (tbl_activofijo.procedencia = " + this.iProcedenciaID.ToString() + ")";
            if (this.chkAnoCompra.Checked)
                this.sWhereSQL = this.sWhereSQL + " AND (YEAR(tbl_activofijo.fcompra) = " + this.iAnoCompraID.ToString() + ")";

            // Example: 5 to 7 March 2009 gives fcompra >= '20090305' AND fcompra < DATEADD(day, 1,
            // '20090307'). Any time during the final day is included, and the yyyyMMdd literals do
            // not depend on the server's date format.
            if (this.chkRango.Checked)
            {
                this.sWhereSQL = sWhereSQL + string.Format(" AND (tbl_activofijo.fcompra >= '{0:0000}{1:00}{2:00}') AND (tbl_activofijo.fcompra < DATEADD(day, 1, '{3:0000}{4:00}{5:00}'))",
                this.iRangoAnoInicio , this.iRangoMesInicio , this.iRangoDiaInicio , this.iRangoAnoFinal , this.iRangoMesFinal , this.iRangoDiaFinal  );
            }

            if (this.chkCodActivo.Checked)
                this.sWhereSQL = this.sWhereSQL + " AND (tbl_activofijo.activofijoid = " + this.iCodActivoID.ToString() + ")";

            if (this.txtEtiqueta.Text.Trim().Length > 0)
            {
                // Operator index 0 is exact equality, 1 matches anywhere (%x%), 2 matches the end
                // (%x) and 3 matches the start (x%). For example, "PC" with index 2 gives LIKE
                // '%PC'. Any other index adds nothing.
                switch (this.cbEtiquetaOperador.SelectedIndex)
                {
                    case 0:
                        this.sWhereSQL = this.sWhereSQL + " AND (tbl_activofijo.etiqueta = '" + EscaparSQL(this.sEtiqueta) + "')";
                        break;

                    case 1:
                        this.sWhereSQL = this.sWhereSQL + " AND (tbl_activofijo.etiqueta LIKE '%" + EscaparSQL(this.sEtiqueta) + "%')";
                        break;

                    case 2:
                        this.sWhereSQL = this.sWhereSQL + " AND (tbl_activofijo.etiqueta LIKE '%" + EscaparSQL(this.sEtiqueta) + "')";
                        break;

                    case 3:
                        this.sWhereSQL = this.sWhereSQL + " AND (tbl_activofijo.etiqueta LIKE '" + EscaparSQL(this.sEtiqueta) + "%')";
                        break;
                }
            }

            if (this.txtDescripcion.Text.Trim().Length > 0)
            {
                switch (this.cbDescripcionOperador.SelectedIndex)
                {
                    case 0:
                        this.sWhereSQL = this.sWhereSQL + " AND (tbl_activofijo.descripcion = '" + EscaparSQL(this.sDescripcion) + "')";
                        break;

                    case 1:
                        this.sWhereSQL = this.sWhereSQL + " AND (tbl_activofijo.descripcion LIKE '%" + EscaparSQL(this.sDescripcion) + "%')";
                        break;

                    case 2:
                        this.sWhereSQL = this.sWhereSQL + " AND (tbl_activofijo.descripcion LIKE '%" + EscaparSQL(this.sDescripcion) + "')";
                        break;

                    case 3:
                        this.sWhereSQL = this.sWhereSQL + " AND (tbl_activofijo.descripcion LIKE '" + EscaparSQL(this.sDescripcion) + "%')";
                        break;
                }
            }

            // Every filter fragment begins with " AND ", so the WHERE clause opens with the two
            // fixed conditions that those fragments can follow; they apply with no filter chosen too.
            this.sWhereSQL = "\r\nWHERE (tbl_activofijo.deleted = 0) AND (tbl_activofijo.periodoid = " + this.frmPadre.iCurrentPeriodoID.ToString() + ") " + this.sWhereSQL;

            // Setting DialogResult to OK closes the modal form, after sSentenciaSQL has been
            // filled in.
            this.sSentenciaSQL = this.sSelectSQL + this.sWhereSQL;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Keeps the label operator list enabled only while the label box holds non-blank text.
        /// </summary>
        private void txtEtiqueta_TextChanged(object sender, EventArgs e)
        {
            if (this.txtEtiqueta.Text.Trim().Length > 0)
                this.cbEtiquetaOperador.Enabled = true;
            else
                this.cbEtiquetaOperador.Enabled = false;
        }

        private void txtDescripcion_TextChanged(object sender, EventArgs e)
        {
            // Enables the operator list only while there is description text for it to apply to.
            this.cbDescripcionOperador.Enabled = this.txtDescripcion.Text.Trim().Length > 0;
        }

        private void mnuPopup_Opening(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Acts on whichever of the four lookup boxes has focus. If none has focus, nothing is
        /// copied. Ctrl+C is bound through the item's ShortcutKeys.
        /// </summary>
        private void copiarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.txtCentroCostos.Focused)
                System.Windows.Forms.Clipboard.SetText(this.txtCentroCostos.Text);
            else if (this.txtCuenta.Focused)
                System.Windows.Forms.Clipboard.SetText(this.txtCuenta.Text);
            else if (this.txtResponsable.Focused)
                System.Windows.Forms.Clipboard.SetText(this.txtResponsable.Text);
            else if (this.txtProveedor.Focused)
                System.Windows.Forms.Clipboard.SetText(this.txtProveedor.Text);
        }

        /// <summary>
        /// Clears the focused lookup box, which also removes that filter on the next Aceptar. Bound
        /// to Ctrl+X.
        /// </summary>
        private void limpiarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.txtCentroCostos.Focused)
                this.txtCentroCostos.Clear();
            else if (this.txtCuenta.Focused)
                this.txtCuenta.Clear();
            else if (this.txtResponsable.Focused)
                this.txtResponsable.Clear();
            else if (this.txtProveedor.Focused)
                this.txtProveedor.Clear();
        }

        /// <summary>
        /// Hides the right-docked help panel and narrows the form to drop the space it used.
        /// </summary>
        private void btnCerrarAyuda_Click(object sender, EventArgs e)
        {
            this.pnHelp.Visible = false;
            this.Width = 525;
        }

        /// <summary>
        /// One check box enables or disables both date pickers together.
        /// </summary>
        private void chkRango_CheckedChanged(object sender, EventArgs e)
        {
            this.dtRangoInicio.Enabled = this.dtRangoFinal.Enabled = this.chkRango.Checked;
            if (this.chkRango.Checked)
                this.dtRangoInicio.Focus();
        }

        /// <summary>
        /// Only a change to the end date is checked. Resetting it to the start date raises
        /// ValueChanged again, but that second pass finds the dates equal and does nothing more.
        /// </summary>
        private void dtRangoFinal_ValueChanged(object sender, EventArgs e)
        {
            if (this.dtRangoFinal.Value < this.dtRangoInicio.Value)
            {
                this.dtRangoFinal.Value = this.dtRangoInicio.Value;
                System.Windows.Forms.MessageBox.Show(this, "Fecha de final no puede ser menor a la fecha de inicio", "Validar", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Releases the components container, which owns the context menu and the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The lookup boxes share mnuPopup, the tooltip and the two key handlers, and TabStop is
        /// off. Every optional filter control starts disabled until its check box is ticked. The
        /// label box allows 15 characters and the description box allows 75.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TfrmBuscarActivo2));
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCentroCostos = new System.Windows.Forms.TextBox();
            this.mnuPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copiarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.limpiarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.btnCentro = new System.Windows.Forms.Button();
            this.btnCuenta = new System.Windows.Forms.Button();
            this.txtCuenta = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnResponsable = new System.Windows.Forms.Button();
            this.txtResponsable = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnProveedor = new System.Windows.Forms.Button();
            this.txtProveedor = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbTipoUnidad = new System.Windows.Forms.ComboBox();
            this.cbSituacion = new System.Windows.Forms.ComboBox();
            this.cbCondicion = new System.Windows.Forms.ComboBox();
            this.cbProcedencia = new System.Windows.Forms.ComboBox();
            this.seAnoCompra = new System.Windows.Forms.NumericUpDown();
            this.seCodActivo = new System.Windows.Forms.NumericUpDown();
            this.txtEtiqueta = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.chkUnidadMedida = new System.Windows.Forms.CheckBox();
            this.chkSituacion = new System.Windows.Forms.CheckBox();
            this.chkCondicion = new System.Windows.Forms.CheckBox();
            this.chkProcedencia = new System.Windows.Forms.CheckBox();
            this.chkAnoCompra = new System.Windows.Forms.CheckBox();
            this.chkCodActivo = new System.Windows.Forms.CheckBox();
            this.cbEtiquetaOperador = new System.Windows.Forms.ComboBox();
            this.cbDescripcionOperador = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnHelp = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCerrarAyuda = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkRango = new System.Windows.Forms.CheckBox();
            this.dtRangoInicio = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.dtRangoFinal = new System.Windows.Forms.DateTimePicker();
            this.mnuPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seAnoCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCodActivo)).BeginInit();
            this.pnHelp.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCerrarAyuda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox10
            // 
            this.groupBox10.Location = new System.Drawing.Point(10, 354);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(539, 7);
            this.groupBox10.TabIndex = 39;
            this.groupBox10.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(61, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 18);
            this.label1.TabIndex = 40;
            this.label1.Text = "Centro de Costos :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCentroCostos
            // 
            this.txtCentroCostos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(255)))), ((int)(((byte)(247)))));
            this.txtCentroCostos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCentroCostos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCentroCostos.ContextMenuStrip = this.mnuPopup;
            this.txtCentroCostos.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtCentroCostos.Location = new System.Drawing.Point(177, 9);
            this.txtCentroCostos.Name = "txtCentroCostos";
            this.txtCentroCostos.Size = new System.Drawing.Size(323, 20);
            this.txtCentroCostos.TabIndex = 42;
            this.txtCentroCostos.TabStop = false;
            this.toolTip1.SetToolTip(this.txtCentroCostos, "Click Derecho = para menu\r\nTecla Suprimir = para eliminar contenido");
            this.txtCentroCostos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.General_nada_KeyUp);
            this.txtCentroCostos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.General_nada_KeyPress);
            // 
            // mnuPopup
            // 
            this.mnuPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copiarToolStripMenuItem,
            this.limpiarToolStripMenuItem});
            this.mnuPopup.Name = "mnuPopup";
            this.mnuPopup.Size = new System.Drawing.Size(157, 48);
            this.mnuPopup.Opening += new System.ComponentModel.CancelEventHandler(this.mnuPopup_Opening);
            // 
            // copiarToolStripMenuItem
            // 
            this.copiarToolStripMenuItem.Name = "copiarToolStripMenuItem";
            this.copiarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copiarToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.copiarToolStripMenuItem.Text = "Copiar";
            this.copiarToolStripMenuItem.Click += new System.EventHandler(this.copiarToolStripMenuItem_Click);
            // 
            // limpiarToolStripMenuItem
            // 
            this.limpiarToolStripMenuItem.Name = "limpiarToolStripMenuItem";
            this.limpiarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.limpiarToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.limpiarToolStripMenuItem.Text = "Limpiar";
            this.limpiarToolStripMenuItem.Click += new System.EventHandler(this.limpiarToolStripMenuItem_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Location = new System.Drawing.Point(282, 373);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(114, 27);
            this.btnCancelar.TabIndex = 44;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAceptar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAceptar.Location = new System.Drawing.Point(162, 373);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(114, 27);
            this.btnAceptar.TabIndex = 43;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCentro
            // 
            this.btnCentro.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCentro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCentro.Location = new System.Drawing.Point(501, 8);
            this.btnCentro.Name = "btnCentro";
            this.btnCentro.Size = new System.Drawing.Size(27, 21);
            this.btnCentro.TabIndex = 45;
            this.btnCentro.Text = "...";
            this.btnCentro.UseVisualStyleBackColor = true;
            this.btnCentro.Click += new System.EventHandler(this.btnCentro_Click);
            // 
            // btnCuenta
            // 
            this.btnCuenta.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCuenta.Location = new System.Drawing.Point(501, 34);
            this.btnCuenta.Name = "btnCuenta";
            this.btnCuenta.Size = new System.Drawing.Size(27, 21);
            this.btnCuenta.TabIndex = 48;
            this.btnCuenta.Text = "...";
            this.btnCuenta.UseVisualStyleBackColor = true;
            this.btnCuenta.Click += new System.EventHandler(this.btnCuenta_Click);
            // 
            // txtCuenta
            // 
            this.txtCuenta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(255)))), ((int)(((byte)(247)))));
            this.txtCuenta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCuenta.ContextMenuStrip = this.mnuPopup;
            this.txtCuenta.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtCuenta.Location = new System.Drawing.Point(177, 35);
            this.txtCuenta.Name = "txtCuenta";
            this.txtCuenta.Size = new System.Drawing.Size(323, 20);
            this.txtCuenta.TabIndex = 47;
            this.txtCuenta.TabStop = false;
            this.toolTip1.SetToolTip(this.txtCuenta, "Click Derecho = para menu\r\nTecla Suprimir = para eliminar contenido");
            this.txtCuenta.KeyUp += new System.Windows.Forms.KeyEventHandler(this.General_nada_KeyUp);
            this.txtCuenta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.General_nada_KeyPress);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(61, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 18);
            this.label2.TabIndex = 46;
            this.label2.Text = "Cuenta :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnResponsable
            // 
            this.btnResponsable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnResponsable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResponsable.Location = new System.Drawing.Point(501, 61);
            this.btnResponsable.Name = "btnResponsable";
            this.btnResponsable.Size = new System.Drawing.Size(27, 21);
            this.btnResponsable.TabIndex = 51;
            this.btnResponsable.Text = "...";
            this.btnResponsable.UseVisualStyleBackColor = true;
            this.btnResponsable.Click += new System.EventHandler(this.btnResponsable_Click);
            // 
            // txtResponsable
            // 
            this.txtResponsable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(255)))), ((int)(((byte)(247)))));
            this.txtResponsable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtResponsable.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtResponsable.ContextMenuStrip = this.mnuPopup;
            this.txtResponsable.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtResponsable.Location = new System.Drawing.Point(177, 62);
            this.txtResponsable.Name = "txtResponsable";
            this.txtResponsable.Size = new System.Drawing.Size(323, 20);
            this.txtResponsable.TabIndex = 50;
            this.txtResponsable.TabStop = false;
            this.toolTip1.SetToolTip(this.txtResponsable, "Click Derecho = para menu\r\nTecla Suprimir = para eliminar contenido");
            this.txtResponsable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.General_nada_KeyUp);
            this.txtResponsable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.General_nada_KeyPress);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(61, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 18);
            this.label3.TabIndex = 49;
            this.label3.Text = "Respondable :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnProveedor
            // 
            this.btnProveedor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnProveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProveedor.Location = new System.Drawing.Point(501, 87);
            this.btnProveedor.Name = "btnProveedor";
            this.btnProveedor.Size = new System.Drawing.Size(27, 21);
            this.btnProveedor.TabIndex = 54;
            this.btnProveedor.Text = "...";
            this.btnProveedor.UseVisualStyleBackColor = true;
            this.btnProveedor.Click += new System.EventHandler(this.btnProveedor_Click);
            // 
            // txtProveedor
            // 
            this.txtProveedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(255)))), ((int)(((byte)(247)))));
            this.txtProveedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProveedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProveedor.ContextMenuStrip = this.mnuPopup;
            this.txtProveedor.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtProveedor.Location = new System.Drawing.Point(177, 88);
            this.txtProveedor.Name = "txtProveedor";
            this.txtProveedor.Size = new System.Drawing.Size(323, 20);
            this.txtProveedor.TabIndex = 53;
            this.txtProveedor.TabStop = false;
            this.toolTip1.SetToolTip(this.txtProveedor, "Click Derecho = para menu\r\nTecla Suprimir = para eliminar contenido");
            this.txtProveedor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.General_nada_KeyUp);
            this.txtProveedor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.General_nada_KeyPress);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(61, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 18);
            this.label4.TabIndex = 52;
            this.label4.Text = "Proveedor :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbTipoUnidad
            // 
            this.cbTipoUnidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoUnidad.Enabled = false;
            this.cbTipoUnidad.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbTipoUnidad.FormattingEnabled = true;
            this.cbTipoUnidad.Items.AddRange(new object[] {
            "AMPOLLA",
            "BALON",
            "BIDON",
            "BOLSA",
            "BOTELLA",
            "CAJA",
            "CAJITAS",
            "CARRETE",
            "CHISGUETE",
            "CHISGUETE",
            "CIENTO",
            "CILINDRO",
            "CJT",
            "COJIN",
            "COLECCIÓN",
            "DAMAJUANA",
            "DOCENA",
            "EQUIPO",
            "EST",
            "FRASCO",
            "FRD",
            "GALON",
            "GRA",
            "GRUESA",
            "JUEGO",
            "KILOGRAMO",
            "KIT",
            "LATA",
            "LIBRA",
            "LITRO",
            "MADEJA",
            "METRO",
            "METRO CUADRADO",
            "METRO LINEAL",
            "METROS CUBICOS",
            "MILLAR",
            "ONZA",
            "PAQUETE",
            "PAR",
            "PASTILLA",
            "PIE CUADRADO",
            "PIEZA",
            "PLANCHA",
            "PLIEGO",
            "POZ",
            "PTE",
            "ROLLO",
            "SACHETS",
            "SACO",
            "SET",
            "SOBRE",
            "TABLETA",
            "TALON",
            "TERCIO",
            "TONELADA",
            "TRR",
            "TUBO",
            "UNIDAD",
            "VARILLA",
            "VOLQUETADA"});
            this.cbTipoUnidad.Location = new System.Drawing.Point(177, 114);
            this.cbTipoUnidad.Name = "cbTipoUnidad";
            this.cbTipoUnidad.Size = new System.Drawing.Size(203, 21);
            this.cbTipoUnidad.TabIndex = 56;
            // 
            // cbSituacion
            // 
            this.cbSituacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSituacion.Enabled = false;
            this.cbSituacion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbSituacion.FormattingEnabled = true;
            this.cbSituacion.Items.AddRange(new object[] {
            "HABIDO",
            "NO HABIDO"});
            this.cbSituacion.Location = new System.Drawing.Point(177, 141);
            this.cbSituacion.Name = "cbSituacion";
            this.cbSituacion.Size = new System.Drawing.Size(203, 21);
            this.cbSituacion.TabIndex = 58;
            // 
            // cbCondicion
            // 
            this.cbCondicion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCondicion.Enabled = false;
            this.cbCondicion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbCondicion.FormattingEnabled = true;
            this.cbCondicion.Items.AddRange(new object[] {
            "BUENO",
            "DESCONOCIDO",
            "DESMANTELADO",
            "DETERIORADO",
            "EN DESUSO",
            "FALTO MANTENIMIENTO",
            "FALTO REPARACION",
            "MALOGRADO",
            "OPTIMO",
            "REGULAR",
            "REPARACION PROVEEDOR",
            "REPARACION TALLER"});
            this.cbCondicion.Location = new System.Drawing.Point(177, 168);
            this.cbCondicion.Name = "cbCondicion";
            this.cbCondicion.Size = new System.Drawing.Size(203, 21);
            this.cbCondicion.TabIndex = 60;
            // 
            // cbProcedencia
            // 
            this.cbProcedencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProcedencia.Enabled = false;
            this.cbProcedencia.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbProcedencia.FormattingEnabled = true;
            this.cbProcedencia.Items.AddRange(new object[] {
            "NACIONAL",
            "IMPORTADO"});
            this.cbProcedencia.Location = new System.Drawing.Point(177, 195);
            this.cbProcedencia.Name = "cbProcedencia";
            this.cbProcedencia.Size = new System.Drawing.Size(203, 21);
            this.cbProcedencia.TabIndex = 61;
            // 
            // seAnoCompra
            // 
            this.seAnoCompra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.seAnoCompra.Enabled = false;
            this.seAnoCompra.Location = new System.Drawing.Point(177, 223);
            this.seAnoCompra.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.seAnoCompra.Minimum = new decimal(new int[] {
            1850,
            0,
            0,
            0});
            this.seAnoCompra.Name = "seAnoCompra";
            this.seAnoCompra.Size = new System.Drawing.Size(69, 20);
            this.seAnoCompra.TabIndex = 64;
            this.seAnoCompra.Value = new decimal(new int[] {
            2009,
            0,
            0,
            0});
            // 
            // seCodActivo
            // 
            this.seCodActivo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.seCodActivo.Enabled = false;
            this.seCodActivo.Location = new System.Drawing.Point(177, 277);
            this.seCodActivo.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.seCodActivo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seCodActivo.Name = "seCodActivo";
            this.seCodActivo.Size = new System.Drawing.Size(120, 20);
            this.seCodActivo.TabIndex = 66;
            this.seCodActivo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtEtiqueta
            // 
            this.txtEtiqueta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEtiqueta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEtiqueta.Location = new System.Drawing.Point(177, 303);
            this.txtEtiqueta.MaxLength = 15;
            this.txtEtiqueta.Name = "txtEtiqueta";
            this.txtEtiqueta.Size = new System.Drawing.Size(225, 20);
            this.txtEtiqueta.TabIndex = 68;
            this.txtEtiqueta.TextChanged += new System.EventHandler(this.txtEtiqueta_TextChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(61, 305);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(108, 18);
            this.label11.TabIndex = 67;
            this.label11.Text = "Etiqueta :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescripcion.Location = new System.Drawing.Point(177, 329);
            this.txtDescripcion.MaxLength = 75;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(224, 20);
            this.txtDescripcion.TabIndex = 70;
            this.txtDescripcion.TextChanged += new System.EventHandler(this.txtDescripcion_TextChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(61, 331);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(108, 18);
            this.label12.TabIndex = 69;
            this.label12.Text = "Descripcion :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkUnidadMedida
            // 
            this.chkUnidadMedida.AutoSize = true;
            this.chkUnidadMedida.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUnidadMedida.Location = new System.Drawing.Point(54, 115);
            this.chkUnidadMedida.Name = "chkUnidadMedida";
            this.chkUnidadMedida.Size = new System.Drawing.Size(115, 17);
            this.chkUnidadMedida.TabIndex = 71;
            this.chkUnidadMedida.Text = "Unidad de medida :";
            this.chkUnidadMedida.UseVisualStyleBackColor = true;
            this.chkUnidadMedida.CheckedChanged += new System.EventHandler(this.chkUnidadMedida_CheckedChanged);
            // 
            // chkSituacion
            // 
            this.chkSituacion.AutoSize = true;
            this.chkSituacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSituacion.Location = new System.Drawing.Point(96, 141);
            this.chkSituacion.Name = "chkSituacion";
            this.chkSituacion.Size = new System.Drawing.Size(73, 17);
            this.chkSituacion.TabIndex = 72;
            this.chkSituacion.Text = "Situacion :";
            this.chkSituacion.UseVisualStyleBackColor = true;
            this.chkSituacion.CheckedChanged += new System.EventHandler(this.chkSituacion_CheckedChanged);
            // 
            // chkCondicion
            // 
            this.chkCondicion.AutoSize = true;
            this.chkCondicion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCondicion.Location = new System.Drawing.Point(93, 170);
            this.chkCondicion.Name = "chkCondicion";
            this.chkCondicion.Size = new System.Drawing.Size(76, 17);
            this.chkCondicion.TabIndex = 73;
            this.chkCondicion.Text = "Condicion :";
            this.chkCondicion.UseVisualStyleBackColor = true;
            this.chkCondicion.CheckedChanged += new System.EventHandler(this.chkCondicion_CheckedChanged);
            // 
            // chkProcedencia
            // 
            this.chkProcedencia.AutoSize = true;
            this.chkProcedencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkProcedencia.Location = new System.Drawing.Point(80, 197);
            this.chkProcedencia.Name = "chkProcedencia";
            this.chkProcedencia.Size = new System.Drawing.Size(89, 17);
            this.chkProcedencia.TabIndex = 74;
            this.chkProcedencia.Text = "Procedencia :";
            this.chkProcedencia.UseVisualStyleBackColor = true;
            this.chkProcedencia.CheckedChanged += new System.EventHandler(this.chkProcedencia_CheckedChanged);
            // 
            // chkAnoCompra
            // 
            this.chkAnoCompra.AutoSize = true;
            this.chkAnoCompra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAnoCompra.Location = new System.Drawing.Point(68, 224);
            this.chkAnoCompra.Name = "chkAnoCompra";
            this.chkAnoCompra.Size = new System.Drawing.Size(101, 17);
            this.chkAnoCompra.TabIndex = 75;
            this.chkAnoCompra.Text = "Año de compra :";
            this.chkAnoCompra.UseVisualStyleBackColor = true;
            this.chkAnoCompra.CheckedChanged += new System.EventHandler(this.chkAnoCompra_CheckedChanged);
            // 
            // chkCodActivo
            // 
            this.chkCodActivo.AutoSize = true;
            this.chkCodActivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCodActivo.Location = new System.Drawing.Point(60, 278);
            this.chkCodActivo.Name = "chkCodActivo";
            this.chkCodActivo.Size = new System.Drawing.Size(109, 17);
            this.chkCodActivo.TabIndex = 76;
            this.chkCodActivo.Text = "Codigo de activo :";
            this.chkCodActivo.UseVisualStyleBackColor = true;
            this.chkCodActivo.CheckedChanged += new System.EventHandler(this.chkCodActivo_CheckedChanged);
            // 
            // cbEtiquetaOperador
            // 
            this.cbEtiquetaOperador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEtiquetaOperador.Enabled = false;
            this.cbEtiquetaOperador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEtiquetaOperador.FormattingEnabled = true;
            this.cbEtiquetaOperador.Items.AddRange(new object[] {
            "Igual",
            "Coincidir",
            "Coincidir Izquierda",
            "Coincidir Derecha"});
            this.cbEtiquetaOperador.Location = new System.Drawing.Point(406, 303);
            this.cbEtiquetaOperador.Name = "cbEtiquetaOperador";
            this.cbEtiquetaOperador.Size = new System.Drawing.Size(122, 21);
            this.cbEtiquetaOperador.TabIndex = 77;
            // 
            // cbDescripcionOperador
            // 
            this.cbDescripcionOperador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDescripcionOperador.Enabled = false;
            this.cbDescripcionOperador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDescripcionOperador.FormattingEnabled = true;
            this.cbDescripcionOperador.Items.AddRange(new object[] {
            "Igual",
            "Coincidir",
            "Coincidir Izquierda",
            "Coincidir Derecha"});
            this.cbDescripcionOperador.Location = new System.Drawing.Point(406, 330);
            this.cbDescripcionOperador.Name = "cbDescripcionOperador";
            this.cbDescripcionOperador.Size = new System.Drawing.Size(122, 21);
            this.cbDescripcionOperador.TabIndex = 78;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // pnHelp
            // 
            this.pnHelp.BackColor = System.Drawing.Color.Ivory;
            this.pnHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnHelp.Controls.Add(this.label8);
            this.pnHelp.Controls.Add(this.label7);
            this.pnHelp.Controls.Add(this.label6);
            this.pnHelp.Controls.Add(this.panel2);
            this.pnHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnHelp.Location = new System.Drawing.Point(558, 0);
            this.pnHelp.Margin = new System.Windows.Forms.Padding(0);
            this.pnHelp.Name = "pnHelp";
            this.pnHelp.Size = new System.Drawing.Size(173, 413);
            this.pnHelp.TabIndex = 79;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 148);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(158, 101);
            this.label8.TabIndex = 3;
            this.label8.Text = "2.- Los campos \"Unidad de medida\", \"Situacion\", \"Condicion\", \"Procedencia\", \"Año de compra\", \"Codigo de activo\", son campos que deben ser activados mediante el check antes de ingresar algun valor.";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(158, 101);
            this.label7.TabIndex = 2;
            this.label7.Text = "1.- Los campos \"Centro de costo\", \"Cuenta\", \"Responsable\", \"Proveedor\" son campos de busqueca cuyo valor no puede ser ingresado por teclado, para esto use el boton del costado.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(139, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Descripcion de campos";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Controls.Add(this.btnCerrarAyuda);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(171, 21);
            this.panel2.TabIndex = 0;
            // 
            // btnCerrarAyuda
            // 
            this.btnCerrarAyuda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.btnCerrarAyuda.BackColor = System.Drawing.Color.Transparent;
            this.btnCerrarAyuda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCerrarAyuda.Image = global::SistemaActivosFijos.Properties.Resources.bmp_cerrar;
            this.btnCerrarAyuda.Location = new System.Drawing.Point(156, 6);
            this.btnCerrarAyuda.Name = "btnCerrarAyuda";
            this.btnCerrarAyuda.Size = new System.Drawing.Size(10, 9);
            this.btnCerrarAyuda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnCerrarAyuda.TabIndex = 80;
            this.btnCerrarAyuda.TabStop = false;
            this.btnCerrarAyuda.Click += new System.EventHandler(this.btnCerrarAyuda_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(20, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Ayuda para busqueda";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // chkRango
            // 
            this.chkRango.AutoSize = true;
            this.chkRango.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRango.Location = new System.Drawing.Point(25, 250);
            this.chkRango.Name = "chkRango";
            this.chkRango.Size = new System.Drawing.Size(144, 17);
            this.chkRango.TabIndex = 81;
            this.chkRango.Text = "Rango de fecha compra :";
            this.chkRango.UseVisualStyleBackColor = true;
            this.chkRango.CheckedChanged += new System.EventHandler(this.chkRango_CheckedChanged);
            // 
            // dtRangoInicio
            // 
            this.dtRangoInicio.Enabled = false;
            this.dtRangoInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtRangoInicio.Location = new System.Drawing.Point(177, 249);
            this.dtRangoInicio.Name = "dtRangoInicio";
            this.dtRangoInicio.Size = new System.Drawing.Size(99, 20);
            this.dtRangoInicio.TabIndex = 82;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(282, 253);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 13);
            this.label9.TabIndex = 83;
            this.label9.Text = "hasta";
            // 
            // dtRangoFinal
            // 
            this.dtRangoFinal.Enabled = false;
            this.dtRangoFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtRangoFinal.Location = new System.Drawing.Point(320, 249);
            this.dtRangoFinal.Name = "dtRangoFinal";
            this.dtRangoFinal.Size = new System.Drawing.Size(99, 20);
            this.dtRangoFinal.TabIndex = 84;
            this.dtRangoFinal.ValueChanged += new System.EventHandler(this.dtRangoFinal_ValueChanged);
            // 
            // TfrmBuscarActivo2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 413);
            this.Controls.Add(this.dtRangoFinal);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dtRangoInicio);
            this.Controls.Add(this.chkRango);
            this.Controls.Add(this.pnHelp);
            this.Controls.Add(this.cbDescripcionOperador);
            this.Controls.Add(this.cbEtiquetaOperador);
            this.Controls.Add(this.chkCodActivo);
            this.Controls.Add(this.chkAnoCompra);
            this.Controls.Add(this.chkProcedencia);
            this.Controls.Add(this.chkCondicion);
            this.Controls.Add(this.chkSituacion);
            this.Controls.Add(this.chkUnidadMedida);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtEtiqueta);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.seCodActivo);
            this.Controls.Add(this.seAnoCompra);
            this.Controls.Add(this.cbProcedencia);
            this.Controls.Add(this.cbCondicion);
            this.Controls.Add(this.cbSituacion);
            this.Controls.Add(this.cbTipoUnidad);
            this.Controls.Add(this.btnProveedor);
            this.Controls.Add(this.txtProveedor);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnResponsable);
            this.Controls.Add(this.txtResponsable);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnCuenta);
            this.Controls.Add(this.txtCuenta);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCentro);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.txtCentroCostos);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TfrmBuscarActivo2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Constructor de Informe Personalizado - Enfocado";
            this.Load += new System.EventHandler(this.TfrmBuscarActivo2_Load);
            this.mnuPopup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seAnoCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCodActivo)).EndInit();
            this.pnHelp.ResumeLayout(false);
            this.pnHelp.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCerrarAyuda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Created first in InitializeComponent so the context menu and tooltip can be added to it.
        /// </summary>
        private IContainer components;
        private GroupBox groupBox10;
        private Label label1;
        private TextBox txtCentroCostos;
        private Button btnCancelar;
        public Button btnAceptar;
        private Button btnCentro;
        private Button btnCuenta;
        private TextBox txtCuenta;
        private Label label2;
        private Button btnResponsable;
        private TextBox txtResponsable;
        private Label label3;
        private Button btnProveedor;
        private TextBox txtProveedor;
        private Label label4;
        private ComboBox cbTipoUnidad;
        private ComboBox cbSituacion;
        private ComboBox cbCondicion;
        private ComboBox cbProcedencia;
        private NumericUpDown seAnoCompra;
        private NumericUpDown seCodActivo;
        private TextBox txtEtiqueta;
        private Label label11;
        private TextBox txtDescripcion;
        private Label label12;
        private CheckBox chkUnidadMedida;
        private CheckBox chkSituacion;
        private CheckBox chkCondicion;
        private CheckBox chkProcedencia;
        private CheckBox chkAnoCompra;
        private CheckBox chkCodActivo;
        private ContextMenuStrip mnuPopup;
        private ToolStripMenuItem copiarToolStripMenuItem;
        private ToolStripMenuItem limpiarToolStripMenuItem;
        private ComboBox cbEtiquetaOperador;
        private ComboBox cbDescripcionOperador;
        private ToolTip toolTip1;
        private Panel pnHelp;
        private PictureBox pictureBox1;
        private Panel panel2;
        private Label label5;
        private Label label8;
        private Label label7;
        private Label label6;
        private PictureBox btnCerrarAyuda;
        private CheckBox chkRango;
        private DateTimePicker dtRangoInicio;
        private Label label9;
        private DateTimePicker dtRangoFinal;
    }
}
