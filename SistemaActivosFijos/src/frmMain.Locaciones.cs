/*
 * Runs the main window's location tree, quick asset search, custom report menus and keyboard lock
 * indicators. fnLoadLocacion rebuilds the tree for the current period from objNegocio rows.
 * fnAddNodeLocacion creates each node with a TLocacion value in its Tag, and
 * fnSearchForNodeNameFatherLocacion places it under the node whose code matches the row's parent
 * code. The right-click, double-click and menu handlers read that Tag back to open detail,
 * new-asset or new-location windows, delete a location or edit its properties, and reload the tree
 * afterwards. Each non-modal window becomes an MDI child registered under the next
 * iMenuVentanaCount value, while modal dialogs are disposed as soon as they close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using CoreFunctions;
using Microsoft.Win32;

namespace SistemaActivosFijos
{
    public partial class frmMain : Form
    {
        //cuando el teclado puede cambiar de estado,
        //este evento le da un seguimiento constante
        private void tmrTeclas_Tick(object sender, EventArgs e)
        {
            //numlock
            if (Control.IsKeyLocked(Keys.NumLock))
            {
                // Runs on every timer tick, so each label always mirrors the current lock state;
                // an empty text hides the indicator instead of showing an off state.
                lblNum.Text = "NUM";
            }
            else
            {
                lblNum.Text = "";
            }

            //insert
            // Mono knows only the Caps, Num and Scroll lock states and throws
            // NotSupportedException for Insert; the label then stays empty.
            try
            {
                if (Control.IsKeyLocked(Keys.Insert))
                {
                    lblInsert.Text = "INS";
                }
                else
                {
                    lblInsert.Text = "";
                }
            }
            catch (NotSupportedException)
            {
                lblInsert.Text = "";
            }

            //mayusculas
            if (Control.IsKeyLocked(Keys.Capital))
            {
                lblCaps.Text = "MAY";
            }
            else
            {
                lblCaps.Text = "";
            }
        }


        //metodos usados en toda la aplicacion
        public void fnShowReport(string sReportFilename, string sDataSetName, System.Data.Common.DbDataReader drLector, bool bAutoCargar)
        {
            // The viewer is modal and owned by this form, so Dispose runs only after the user
            // closes it. The reader and bAutoCargar are passed on as given.
            TfrmVisorReportes frmReporte = new TfrmVisorReportes(this, sReportFilename, sDataSetName, drLector, bAutoCargar);
            frmReporte.ShowDialog(this);
            frmReporte.Dispose();
        }

        private void mnuAuditor_Click(object sender, EventArgs e)
        {
            // Shown modally without an owner argument and disposed as soon as ShowDialog returns.
            TfrmAuditor frmAuditor = new TfrmAuditor(this);
            frmAuditor.ShowDialog();
            frmAuditor.Dispose();
        }

        //metodos publicos
        public void fnEditarActivo(int iActivoID)
        {
            // The counter is raised before use, so the new window takes a fresh value. That same
            // value becomes the form's Tag, the menu item's Tag and the mnuMatriz slot, which ties
            // the three together for fnGeneral_OnFormClosed and fnGeneral_OnMenuVentanaClick.
            iMenuVentanaCount++;
            TfrmNewActivo frmNuevo = new TfrmNewActivo(iActivoID, false, "", "", 0,0);
            frmNuevo.FormClosed += new FormClosedEventHandler(fnGeneral_OnFormClosed);
            frmNuevo.Tag = iMenuVentanaCount;
            frmNuevo.MdiParent = this;
            frmNuevo.Show();

            frmNuevo.WindowState = FormWindowState.Maximized;

            // Adds an entry to the Window menu whose Click brings back this form through the
            // mnuMatriz slot that shares its Tag.
            mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Editar Activo");
            windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += new EventHandler(fnGeneral_OnMenuVentanaClick);
            mnuMatriz[iMenuVentanaCount].ftmFormulario = frmNuevo;
            // While this flag is true, the right-click menu of the location tree keeps "add asset"
            // disabled.
            bNuevoActivoFijo = true;
        }

        /// <summary>
        /// Este metodo recibe una sentencia SQL y muestra el reporte de activos resultante
        /// </summary>
        /// <param name="sSentenciaSQL"></param>
        private void fnLoadDetallePersonalizado(string sSentenciaSQL)
        {
            try
            {
                // Any exception, whether from running the statement or from showing the report,
                // ends in the message box below rather than propagating to the menu handler.
                fnShowReport("rptactivoscentrocosto.rdlc", "DataSetConectadoIDE_activos", objNegocio.fnGetActivosPersonalizado(sSentenciaSQL), false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Se produjo una excepsion GRAVE al construir la consulta,\nPor favor informe al administrador de sistemas.\nError : " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void txtTextoBuscarCategoria_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter starts the category search. Clearing KeyChar afterwards swallows the key, so
            // the text box does not handle the Enter itself.
            if (e.KeyChar == '\r')
            {
                fnBuscarEnCategoria();
                e.KeyChar = '\0';
            }
        }

        private void tabControl1_Enter(object sender, EventArgs e)
        {
            // The title panel turns dark blue while the tab control has focus and gray when it
            // loses it, showing the user where keyboard input goes.
            pnTituloFastbar.BackColor = Color.FromArgb(33,33,78);
            fnActualizarOpciones();
        }

        private void tabControl1_Leave(object sender, EventArgs e)
        {
            pnTituloFastbar.BackColor = Color.Gray;
        }

        private void btnPrintBarcode_Click(object sender, EventArgs e)
        {
            fnPrintBarcode();
        }

        private void fnPrintBarcode()
        {
            // Only the NUEVO_ACTIVO focus has a print action. Every other listed value falls
            // through to a bare break, and LOCALIZACION is not listed, so it also does nothing.
            switch (iObjetoFocus)
            {
                case OBJETOFOCO.NUEVO_ACTIVO:
                    try
                    {
                        // The active MDI child is cast to TfrmNewActivo. If another kind of window
                        // is active, the InvalidCastException is caught below and shown to the
                        // user.
                        if (this.ActiveMdiChild != null)
                        {
                            ((TfrmNewActivo)this.ActiveMdiChild).fnPrintCodeBar();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Un error a ocurrido al tratar\nde imprimir en el formulario de\nnuevo activo.\n\nInforme a su administrador de redes.\n\nError: " + ex.Message);
                    }
                    break;
                case OBJETOFOCO.CENTROCOSTO:
                    break;
                case OBJETOFOCO.CATEGORIA:
                    break;
                case OBJETOFOCO.VISTA:
                    break;
                case OBJETOFOCO.DETALLE_CENTROCOSTO:
                    break;
                case OBJETOFOCO.DETALLE_CATEGORIA:
                    break;
                case OBJETOFOCO.DETALLE_EMPLEADO:
                    break;
                case OBJETOFOCO.DETALLE_GARANTIA:
                    break;
                case OBJETOFOCO.DETALLE_SITUACION:
                    break;
                case OBJETOFOCO.DETALLE_PERSONALIZADO:
                    break;
                case OBJETOFOCO.DETALLE_ELIMINADOS:
                    break;
                case OBJETOFOCO.NUEVO_CATEGORIA:
                    break;
                case OBJETOFOCO.NUEVO_CENTROCOSTO:
                    break;
                case OBJETOFOCO.NUEVO_PERSONAL:
                    break;
                case OBJETOFOCO.NUEVO_PROVEEDOR:
                    break;
            }
        }

        private void tbCentroCosto_Enter(object sender, EventArgs e)
        {
            // Entering a tab page moves focus straight to its tree view, so keyboard navigation
            // works at once.
            tvCentroCosto.Focus();
        }

        private void tbVista_Enter(object sender, EventArgs e)
        {
            tvVista.Focus();
        }

        private void tbCategoria_Enter(object sender, EventArgs e)
        {
            tvCategoria.Focus();
        }

        private void mnuReportePersonalizado01_Click(object sender, EventArgs e)
        {
            TfrmBuscarActivo1 frmBuscarActivo1 = new TfrmBuscarActivo1(this, false);
            // The query runs only when the search dialog returns OK; cancelling just disposes it.
            if (frmBuscarActivo1.ShowDialog() == DialogResult.OK)
            {
                // sWhereSQL is appended right after the last join condition, separated only by the
                // literal's trailing space, so it must be empty or begin with a clause such as
                // WHERE.
                string sWhereAdicional = frmBuscarActivo1.sWhereSQL.Trim();

                // The CASE keeps costocompra when tipomoneda is 0 and multiplies it by codbarra,
                // also returned as tipocambio, when it is 1 or 2. For example, 100 with codbarra
                // 3.5 and tipomoneda 1 gives 350. Any other tipomoneda yields NULL because the
                // CASE has no ELSE.
                string sSentenciaSQLPersonalizada =
@"SELECT tbl_activofijo.activofijoid, tbl_activofijo.etiqueta, tbl_activofijo.descripcion, 
	tbl_activofijo.fcompra, tbl_centrocosto.cent_desc, tbl_cuentas.cuen_codigo, 
	tbl_trabajador.trab_nombres, tbl_trabajador.trab_apellidos,
	tbl_activofijo.situacion, tbl_condicion.descripcion AS condicion, 
	[costocompra] = 
	CASE tbl_activofijo.tipomoneda
         WHEN 0 THEN tbl_activofijo.costocompra
         WHEN 1 THEN tbl_activofijo.costocompra * tbl_activofijo.codbarra
         WHEN 2 THEN tbl_activofijo.costocompra * tbl_activofijo.codbarra
   END,
	tbl_activofijo.tipomoneda, tbl_activofijo.codbarra AS tipocambio
FROM tbl_activofijo INNER JOIN
	tbl_centrocosto ON tbl_activofijo.centrocostoid = tbl_centrocosto.centrocostoid INNER JOIN
	tbl_cuentas ON tbl_activofijo.cuentaid = tbl_cuentas.cuentaid INNER JOIN
	tbl_trabajador ON tbl_activofijo.trabajadorid = tbl_trabajador.trabajadorid INNER JOIN
	tbl_condicion ON tbl_activofijo.condicion = tbl_condicion.condicionid " + sWhereAdicional;

                // This first report variant passes the built statement to fnShowDebuger before
                // running it; the second variant does not.
                fnShowDebuger(sSentenciaSQLPersonalizada);
                fnLoadDetallePersonalizado(sSentenciaSQLPersonalizada);
            }

            // Disposed on both the OK and the cancel path, since it runs after the if block.
            frmBuscarActivo1.Dispose();
        }

        private void mnuReportePersonalizado02_Click(object sender, EventArgs e)
        {
            TfrmBuscarActivo2 frmBuscarActivo2 = new TfrmBuscarActivo2(this);
            if (frmBuscarActivo2.ShowDialog() == DialogResult.OK)
            {
                // Same statement as the first custom report, but the dialog's filter text is
                // appended without Trim.
                string sSentenciaSQLPersonalizada =
@"SELECT tbl_activofijo.activofijoid, tbl_activofijo.etiqueta, tbl_activofijo.descripcion, 
	tbl_activofijo.fcompra, tbl_centrocosto.cent_desc, tbl_cuentas.cuen_codigo, 
	tbl_trabajador.trab_nombres, tbl_trabajador.trab_apellidos,
	tbl_activofijo.situacion, tbl_condicion.descripcion AS condicion, 
	[costocompra] = 
	CASE tbl_activofijo.tipomoneda
         WHEN 0 THEN tbl_activofijo.costocompra
         WHEN 1 THEN tbl_activofijo.costocompra * tbl_activofijo.codbarra
         WHEN 2 THEN tbl_activofijo.costocompra * tbl_activofijo.codbarra
   END,
	tbl_activofijo.tipomoneda, tbl_activofijo.codbarra AS tipocambio
FROM tbl_activofijo INNER JOIN
	tbl_centrocosto ON tbl_activofijo.centrocostoid = tbl_centrocosto.centrocostoid INNER JOIN
	tbl_cuentas ON tbl_activofijo.cuentaid = tbl_cuentas.cuentaid INNER JOIN
	tbl_trabajador ON tbl_activofijo.trabajadorid = tbl_trabajador.trabajadorid INNER JOIN
	tbl_condicion ON tbl_activofijo.condicion = tbl_condicion.condicionid " + frmBuscarActivo2.sWhereSQL;

                fnLoadDetallePersonalizado(sSentenciaSQLPersonalizada);
            }

            frmBuscarActivo2.Dispose();
        }

        private void btnAdminCuentas_Click(object sender, EventArgs e)
        {
            TfrmAdminCuenta frmAdminCuenta = new TfrmAdminCuenta(this, TIPOBUSQUEDACUENTA.TODO);
            frmAdminCuenta.ShowDialog(this);
            frmAdminCuenta.Dispose();
        }

        private TreeNode fnAddNodeLocacion(TreeNode ndoPadreX,
                                int locacionidX,
                                string cent_anoX,
                                string cent_codigoX,
                                string cent_codpadreX,
                                string cent_descX,
                                TIPOCENTROCOSTO iTipoNodoX,
                                byte iIconoAX,
                                byte iIconoBX,
                                int PeriodoIDX)
        {
            // TLocacion is a value type assigned field by field, so every field must be set before
            // it is boxed into a node's Tag. Only cent_ano is trimmed here; the codes keep their
            // spacing, and the parent search trims them when comparing.
            TLocacion tLocacion;
            tLocacion.locacionid = locacionidX;
            tLocacion.cent_ano = cent_anoX.Trim();
            tLocacion.cent_codigo = cent_codigoX;
            tLocacion.cent_codpadre = cent_codpadreX;
            tLocacion.cent_desc = cent_descX;
            tLocacion.iTipoNodo = iTipoNodoX;
            tLocacion.iIconoA = iIconoAX;
            tLocacion.iIconoB = iIconoBX;
            tLocacion.bMostrado = false;
            tLocacion.periodoid = PeriodoIDX;

            TreeNode ndoRetorno = null;

            // Nodes from a period other than iCurrentPeriodoID are not added and null is returned.
            // The root is always created with iCurrentPeriodoID, so it is never skipped.
            if (tLocacion.periodoid == this.iCurrentPeriodoID)
            {
                // A null parent places the node at the top level of tvLocalizacion; otherwise it
                // becomes a child of ndoPadreX. Both branches set the same icons and Tag.
                if (ndoPadreX == null)
                {
                    TreeNode ndoLocacion = tvLocalizacion.Nodes.Add(tLocacion.cent_desc);
                    ndoLocacion.ImageIndex = tLocacion.iIconoA;
                    ndoLocacion.SelectedImageIndex = tLocacion.iIconoB;
                    ndoLocacion.Tag = tLocacion;

                    ndoRetorno = ndoLocacion;
                }
                else
                {
                    TreeNode ndoLocacion = ndoPadreX.Nodes.Add(tLocacion.cent_desc);
                    ndoLocacion.ImageIndex = tLocacion.iIconoA;
                    ndoLocacion.SelectedImageIndex = tLocacion.iIconoB;
                    ndoLocacion.Tag = tLocacion;

                    ndoRetorno = ndoLocacion;
                }
            }

            return ndoRetorno;
        }

        public void fnLoadLocacion(string sNodoSeleccionadoPorCodigo)
        {
            // An empty code means no node is requested, so the root stays selected.
            bool bNodoSeleccionadoPorCodigo = (sNodoSeleccionadoPorCodigo.Length > 0);
            // The whole tree is rebuilt from scratch, which also resets every node's bMostrado
            // flag to false.
            tvLocalizacion.Nodes.Clear();

            TreeNode ndoHijoX;
            // The root carries locacionid 0 and empty codes. Rows whose parent code is empty
            // therefore match it directly, and the ID checks elsewhere keep it out of delete,
            // add-asset and properties.
            TreeNode ndoSeleccionado = fnAddNodeLocacion(null, 0, "", "", "", "Localizacion", TIPOCENTROCOSTO.RAIZ, 3, 4, iCurrentPeriodoID);

            System.Data.Common.DbDataReader drLocacion = objNegocio.fnGetLocacion(iCurrentPeriodoID);
            if (drLocacion.HasRows)
            {
                while (drLocacion.Read())
                {
                    // Each row's parent is looked up in the tree built so far, so a parent row
                    // must be read before its children. If the parent code is not found, the child
                    // is placed under the root. Columns are read by position: 0 ID, 2 code, 3
                    // parent code, 4 description, 5 period.
                    ndoHijoX = fnAddNodeLocacion(fnSearchForNodeNameFatherLocacion(tvLocalizacion.Nodes[0], drLocacion["cent_codpadre"].ToString()),
                                        int.Parse(drLocacion[0].ToString()),
                                        drLocacion["cent_ano"].ToString(),
                                        drLocacion[2].ToString(),
                                        drLocacion[3].ToString(),
                                        drLocacion[4].ToString(),
                                        TIPOCENTROCOSTO.NODO,
                                        27, 28,
                                        int.Parse(drLocacion[5].ToString()));

                    // The match ignores case and surrounding spaces, so " A01 " selects the node
                    // whose code is "a01". The last matching row wins.
                    if (bNodoSeleccionadoPorCodigo && (drLocacion[2].ToString().ToLower().Trim() == sNodoSeleccionadoPorCodigo.ToLower().Trim()))
                    {
                        ndoSeleccionado = ndoHijoX;
                    }
                }
            }

            // The root is expanded before the selection is set so the requested node is visible.
            // The reader is closed once every row has been added.
            tvLocalizacion.Nodes[0].Expand();
            drLocacion.Close();
            tvLocalizacion.SelectedNode = ndoSeleccionado;
        }

        private TreeNode fnSearchForNodeNameFatherLocacion(TreeNode NodoPadre, string sCodPadre)
        {
            // Every node's Tag must hold a TLocacion, or this unboxing cast throws.
            TLocacion tLocacion = (TLocacion)NodoPadre.Tag;
            // Codes are compared after Trim and are case-sensitive, unlike the selection match in
            // fnLoadLocacion.
            if (tLocacion.cent_codigo.Trim() == sCodPadre.Trim())
            {
                return NodoPadre;
            }

            if (NodoPadre.Nodes.Count > 0)
            {
                for (int i = 0; i < NodoPadre.Nodes.Count; i++)
                {
                    tLocacion = (TLocacion)NodoPadre.Nodes[i].Tag;

                    if (tLocacion.cent_codigo.Trim() == sCodPadre.Trim())
                    {
                        return NodoPadre.Nodes[i];
                    }

                    if (NodoPadre.Nodes[i].Nodes.Count > 0)
                    {
                        // The recursive call returns the root when the code is not in that
                        // subtree.
                        TreeNode ndoHijo = fnSearchForNodeNameFatherLocacion(NodoPadre.Nodes[i], sCodPadre);
                        tLocacion = (TLocacion)ndoHijo.Tag;

                        // A RAIZ result means not found, so the search moves on to the next
                        // sibling. Example: root > A("01") > B("0101"); searching "0101" misses A,
                        // recurses into A, finds B and returns it because B is a NODO.
                        if (tLocacion.iTipoNodo != TIPOCENTROCOSTO.RAIZ &&
                            tLocacion.iTipoNodo != TIPOCENTROCOSTO.ELIMINADOS)
                        {
                            return ndoHijo;
                        }
                    }
                }
            }

            // When no node matches anywhere, the root is returned, so a caller always gets a
            // usable parent.
            return tvLocalizacion.Nodes[0];
        }

        private void tvLocalizacion_AfterSelect(object sender, TreeViewEventArgs e)
        {
            fnActualizarOpciones();
        }

        private void tvLocalizacion_Enter(object sender, EventArgs e)
        {
            // Records that the location tree has focus, so focus-dependent actions such as barcode
            // printing know which view is active.
            iObjetoFocus = OBJETOFOCO.LOCALIZACION;
            fnActualizarOpciones();
        }

        private void tvLocalizacion_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click does not select by itself, so the node under the pointer is
                // selected first. The menu then acts on that node, and clicking empty space leaves
                // no selection.
                tvLocalizacion.SelectedNode = tvLocalizacion.GetNodeAt(e.X, e.Y);

                if (tvLocalizacion.SelectedNode != null)
                {
                    switch (fnGetTLocacionFromNodo(tvLocalizacion.SelectedNode).iTipoNodo)
                    {
                        // Deleted-items nodes get no context menu.
                        case TIPOCENTROCOSTO.ELIMINADOS:
                            break;
                        case TIPOCENTROCOSTO.NODO:
                        case TIPOCENTROCOSTO.RAIZ:
                            // When fnPuedoAgregarLocalizacion returns null, the menu still opens
                            // but delete and add-asset are disabled.
                            if (fnPuedoAgregarLocalizacion() == null)
                            {
                                mnuEliminarLocacion.Enabled = false;
                                mnuAgregarActivo2.Enabled = false;
                                pmnuLocacionX.Show(tvLocalizacion, e.Location);
                            }
                            else
                            {
                                mnuEliminarLocacion.Enabled = true;
                                // Add-asset stays disabled while bNuevoActivoFijo is set, which
                                // both fnEditarActivo and mnuAgregarActivo2_Click do when they
                                // open an asset window.
                                if (bNuevoActivoFijo)
                                {
                                    mnuAgregarActivo2.Enabled = false;
                                }
                                else
                                {
                                    mnuAgregarActivo2.Enabled = true;
                                }
                                pmnuLocacionX.Show(tvLocalizacion, e.Location);
                            }
                            break;
                    }
                }
            }
        }

        private void tvLocalizacion_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            fnShowLocacionDetalle();
        }

        private void fnShowLocacionDetalle()
        {
            TLocacion objLocacionX = fnGetTLocacionFromNodo(tvLocalizacion.SelectedNode);
            // Only leaf NODO locations open a detail window. A location with children, or the
            // root, is ignored on double click.
            if (objLocacionX.iTipoNodo == TIPOCENTROCOSTO.NODO)
            {
                if (tvLocalizacion.SelectedNode.Nodes.Count == 0)
                {
                    {
                        // bMostrado blocks a second detail window for the same node. Because
                        // fnLoadLocacion rebuilds the tree, a reload clears the flag.
                        if (!objLocacionX.bMostrado)
                        {
                            TfrmDetalleLocalizacion frmDetLocalizacion =
                                new TfrmDetalleLocalizacion(this, objLocacionX);

                            iMenuVentanaCount++;
                            frmDetLocalizacion.FormClosed += new FormClosedEventHandler(fnGeneral_OnFormClosed);
                            frmDetLocalizacion.Tag = iMenuVentanaCount;
                            frmDetLocalizacion.MdiParent = this;
                            frmDetLocalizacion.Show();

                            frmDetLocalizacion.lblRutaCentroCostos.Text = tvLocalizacion.SelectedNode.FullPath.ToLower();
                            frmDetLocalizacion.lblNombre.Text = objLocacionX.cent_desc.ToUpper();
                            frmDetLocalizacion.WindowState = FormWindowState.Maximized;

                            mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Detalle localizacion - " + objLocacionX.cent_desc.ToUpper());
                            windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
                            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
                            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += new EventHandler(fnGeneral_OnMenuVentanaClick);
                            mnuMatriz[iMenuVentanaCount].ftmFormulario = frmDetLocalizacion;

                            // TLocacion is a value type, so the changed copy must be stored back
                            // into the node's Tag. Setting the flag on the local copy alone would
                            // leave the node unchanged.
                            objLocacionX.bMostrado = true;
                            tvLocalizacion.SelectedNode.Tag = objLocacionX;
                            this.bDetalleCentroCostos = true;
                        }
                    }
                }
            }
            else if (objLocacionX.iTipoNodo == TIPOCENTROCOSTO.ELIMINADOS)
            {
                // A single form-level flag guards the deleted-assets window, so only one can be
                // open at a time.
                if (!bDetalleActivoEliminados)
                {
                    TfrmDetalleEliminados frmEliminados = new TfrmDetalleEliminados(this);

                    iMenuVentanaCount++;
                    frmEliminados.FormClosed += new FormClosedEventHandler(fnGeneral_OnFormClosed);
                    frmEliminados.Tag = iMenuVentanaCount;
                    frmEliminados.MdiParent = this;
                    frmEliminados.Show();
                    frmEliminados.WindowState = FormWindowState.Maximized;

                    mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Detalle de activos eliminados");
                    windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
                    mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
                    mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += new EventHandler(fnGeneral_OnMenuVentanaClick);
                    mnuMatriz[iMenuVentanaCount].ftmFormulario = frmEliminados;
                    bDetalleActivoEliminados = true;
                }
            }
        }

        private void mnuAgregarActivo2_Click(object sender, EventArgs e)
        {
            TLocacion objLocalizacionX = fnGetTLocacionFromNodo(tvLocalizacion.SelectedNode);

            // A new asset can be added only to a leaf NODO with a positive ID. Non-leaf or root
            // selections do nothing, and a leaf with an ID of 0 or less gets the error message.
            if (objLocalizacionX.iTipoNodo == TIPOCENTROCOSTO.NODO)
            {
                if (tvLocalizacion.SelectedNode.Nodes.Count == 0)
                {
                    if (objLocalizacionX.locacionid > 0)
                    {
                        iMenuVentanaCount++;
                        // Compared with fnEditarActivo, this passes ID 0 and true plus the
                        // location's code, rather than an existing asset ID and false.
                        TfrmNewActivo frmNuevo = new TfrmNewActivo(0, true, "", objLocalizacionX.cent_codigo, 0,0);
                        frmNuevo.FormClosed += new FormClosedEventHandler(fnGeneral_OnFormClosed);
                        frmNuevo.Tag = iMenuVentanaCount;
                        frmNuevo.MdiParent = this;
                        frmNuevo.Show();
                        frmNuevo.WindowState = FormWindowState.Maximized;

                        mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Nuevo activo");
                        windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
                        mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
                        mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += new EventHandler(fnGeneral_OnMenuVentanaClick);
                        mnuMatriz[iMenuVentanaCount].ftmFormulario = frmNuevo;

                        bNuevoActivoFijo = true;
                    }
                    else
                    {
                        MessageBox.Show("Error el codigo de la locacion no es valido");
                        return;
                    }
                }
            }
        }

        private void mnuAgregarLocalizacion_Click(object sender, EventArgs e)
        {
            TLocacion objLocalizacion = fnGetTLocacionFromNodo(tvLocalizacion.SelectedNode);

            iMenuVentanaCount++;
            // The selected node's code is passed as the new location's parent code; with the root
            // selected, that code is empty.
            TfrmNewLocacion frmNuevo = new TfrmNewLocacion(objLocalizacion.cent_codigo);
            frmNuevo.FormClosed += new FormClosedEventHandler(fnGeneral_OnFormClosed);
            frmNuevo.Tag = iMenuVentanaCount;
            frmNuevo.MdiParent = this;
            frmNuevo.Show();
            frmNuevo.WindowState = FormWindowState.Maximized;

            mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Nueva Localizacion");
            windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += new EventHandler(fnGeneral_OnMenuVentanaClick);
            mnuMatriz[iMenuVentanaCount].ftmFormulario = frmNuevo;
            // Sets bNuevoCentroCostos once the new-location window is open.
            bNuevoCentroCostos = true;
        }

        private void mnuEliminarLocacion_Click(object sender, EventArgs e)
        {
            fnEliminarLocalizacion();
        }

        private void fnEliminarLocalizacion()
        {
            TLocacion objLocalizacionX = fnGetTLocacionFromNodo(tvLocalizacion.SelectedNode);
            if (objLocalizacionX.iTipoNodo == TIPOCENTROCOSTO.NODO)
            {
                if (tvLocalizacion.SelectedNode.Nodes.Count == 0)
                {
                    if (objLocalizacionX.locacionid > 0)
                    {
                        // Deletion needs a leaf NODO with a positive ID and a Yes answer. Button2
                        // makes No the default, so pressing Enter does not delete.
                        if (MessageBox.Show(this, "¿Desea eliminar la locacion?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // Result 1 means assets still depend on the location and 2 means an
                            // invalid code. Any other value counts as success.
                            switch (objNegocio.fnDeleteLocacion(objLocalizacionX.locacionid, iCurrentUserID))
                            {
                                case 1:
                                    MessageBox.Show(this, "ERROR la locacion tiene activos que dependen de el", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    break;
                                case 2:
                                    MessageBox.Show(this, "Codigo de locacion no es correcto", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    break;
                                default:
                                    // A NODO always hangs under another node, so Parent is not
                                    // null here. Reloading with the parent's code reselects it; a
                                    // root parent has an empty code, which leaves the root
                                    // selected.
                                    objLocalizacionX = fnGetTLocacionFromNodo(tvLocalizacion.SelectedNode.Parent);
                                    if (objLocalizacionX.iTipoNodo == TIPOCENTROCOSTO.NODO || objLocalizacionX.iTipoNodo == TIPOCENTROCOSTO.RAIZ)
                                    {
                                        this.fnLoadLocacion(objLocalizacionX.cent_codigo);
                                    }
                                    break;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error el codigo de la locacion no es valido");
                        return;
                    }
                }
            }
        }

        private void mnuPropiedadesLocacion_Click(object sender, EventArgs e)
        {
            fnPropiedadesLocacion();
        }

        private void fnPropiedadesLocacion()
        {
            TLocacion objLocalizacionX = fnGetTLocacionFromNodo(tvLocalizacion.SelectedNode);
            // Only real rows have a positive ID. The root (ID 0) silently does nothing, and any
            // other node with an ID of 0 or less gets the error below.
            if (objLocalizacionX.locacionid > 0)
            {
                TfrmPropiedadesCentroCosto frmPropLocalizacion = new TfrmPropiedadesCentroCosto(this, objLocalizacionX.locacionid);
                frmPropLocalizacion.txtCodigo.Text = objLocalizacionX.locacionid.ToString();
                frmPropLocalizacion.txtCodEntidad.Text = objLocalizacionX.cent_codigo;
                frmPropLocalizacion.txtCodEntidadPadre.Text = objLocalizacionX.cent_codpadre;
                frmPropLocalizacion.txtDescripcion.Text = objLocalizacionX.cent_desc;

                // In a locked period the dialog opens read-only and its accept button is disabled,
                // so it can only be cancelled.
                if (bPeriodoBloqueado)
                {
                    frmPropLocalizacion.txtDescripcion.ReadOnly = true;
                    frmPropLocalizacion.btnAceptar.Enabled = false;
                }

                if (frmPropLocalizacion.ShowDialog() == DialogResult.OK)
                {
                    // The update uses the description and code the dialog exposes, not the text
                    // boxes filled in above, and then reloads the tree with the same node
                    // selected.
                    objNegocio.fnUpdateDatosLocalizacion(frmPropLocalizacion.sDescripcion, frmPropLocalizacion.iCodigoCentroCostos, iCurrentUserID);

                    fnLoadLocacion(objLocalizacionX.cent_codigo);
                }
                frmPropLocalizacion.Dispose();
            }
            else if (objLocalizacionX.iTipoNodo != TIPOCENTROCOSTO.RAIZ)
            {
                MessageBox.Show("Error el codigo de la locacion es no valido.");
            }
        }

        private void btnBuscarActivo_Click(object sender, EventArgs e)
        {
            // The button is disabled while the search runs and re-enabled on every path, which
            // blocks a second search started from a double click.
            btnBuscarActivo.Enabled = false;
            string sCodigo = txtCodigoBuscar.Text.Trim();

            if (sCodigo.Length > 0)
            {
                int iActivoID = 0;

                // Index 0 searches by numeric code in mode 1, and index 1 by text code in mode 2.
                // Any other index leaves the ID at 0, which shows the not-found message.
                switch (cbTipoBusqueda.SelectedIndex)
                {
                    case 0:
                        // The 8-character limit keeps this value at most 99,999,999, within int
                        // range, and the key filter admits only digits.
                        iActivoID = objNegocio.fnBuscarCodigoActivo(Convert.ToInt32(sCodigo), "", 1);
                        break;
                    case 1:
                        iActivoID = objNegocio.fnBuscarCodigoActivo(0, sCodigo, 2);
                        break;
                }

                // Only a positive ID counts as found; it opens the asset for editing as an MDI
                // child.
                if (iActivoID > 0)
                {
                    fnEditarActivo(iActivoID);
                }
                else
                {
                    MessageBox.Show(this, "No se encontro ningun activo con el codigo proporcionado.", "Busqueda", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            btnBuscarActivo.Enabled = true;
        }

        private void txtCodigoBuscar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter runs the search directly. The handler does not use its arguments, so null
                // is passed for both.
                this.btnBuscarActivo_Click(null,null);
                return;
            }

            // Digits and backspace (character code 8) pass through unchanged.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') ||
                (e.KeyChar == 8))
            {
                return;
            }

            // Any other character becomes '\0', so the text box drops it.
            e.KeyChar = '\0';
        }

        private void cbTipoBusqueda_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtCodigoBuscar.Focus();

            if (cbTipoBusqueda.SelectedIndex == 0)
            {
                // Setting MaxLength does not shorten text already in the box, so it is cut first:
                // "1234567890" becomes "12345678" when switching to numeric search.
                if (txtCodigoBuscar.Text.Length > 8)
                {
                    txtCodigoBuscar.Text = txtCodigoBuscar.Text.Substring(0, 8);
                }

                txtCodigoBuscar.MaxLength = 8;
            }
            else
            {
                txtCodigoBuscar.MaxLength = 16;
            }
        }

        private void txtCodigoBuscar_Enter(object sender, EventArgs e)
        {
            // Selecting all on entry lets a new code replace the previous one as it is typed.
            txtCodigoBuscar.SelectAll();
        }

        private void label7_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a web address with the system's default handler. Any failure, such as no
                // registered handler, is swallowed, and the next four label handlers behave the
                // same way.
                System.Diagnostics.Process.Start("http://www.vendor-site.example");
            }
            catch
            { }
        }

        private void label8_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor-site.example");
            }
            catch
            { }
        }

        private void label9_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor-site.example");
            }
            catch
            { }
        }

        private void label10_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor-site.example");
            }
            catch
            { }
        }

        private void label11_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor-site.example");
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the container's components only on an explicit dispose, then lets the base
            // form dispose itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
