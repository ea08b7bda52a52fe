/*
 * Backs the asset entry and edit form. It fills the category and employee lists and builds the
 * cost-centre and location trees from readers supplied by formularioPadre.objNegocio, and it
 * copies one stored asset into the controls. It also moves focus between fields on Enter, filters
 * numeric keys, and handles the account, supplier, parent-asset and image dialogs.
 * fnLoadActivoDetalle sets the ids, codes and the bBuscarCategoria and bBuscarEmpleado flags that
 * the list and tree loaders compare against. Those loaders can therefore preselect the stored
 * entries only when they run after it.
 */
using System;
using System.IO;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    public partial class TfrmNewActivo : Form
    {
        /// <summary>
        /// Only index 0 enables the condition box and resets it to its first entry. Any other index
        /// disables the box and forces entry 1, so a value is always chosen even when the user
        /// cannot edit it.
        /// </summary>
        private void cbSituacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSituacion.SelectedIndex == 0)
            {
                lblCondicion.Enabled = true;
                cbCondicion.Enabled = true;
                cbCondicion.SelectedIndex = 0;
            }
            else
            {
                lblCondicion.Enabled = false;
                cbCondicion.Enabled = false;
                cbCondicion.SelectedIndex = 1;
            }

        }

        /// <summary>
        /// Each reader row gives id, name, description and period in columns 0 to 3. The name goes
        /// into the combo box and the whole record goes into Categorias. iCount starts at -1, so
        /// after its increment it equals the combo index of the item just added. When
        /// bBuscarCategoria is set, the row whose id equals iCategoriaID decides the selection;
        /// otherwise index 0 is selected.
        /// </summary>
        public void fnLoadCategorias()
        {
            TCategoria tCategoria;
            DbDataReader dbResult = this.formularioPadre.objNegocio.fnGetCategorias(formularioPadre.iCurrentPeriodoID);
            int iSelectIndex = 0, iCount = -1;

            cbCategoria.Items.Clear();

            if (dbResult.HasRows)
            {
                while (dbResult.Read())
                {
                    // The values are parsed from their text form, so a null column becomes an
                    // empty string and Int32.Parse throws a FormatException.
                    tCategoria.categoriaid = Int32.Parse(dbResult[0].ToString());
                    tCategoria.nombre = dbResult[1].ToString();
                    tCategoria.descripcion = dbResult[2].ToString();
                    tCategoria.periodoid = Int32.Parse(dbResult[3].ToString());
                    iCount++;
                    cbCategoria.Items.Add(tCategoria.nombre);
                    if (bBuscarCategoria == true && iCategoriaID == tCategoria.categoriaid)
                    {
                        iSelectIndex = iCount;
                    }
                    // iCategoriasCount is incremented before the store and is not reset here. The
                    // first row of this call therefore goes one slot above the counter's value on
                    // entry.
                    iCategoriasCount++;
                    Categorias[iCategoriasCount] = tCategoria;
                }
            }
            // Setting SelectedIndex on an empty combo box throws, so the selection is only set
            // when at least one row was read.
            if (cbCategoria.Items.Count > 0)
            {
                cbCategoria.SelectedIndex = iSelectIndex;
            }

            dbResult.Close();
        }

        /// <summary>
        /// Loads employees from columns 0 to 3 into Trabajadores and into the combo box. When
        /// bBuscarEmpleado is set, the row whose id equals IDEmpleado gives the selection. The
        /// index chosen is the value of TrabajadoresCount after its increment for that row, not a
        /// separate per-call counter.
        /// </summary>
        public void fnLoadTrabajadores()
        {
            DbDataReader dbResult = this.formularioPadre.objNegocio.fnGetEmpleados();

            TTrabajador empleado;
            int iSelectIndex = 0;

            cbEmpleado.Items.Clear();

            if (dbResult.HasRows)
            {
                while (dbResult.Read())
                {
                    empleado.trabajadorid = Int32.Parse(dbResult[0].ToString());
                    empleado.trab_nombres = dbResult[1].ToString();
                    empleado.trab_apellidos = dbResult[2].ToString();
                    empleado.trab_dociden = dbResult[3].ToString();
                    
                    TrabajadoresCount++;

                    Trabajadores[TrabajadoresCount] = empleado;

                    // The entry reads surname, a semicolon, then given names. For example,
                    // apellidos "Perez" and nombres "Juan" give "Perez; Juan".
                    cbEmpleado.Items.Add(empleado.trab_apellidos + "; " + empleado.trab_nombres);
                    if (bBuscarEmpleado == true && IDEmpleado == empleado.trabajadorid)
                    {
                        iSelectIndex = TrabajadoresCount;
                    }
                }
            }

            if (cbEmpleado.Items.Count > 0)
            {
                cbEmpleado.SelectedIndex = iSelectIndex;
            }

            dbResult.Close();
        }

        /// <summary>
        /// Copies the arguments into a TCentroCosto record, with the year trimmed and bMostrado
        /// false. The record is kept in the node's Tag, where the parent search reads it back. A
        /// node is created only when the record's period equals formularioPadre.iCurrentPeriodoID;
        /// otherwise the method returns null. A null parent puts the node at the top level of
        /// tvCentroCosto.
        /// </summary>
        private TreeNode fnAddNodeCentroCostos(TreeNode ndoPadreX, int centrocostoidX, string cent_anoX, string cent_codigoX,
                                               string cent_codpadreX, string cent_descX, TIPOCENTROCOSTO iTipoNodoX,
                                               Byte iIconoAX, Byte iIconoBX, int PeriodoIDX)
        {
            TCentroCosto tCentroCosto;

            tCentroCosto.centrocostoid = centrocostoidX;
            tCentroCosto.cent_ano = cent_anoX.Trim();
            tCentroCosto.cent_codigo = cent_codigoX;
            tCentroCosto.cent_codpadre = cent_codpadreX;
            tCentroCosto.cent_desc = cent_descX;
            tCentroCosto.iTipoNodo = iTipoNodoX;
            tCentroCosto.iIconoA = iIconoAX;
            tCentroCosto.iIconoB = iIconoBX;
            tCentroCosto.bMostrado = false;
            tCentroCosto.periodoid = PeriodoIDX;

            TreeNode newNode = null;

            if (tCentroCosto.periodoid == formularioPadre.iCurrentPeriodoID)
            {
                if (ndoPadreX == null)
                {
                    newNode = tvCentroCosto.Nodes.Add(tCentroCosto.cent_desc);
                    newNode.ImageIndex = tCentroCosto.iIconoA;
                    newNode.SelectedImageIndex = tCentroCosto.iIconoB;
                    newNode.Tag = tCentroCosto;
                }
                else
                {
                    newNode = ndoPadreX.Nodes.Add(tCentroCosto.cent_desc);
                    newNode.ImageIndex = tCentroCosto.iIconoA;
                    newNode.SelectedImageIndex = tCentroCosto.iIconoB;
                    newNode.Tag = tCentroCosto;
                }
            }
            return newNode;
        }

        /// <summary>
        /// Works the same way as fnAddNodeCentroCostos, but it builds a TLocacion record and adds
        /// the node to tvLocacion. It still returns null for a period other than the current one.
        /// </summary>
        private TreeNode fnAddNodeLocacion(TreeNode ndoPadreX, int locacionidX, string cent_anoX, string cent_codigoX,
                                               string cent_codpadreX, string cent_descX, TIPOCENTROCOSTO iTipoNodoX,
                                               Byte iIconoAX, Byte iIconoBX, int PeriodoIDX)
        {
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

            TreeNode newNode = null;

            if (tLocacion.periodoid == formularioPadre.iCurrentPeriodoID)
            {
                if (ndoPadreX == null)
                {
                    newNode = tvLocacion.Nodes.Add(tLocacion.cent_desc);
                    newNode.ImageIndex = tLocacion.iIconoA;
                    newNode.SelectedImageIndex = tLocacion.iIconoB;
                    newNode.Tag = tLocacion;
                }
                else
                {
                    newNode = ndoPadreX.Nodes.Add(tLocacion.cent_desc);
                    newNode.ImageIndex = tLocacion.iIconoA;
                    newNode.SelectedImageIndex = tLocacion.iIconoB;
                    newNode.Tag = tLocacion;
                }
            }
            return newNode;
        }

        /// <summary>
        /// Depth-first search for the node whose trimmed cent_codigo equals the trimmed sCodPadre.
        /// It checks the start node, then each child, and recurses into children that have children
        /// of their own. On a miss, every level returns the tree's first top-level node, the RAIZ
        /// root. That is why a recursive result is accepted only when its type is neither RAIZ nor
        /// ELIMINADOS. The root is built with an empty code, so an empty sCodPadre matches it at
        /// the first check.
        /// </summary>
        private TreeNode fnSearchForNodeNameFatherCentroCosto(TreeNode NodoPadre, string sCodPadre)
        {
            TCentroCosto xNode = (TCentroCosto)NodoPadre.Tag;
            if (xNode.cent_codigo.Trim() == sCodPadre.Trim())
            {
                return NodoPadre;
            }
            else
            {
                if (NodoPadre.Nodes.Count > 0)
                {
                    TreeNode xTemp;
                    for (int i = 0; i < NodoPadre.Nodes.Count; i++)
                    {
                        xNode = (TCentroCosto)NodoPadre.Nodes[i].Tag;
                        if (xNode.cent_codigo.Trim() == sCodPadre.Trim())
                        {
                            return NodoPadre.Nodes[i];
                        }
                        else
                        {
                            if (NodoPadre.Nodes[i].Nodes.Count > 0)
                            {
                                xTemp = fnSearchForNodeNameFatherCentroCosto(NodoPadre.Nodes[i], sCodPadre);
                                // A miss deeper down comes back as the RAIZ root. This check
                                // rejects it so the loop goes on to the next sibling instead of
                                // returning the root early.
                                xNode = (TCentroCosto)xTemp.Tag;
                                if ((xNode.iTipoNodo != TIPOCENTROCOSTO.RAIZ) && (xNode.iTipoNodo != TIPOCENTROCOSTO.ELIMINADOS))
                                {
                                    return xTemp;
                                }
                            }
                        }
                    }
                }
            }
            // When no node matches, the root is returned, so a row whose parent code is not yet in
            // the tree is attached directly under the root.
            return this.tvCentroCosto.Nodes[0];
        }

        /// <summary>
        /// Mirrors fnSearchForNodeNameFatherCentroCosto over TLocacion tags. On a miss it falls
        /// back to the first node of tvLocacion.
        /// </summary>
        private TreeNode fnSearchForNodeNameFatherLocacion(TreeNode NodoPadre, string sCodPadre)
        {
            TLocacion xNode = (TLocacion)NodoPadre.Tag;
            if (xNode.cent_codigo.Trim() == sCodPadre.Trim())
            {
                return NodoPadre;
            }
            else
            {
                if (NodoPadre.Nodes.Count > 0)
                {
                    TreeNode xTemp;
                    for (int i = 0; i < NodoPadre.Nodes.Count; i++)
                    {
                        xNode = (TLocacion)NodoPadre.Nodes[i].Tag;
                        if (xNode.cent_codigo.Trim() == sCodPadre.Trim())
                        {
                            return NodoPadre.Nodes[i];
                        }
                        else
                        {
                            if (NodoPadre.Nodes[i].Nodes.Count > 0)
                            {
                                xTemp = fnSearchForNodeNameFatherLocacion(NodoPadre.Nodes[i], sCodPadre);
                                xNode = (TLocacion)xTemp.Tag;
                                if ((xNode.iTipoNodo != TIPOCENTROCOSTO.RAIZ) && (xNode.iTipoNodo != TIPOCENTROCOSTO.ELIMINADOS))
                                {
                                    return xTemp;
                                }
                            }
                        }
                    }
                }
            }
            return this.tvLocacion.Nodes[0];
        }

        /// <summary>
        /// Rebuilds the cost-centre tree. The root is created with the current period, so it always
        /// exists and becomes Nodes[0]. Each row is attached under the parent found by searching
        /// the nodes added so far. Rows must therefore come parent before child, or the child lands
        /// under the root. The root stays selected unless a row matches the requested code or
        /// iCentroCostoID; a later match overrides an earlier one.
        /// </summary>
        public void fnLoadCentroCostos(string sNodoSeleccionadoPorCodigo)
        {
            // An empty code turns off matching by code, leaving only the id match.
            bool bSelectNode = sNodoSeleccionadoPorCodigo.Length > 0 ? true : false;

            tvCentroCosto.Nodes.Clear();

            TreeNode xSelecNode;
            TreeNode Raiz = this.fnAddNodeCentroCostos(null, 0, "", "", "", "Centro Costos"
                , TIPOCENTROCOSTO.RAIZ, (byte)IMAGENARBOL.CARPETACERRADA, (byte)IMAGENARBOL.CARPETAABIERTA, formularioPadre.iCurrentPeriodoID);
            xSelecNode = Raiz;
            System.Data.Common.DbDataReader dbResult = this.formularioPadre.objNegocio.fnGetCentroCostos(formularioPadre.iCurrentPeriodoID);

            TreeNode newNode;
            if (dbResult.HasRows)
            {
                while (dbResult.Read())
                {
                    // Columns used: 0 is the id, 2 the code, 3 and the named column cent_codpadre
                    // the parent code, 4 the description, and 5 the period. Every row gets the
                    // fixed icon pair 5 and 6.
                    newNode = fnAddNodeCentroCostos(fnSearchForNodeNameFatherCentroCosto(tvCentroCosto.Nodes[0],
                                                    dbResult["cent_codpadre"].ToString()), Int32.Parse(dbResult[0].ToString())
                                                    , dbResult["cent_ano"].ToString(), dbResult[2].ToString(), dbResult[3].ToString()
                                                    , dbResult[4].ToString(),
                                                    TIPOCENTROCOSTO.NODO, 5, 6,
                                                    Int32.Parse(dbResult[5].ToString()));
                    if (bSelectNode)
                    {
                        // The code match ignores case and surrounding spaces, so a row code "CC01
                        // " matches a requested "cc01".
                        if (dbResult[2].ToString().ToLower().Trim() == sNodoSeleccionadoPorCodigo.ToLower().Trim())
                        {
                            xSelecNode = newNode;
                        }
                    }

                    if (this.iCentroCostoID > 0)
                    {
                        // Compares text with text. For example, iCentroCostoID 10 matches a column
                        // 0 value whose trimmed text is "10".
                        if (dbResult[0].ToString().Trim() == iCentroCostoID.ToString())
                        {
                            xSelecNode = newNode;
                        }
                    }
                }
            }
            // The root is expanded and the reader closed before the node is selected.
            tvCentroCosto.Nodes[0].Expand();
            dbResult.Close();
            tvCentroCosto.SelectedNode = xSelecNode;
        }

        /// <summary>
        /// Rebuilds the location tree the same way as the cost-centre tree. It uses the root label
        /// "Localizacion", the LOCALIZACION1 and LOCALIZACION2 icons, and selection by code or by
        /// iLocalizacionID.
        /// </summary>
        public void fnLoadLocacion(string sNodoSeleccionadoPorCodigo)
        {
            bool bSelectNode = sNodoSeleccionadoPorCodigo.Length > 0 ? true : false;

            tvLocacion.Nodes.Clear();

            TreeNode xSelecNode;
            TreeNode Raiz = this.fnAddNodeLocacion(null, 0, "", "", "", "Localizacion"
                , TIPOCENTROCOSTO.RAIZ, (byte)IMAGENARBOL.CARPETACERRADA, (byte)IMAGENARBOL.CARPETAABIERTA, formularioPadre.iCurrentPeriodoID);
            xSelecNode = Raiz;
            System.Data.Common.DbDataReader dbResult = this.formularioPadre.objNegocio.fnGetLocacion(formularioPadre.iCurrentPeriodoID);

            TreeNode newNode;
            if (dbResult.HasRows)
            {
                while (dbResult.Read())
                {
                    newNode = fnAddNodeLocacion(fnSearchForNodeNameFatherLocacion(tvLocacion.Nodes[0], dbResult["cent_codpadre"].ToString()),
                                                Int32.Parse(dbResult[0].ToString()), dbResult["cent_ano"].ToString(),
                                                dbResult[2].ToString(), dbResult[3].ToString(), dbResult[4].ToString(),
                                                TIPOCENTROCOSTO.NODO, (byte)IMAGENARBOL.LOCALIZACION1, (byte)IMAGENARBOL.LOCALIZACION2,
                                                Int32.Parse(dbResult[5].ToString()));
                    if (bSelectNode)
                    {
                        if (dbResult[2].ToString().ToLower().Trim() == sNodoSeleccionadoPorCodigo.ToLower().Trim())
                        {
                            xSelecNode = newNode;
                        }
                    }

                    if (this.iLocalizacionID > 0)
                    {
                        if (dbResult[0].ToString().Trim() == iLocalizacionID.ToString())
                        {
                            xSelecNode = newNode;
                        }
                    }
                }
            }
            tvLocacion.Nodes[0].Expand();
            dbResult.Close();
            tvLocacion.SelectedNode = xSelecNode;
        }

        /// <summary>
        /// Checks one key at a time against the digits, '.', ',' and Backspace, without looking at
        /// the text already typed. Any other key is replaced with char 0 instead of being marked
        /// Handled. Enter is not in the allowed set, so callers test for it first.
        /// </summary>
        private void fnSoloNumeros(KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar != (char)System.Windows.Forms.Keys.Back
                && e.KeyChar != ',')
            {
                e.KeyChar = (char)0;
            }
        }

        /// <summary>
        /// Enter moves on to the unit type box; every other key goes through the numeric filter.
        /// </summary>
        private void txtCantidadActivo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.cbTipoUnidad.Focus();
            }
            else fnSoloNumeros(e);
        }

        /// <summary>
        /// The right-click handler of the cost-centre tree selects the node under the pointer and
        /// opens the cost-centre menu on it.
        /// </summary>
        private void tvCentroCosto_MouseUp(object sender, MouseEventArgs e)
        {
            // GetNodeAt returns null over an empty area, so a right-click there clears the
            // selection before the menu opens.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.tvCentroCosto.SelectedNode = this.tvCentroCosto.GetNodeAt(e.X, e.Y);
                mnupCentroCostos.Show(this.tvCentroCosto, e.Location);
            }
        }

        /// <summary>
        /// Reloads both trees with the codes stored by fnLoadActivoDetalle, so the asset's current
        /// node is selected again.
        /// </summary>
        private void mnuRecargar_Click(object sender, EventArgs e)
        {
            this.fnLoadCentroCostos(sSelecionarCCPorCodigo);
            this.fnLoadLocacion(sSelecionarLocacionPorCodigo);
        }

        /// <summary>
        /// Focus starts on the description. tmrActualizarBaja is enabled only once the form is
        /// shown.
        /// </summary>
        private void TfrmNewActivo_Shown(object sender, EventArgs e)
        {
            this.txtDescripcion.Focus();
            this.tmrActualizarBaja.Enabled = true;
        }

        /// <summary>
        /// Enter moves focus along a fixed chain: description, category, cost-centre tree,
        /// employee, label, then account. After the account search it goes to purchase date, RUC,
        /// cost, exchange rate, origin, quantity, unit, situation, usage date and write-off date,
        /// and ends on Save.
        /// </summary>
        private void txtDescripcion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.cbCategoria.Focus();
            }
        }

        private void cbCategoria_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // From the category, Enter goes to the cost-centre tree, whose own handler passes
                // focus on to the employee.
                this.tvCentroCosto.Focus();
            }
        }

        private void tvCentroCosto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.cbEmpleado.Focus();
            }
        }

        private void cbEmpleado_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.txtEtiqueta.Focus();
            }
        }

        private void txtEtiqueta_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.txtCuenta.Focus();
            }
        }

        private void dtFechaCompra_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.txtRUCProveedor.Focus();
            }
        }

        private void txtRUCProveedor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.txtCostoActivo.Focus();
            }
        }

        /// <summary>
        /// The cost field uses the same numeric filter as quantity and exchange rate.
        /// </summary>
        private void txtCostoActivo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.txtTipoCambio.Focus();
            }
            else
            {
                fnSoloNumeros(e);
            }
        }

        private void cbProcedencia_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.txtCantidadActivo.Focus();
            }
        }

        /// <summary>
        /// Enter on the currency skips the exchange rate. The rate gets focus through
        /// cbTipoMoneda_SelectedIndexChanged instead.
        /// </summary>
        private void cbTipoMoneda_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.cbProcedencia.Focus();
            }
        }

        private void cbTipoUnidad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.cbSituacion.Focus();
            }
        }

        private void cbSituacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // The condition box is enabled only for situation index 0, so any other index
                // skips straight to the usage date.
                if (cbSituacion.SelectedIndex==0)
                {
                    this.cbCondicion.Focus();
                }else this.dtFechaUso.Focus();
            }
        }

        private void cbCondicion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.dtFechaUso.Focus();
            }
        }

        private void dtFechaUso_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.dtFechaBaja.Focus();
            }
        }

        private void dtFechaBaja_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // Save may be disabled, in which case focus wraps back to the cost-centre tree.
                if (btnGuardar.Enabled)
                {
                    this.btnGuardar.Focus();
                }
                else this.tvCentroCosto.Focus();
            }
        }

        /// <summary>
        /// Every key, Enter included, is replaced with char 0, so the account box can only be
        /// filled through the search dialog, which Enter opens.
        /// </summary>
        private void txtCuenta_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.fnBuscarCuenta();
            }
            e.KeyChar = (char)0;
        }

        /// <summary>
        /// Only this button path updates the write-off date after a search, and only when the
        /// chosen account has a depreciation percentage above 0. fnBuscarCuenta itself does not
        /// call fnActualizarFechaBaja.
        /// </summary>
        private void btnBuscarCuenta_Click(object sender, EventArgs e)
        {
            this.fnBuscarCuenta();
            if (this.dPorcentajeDepresiacion > 0)
            {
                this.fnActualizarFechaBaja();
            }
        }

        /// <summary>
        /// Opens the account search limited to SOLO_HOJAS and starting from the current sCuentaNro.
        /// On OK it stores the account's number, description, id and depreciation percentage, and
        /// it asks objNegocio for the label for that account. On cancel none of these change and
        /// focus returns to the account box. The dialog is disposed in both cases.
        /// </summary>
        private void fnBuscarCuenta()
        {
            TfrmBuscaCuenta frmBuscaCuenta = new TfrmBuscaCuenta(this.formularioPadre, TIPOBUSQUEDACUENTA.SOLO_HOJAS, sCuentaNro);
            if (frmBuscaCuenta.ShowDialog() == DialogResult.OK)
            {
                sCuentaNro = frmBuscaCuenta.sIDCuenta.Trim();
                sCuentaDescripcion = frmBuscaCuenta.sDescripcion;
                iCuentaID = frmBuscaCuenta.iCuenta;
                dPorcentajeDepresiacion = frmBuscaCuenta.dDepresiacion;
                txtCuenta.Text = sCuentaNro + " - " + sCuentaDescripcion;

                string sCuentaNroN = sCuentaNro;
                // The number is passed to fnReemplazar with '.' and an empty string before the
                // label lookup.
                sCuentaNroN = formularioPadre.objFunciones.fnReemplazar(sCuentaNroN, '.', "");

                string result = "";

                // "ERROR01" is the sentinel for a generated label that already exists. It is not a
                // label, so the field is left empty for the user to fill in.
                if ((result = formularioPadre.objNegocio.fnGetUltimaEtiqueta(sCuentaNroN)) == "ERROR01")
                {
                    MessageBox.Show(this, "El codigo de la etiqueta que se genero para la cuenta " + sCuentaNro + ", ya existe.\n\nPor favor informe a informatica."
                        , "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    result = "";
                }
                // Any other result is written to the label field as it was returned.
                txtEtiqueta.Text = result;

                this.dtFechaCompra.Focus();
            }
            else
            {
                txtCuenta.Focus();
            }
            frmBuscaCuenta.Dispose();
        }

        private void mnuBuscarCuenta_Click(object sender, EventArgs e)
        {
            this.fnBuscarCuenta();
        }

        /// <summary>
        /// Clears only the visible text and iCuentaID. sCuentaNro, the description and
        /// dPorcentajeDepresiacion keep their last values.
        /// </summary>
        private void mnuLimpiarCuenta_Click(object sender, EventArgs e)
        {
            txtCuenta.Clear();
            iCuentaID = 0;
        }

        private void btnValidarProveedor_Click(object sender, EventArgs e)
        {
            // A return value above 0 is the id of the supplier with that RUC, which becomes the
            // asset's supplier, its name shown as the search dialog shows it.
            int iProveedor = this.formularioPadre.objNegocio.fnExistsRUC(txtRUCProveedor.Text);
            if (iProveedor > 0)
            {
                this.iProveedorID = iProveedor;
                lblNombreProveedor.Text = "[ EXISTE ]";
                // fnExistsRUC gets the raw text while this query gets it trimmed. The name is
                // taken from the row whose proveedorid equals the found id; if no row matches, "[
                // EXISTE ]" stays on the label.
                DbDataReader drProveedor = this.formularioPadre.objNegocio.fnGetProveedoresXRuc(txtRUCProveedor.Text.Trim());
                while (drProveedor.Read())
                    if (Convert.ToInt32(drProveedor["proveedorid"]) == iProveedor)
                        lblNombreProveedor.Text = drProveedor["entc_razonsoc"].ToString();
                drProveedor.Close();
                lblNombreProveedor.ForeColor = System.Drawing.Color.Blue;
                this.txtCostoActivo.Focus();
            }
            else
            {
                // A RUC that is not found leaves iProveedorID as it was and selects the text for
                // retyping.
                lblNombreProveedor.Text = "[ NO EXISTE ]";
                lblNombreProveedor.ForeColor = System.Drawing.Color.Red;
                this.txtRUCProveedor.SelectAll();
                this.txtRUCProveedor.Focus();
                MessageBox.Show(this, "El RUC ingresado no existe", "RUC Validator");
            }
        }

        private void btnBuscarProveedor_Click(object sender, EventArgs e)
        {
            // The dialog's search box is pre-filled with the trimmed RUC. On OK the supplier's id,
            // RUC and name are copied back.
            TfrmBuscaProveedor frmBuscaProveedor = new TfrmBuscaProveedor(this.formularioPadre);
            frmBuscaProveedor.txtValor.Text = txtRUCProveedor.Text.Trim();
            if (frmBuscaProveedor.ShowDialog() == DialogResult.OK)
            {
                this.iProveedorID = frmBuscaProveedor.iProveedorID;
                lblNombreProveedor.ForeColor = System.Drawing.Color.Blue;
                txtRUCProveedor.Text = frmBuscaProveedor.sProveedorRuc;
                lblNombreProveedor.Text = frmBuscaProveedor.sProveedorRazonSoc;
                this.txtCostoActivo.Focus();
            }
            else
            {
                this.txtRUCProveedor.Focus();
            }
            frmBuscaProveedor.Dispose();
        }

        private void btnCargarImagen_Click(object sender, EventArgs e)
        {
            if (odImagen.ShowDialog() == DialogResult.OK)
            {
                // The chosen file is passed to fnRedimensionar with 600, and the returned image
                // replaces the picture.
                picActivo.Image = formularioPadre.objFunciones.fnRedimensionar(odImagen.FileName, 600);
            }
        }

        /// <summary>
        /// Reads the asset iActivoID and copies the first row into the controls, by position for
        /// columns 0 to 48 and by name after that. Any conversion failure jumps to the outer catch:
        /// later fields stay unset and the two recalculations do not run. When no row exists, a
        /// message is shown and the form closes, but the title and the reader close still run. The
        /// ids, codes and search flags set here are what the list and tree loaders use for
        /// preselection.
        /// </summary>
        private void fnLoadActivoDetalle()
        {
            DbDataReader dbResult = formularioPadre.objNegocio.fnGetActivoPorID(iActivoID);

            if (dbResult.HasRows)
            {
                dbResult.Read();
                try
                {
                    this.txtCodigoActivo.Text = dbResult[0].ToString();
                    this.txtDescripcion.Text = dbResult[1].ToString();
                    // Setting the purchase date raises dtFechaCompra_ValueChanged, which copies it
                    // into the usage date. The usage date must therefore be set after this line.
                    this.dtFechaCompra.Value = Convert.ToDateTime(dbResult[2]);
                    this.txtCostoActivo.Text = dbResult[3].ToString();
                    this.cbTipoMoneda.SelectedIndex = Convert.ToInt32(dbResult[4]);
                    this.cbProcedencia.SelectedIndex = Convert.ToInt32(dbResult[5]);
                    this.txtCantidadActivo.Text = dbResult[6].ToString();
                    // Unit type and condition are stored counting from 1, so a stored 1 selects
                    // index 0. The other combo boxes use the stored value as the index directly.
                    this.cbTipoUnidad.SelectedIndex = Convert.ToInt32(dbResult[7]) - 1;
                    this.cbSituacion.SelectedIndex = Convert.ToInt32(dbResult[8]);
                    this.cbCondicion.SelectedIndex = Convert.ToInt32(dbResult[9]) - 1;
                    this.txtEtiqueta.Text = dbResult[10].ToString();
                    this.dtFechaUso.Value = Convert.ToDateTime(dbResult[11]);
                    this.dtFechaBaja.Value = Convert.ToDateTime(dbResult[12]);
                    this.txtTipoCambio.Text = dbResult[13].ToString();

                    try
                    {
                        // A null image column fails the cast to a byte array. The inner catch
                        // reports it, and the rest of the record still loads.
                        Byte[] imgArray = (Byte[])(dbResult[14]);
                        MemoryStream lMemorystr = new MemoryStream(imgArray);
                        this.picActivo.Image = new Bitmap(lMemorystr);
                    }
                    catch(Exception ex)
                    {
                        MessageBox.Show(this, "Error al cargar imagen.\nError : " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    this.txtMarca.Text = dbResult[15].ToString();
                    this.txtModelo.Text = dbResult[16].ToString();
                    this.txtNroSerie.Text = dbResult[17].ToString();
                    this.cbColores.SelectedIndex = Convert.ToInt32(dbResult[18]);
                    this.txtAncho.Text = dbResult[19].ToString();
                    this.txtAlto.Text = dbResult[20].ToString();
                    this.txtLargo.Text = dbResult[21].ToString();
                    this.dtGarantia.Value = Convert.ToDateTime(dbResult[22]);
                    this.txtObservaciones.Text = dbResult[23].ToString();
                    this.iActivoPadreID = Int32.Parse(dbResult[26].ToString());
                    this.txtActivoPadre.Text = this.iActivoPadreID.ToString();
                    this.dtFechaVenta.Value = Convert.ToDateTime(dbResult[27]);
                    this.txtVentaValor.Text = dbResult[28].ToString();
                    this.cbVentaMoneda.SelectedIndex = Convert.ToInt32(dbResult[29]);
                    this.txtVentaComentario.Text = dbResult[30].ToString();
                    this.iCuentaID = Convert.ToInt32(dbResult[31]);
                    this.IDEmpleado = Convert.ToInt32(dbResult[32]);
                    bBuscarEmpleado = true;
                    this.iCentroCostoID = Convert.ToInt32(dbResult[33]);
                    this.iProveedorID = Convert.ToInt32(dbResult[34]);
                    this.iCategoriaID = Convert.ToInt32(dbResult[35]);
                    bBuscarCategoria = true;

                    // Columns 40 to 43 and 46 hold whether each date picker is checked; 44 and 45
                    // are not read.
                    dtFechaCompra.Checked = Convert.ToBoolean(dbResult[40]);
                    dtFechaUso.Checked = Convert.ToBoolean(dbResult[41]);
                    dtFechaBaja.Checked = Convert.ToBoolean(dbResult[42]);
                    dtGarantia.Checked = Convert.ToBoolean(dbResult[43]);
                    dtFechaVenta.Checked = Convert.ToBoolean(dbResult[46]);

                    //comprobantes........
                    cbTipoDocCompra.SelectedIndex = Convert.ToInt32(dbResult[47]);
                    txtCompraSerieDoc.Text = dbResult[48].ToString();
                    txtCompraNroDoc.Text = dbResult["vcdoccompranro"].ToString();

                    // Only this date is converted through its text form, so it is parsed with the
                    // current culture. The other dates are converted directly from the column
                    // value.
                    dtAlmacenFechaIngreso.Value = Convert.ToDateTime(dbResult["fingresoalmacen"].ToString());
                    txtAlmacenNroIngreso.Text = dbResult["nroingresoalmacen"].ToString();
                    dtAlmacenFechaSalida.Value = Convert.ToDateTime(dbResult["fsalidaalmacen"]);
                    txtAlmacenNroSalida.Text = dbResult["nrosalidaalmacen"].ToString();
                    txtAlmacenEncargado.Text = dbResult["encargadoalmacen"].ToString();

                    dtLogisticaOrdenCompraFecha.Value = Convert.ToDateTime(dbResult["fordencompra"]);
                    txtLogisticaOrdenCompraNro.Text = dbResult["nroordencompra"].ToString();
                    txtLogisticaEncargado.Text = dbResult["encargadologistica"].ToString();

                    dtContaFechaComprobateCaja.Value = Convert.ToDateTime(dbResult["fcomprobantecaja"]);
                    txtContaNroComprobanteCaja.Text = dbResult["nrocomprobantecaja"].ToString();
                    dtContaVoucherFechaRegistroCaja.Value = Convert.ToDateTime(dbResult["fvoucherregistrocaja"]);
                    txtContaVoucherNroRegCaja.Text = dbResult["nrovaucherregistrocaja"].ToString();
                    dtContaVoucherFechaRegCompra.Value = Convert.ToDateTime(dbResult["fvoucherregistrocompra"]);
                    txtContaVoucherRegCompra.Text = dbResult["nrovaucherregistrocompra"].ToString();
                    // These two codes are the selection hints that mnuRecargar_Click passes to the
                    // tree loaders.
                    sSelecionarCCPorCodigo = dbResult["cent_codigo"].ToString();
                    sCuentaNro = dbResult["cuen_codigo"].ToString().Trim();

                    this.txtCuenta.Text = sCuentaNro + " - " + dbResult["cuen_desc"].ToString().Trim();

                    this.txtRUCProveedor.Text = dbResult["entc_ruc"].ToString();
                    lblNombreProveedor.Text = dbResult["entc_razonsoc"].ToString();
                    this.lblFechaUltimoInventario.Text = dbResult["finventario"].ToString();

                    sSelecionarLocacionPorCodigo = dbResult["locacionid"].ToString();
                    this.dPorcentajeDepresiacion = Convert.ToDouble(dbResult["cuendepre"]);

                    this.txtCostoOriginal.Text = dbResult["costocompraoriginal"].ToString();
                    this.iLocalizacionID = Convert.ToInt32(dbResult["locacionid"]);
                    this.txtValorRecuperacion.Text = dbResult["recuperacionvalor"].ToString();
                    this.cbMonedaValorRecuperacion.SelectedIndex = Convert.ToInt32(dbResult["recuperacionmoneda"]);
                    this.txtCambioRecuperacion.Text = dbResult["recuperacioncambio"].ToString();
                    this.cbTipoDepresiacion.SelectedIndex = Convert.ToInt32(dbResult["tipodepreciacion"]);

                    // Called only after every field is filled, and skipped when any read above
                    // throws.
                    fnRecalcularDepresiacion();
                    fnMensajeActivoBaja();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Error al Leer datos de activo.\nError : " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("No se encontro ningun activo con el codigo: " + iActivoID );
                this.Close();
            }
            this.Text = "Modificar activo";
            dbResult.Close();
        }

        /// <summary>
        /// Any change of the purchase date, by the user or in code, overwrites the usage date with
        /// the same value.
        /// </summary>
        private void dtFechaCompra_ValueChanged(object sender, EventArgs e)
        {
            this.dtFechaUso.Value = this.dtFechaCompra.Value;
        }

        private void btnActivoCompuesto_Click(object sender, EventArgs e)
        {
            // The dialog receives the current asset id. Only on OK does the entered code become
            // the parent asset.
            TfrmValidaActivoID frmValidaActivoID = new TfrmValidaActivoID(this.formularioPadre, iActivoID);
            if (frmValidaActivoID.ShowDialog() == DialogResult.OK)
            {
                iActivoPadreID = frmValidaActivoID.iCodigoDeActivo;
                txtActivoPadre.Text = iActivoPadreID.ToString();
            }
            frmValidaActivoID.Dispose();
        }

        private void TfrmNewActivo_Enter(object sender, EventArgs e)
        {
            // Records that this form has focus in the parent, then has the parent refresh its
            // options.
            this.formularioPadre.iObjetoFocus = OBJETOFOCO.NUEVO_ACTIVO;
            formularioPadre.fnActualizarOpciones();
        }

        private void picActivo_Click(object sender, EventArgs e)
        {
            TfrmVisorImagenActivo frmVisorImagenActivo = new TfrmVisorImagenActivo();
            // The viewer is given the picture's own Image object to display.
            frmVisorImagenActivo.imgActivo.Image = this.picActivo.Image;
            frmVisorImagenActivo.ShowDialog();
            frmVisorImagenActivo.Dispose();
        }

        private void btnGuardarImagen_Click(object sender, EventArgs e)
        {
            sdGuardarImagen.Filter = "Archivo de imagen JPG (*.jpg)|*.jpg";
            sdGuardarImagen.RestoreDirectory = true;
            // The suggested file name uses the asset id. For example, asset 403 gives
            // "activo_403.jpg".
            sdGuardarImagen.FileName = "activo_" + iActivoID.ToString() + ".jpg";

            if (sdGuardarImagen.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // An empty picture makes Image null; the resulting exception is caught and
                    // shown like any save error.
                    this.picActivo.Image.Save(sdGuardarImagen.FileName);
                }
                catch(Exception ex)
                {
                    MessageBox.Show("Se produjo un error al intentar guardar.\nError : " + ex.Message, "Error");
                }
            }
        }

        /// <summary>
        /// Builds a TActivoData record entirely from literal values, reading nothing from the form.
        /// It then shows the asset register viewer with that record.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            TActivoData lData;
            lData.activofijoid = 666;
            lData.descripcion = "Activo Ficticio";
            lData.fcompra = DateTime.Now;
            lData.costocompra = 125.125;
            lData.tipomoneda = 1;
            lData.procedencia = 0;
            lData.cantidad = 1;
            lData.tipounidad = 1;
            lData.situacion = 1;
            lData.condicion = 1;
            lData.etiqueta = "3303000001";
            lData.fuso = DateTime.Now;
            lData.fbaja = DateTime.Now;
            lData.dtipocambio = 3.200;
            lData.marca = "SONY";
            lData.modelo = "AKIRA 10";
            lData.serial = "1010";
            lData.color = 1;
            lData.ancho = "10";
            lData.alto = "11";
            lData.largo = "12";
            lData.fgarantia = DateTime.Now;
            lData.observaciones = "No hay oberservaciones";
            lData.prestamoinicio = DateTime.Now;
            lData.prestamofinal = DateTime.Now;
            lData.activopadreid = 0;
            lData.fventa = DateTime.Now;
            lData.valorventa = 10.10;
            lData.tipomonedaventa = 1;
            lData.ventacomentario = "Sin comentarios";
            lData.cuentaid = 403;
            lData.trabajadorid = 152;
            lData.centrocostoid = 10;
            lData.proveedorid = 52;
            lData.categoriaid = 2;
            lData.idoccompratipo = 1;
            lData.vcdoccompraserie = "121512";
            lData.vcdoccompranro = "121512";
            lData.tipounidadTexto = "Caja";
            lData.condicionTexto = "Bueno";
            lData.colorTexto = "Negro";
            lData.cuentaTexto = "33.03";
            lData.trabajadorTexto = "Juan Perez";
            lData.centrocostoTexto = "Comite Dep";
            lData.proveedorTexto = "Proveedor Demo";
            lData.categoriaTexto = "Caballos";
            lData.fingresoalmacen = DateTime.Now;
            lData.nroingresoalmacen = "001";
            lData.fsalidaalmacen = DateTime.Now;
            lData.nrosalidaalmacen = "002";
            lData.encargadoalmacen = "ENCARGADO ALMACEN";
            lData.fordencompra = DateTime.Now;
            lData.nroordencompra = "1010";
            lData.encargadologistica = "ENCARGADO LOGISTICA";
            lData.fcomprobantecaja = DateTime.Now;
            lData.nrocomprobantecaja = "1011";
            lData.fvoucherregistrocaja = DateTime.Now;
            lData.nrovaucherregistrocaja = "1512";
            lData.fvoucherregistrocompra = DateTime.Now;
            lData.nrovaucherregistrocompra = "8215";
            lData.ProveedorRUC = "15151515";

            // imprimirá registro de activo fijo
            TfrmVisorRegistroActivo frmRegActivo = new TfrmVisorRegistroActivo(this.formularioPadre, lData);
            frmRegActivo.ShowDialog();
            frmRegActivo.Dispose();
        }

        private void seNroCopias_ValueChanged(object sender, EventArgs e)
        {
            // The sheet option is shown and checked only when the copy count is exactly 1; any
            // other count hides and unchecks it.
            if (seNroCopias.Value == 1)
            {
                chkFicha.Visible = chkFicha.Checked = true;
            }
            else chkFicha.Visible = chkFicha.Checked = false;
        }

        private void txtTipoCambio_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves on to origin; other keys go through the numeric filter.
            if (e.KeyChar == (char)13)
            {
                this.cbProcedencia.Focus();
            }
            else
            {
                fnSoloNumeros(e);
            }
        }

        private void cbTipoMoneda_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Soles disables the exchange rate and moves to origin; dollars and euros enable the
            // rate and focus it. Any other index changes neither. fnCalcularEnSoles runs in every
            // case.
            switch (cbTipoMoneda.SelectedIndex)
            {
                case (int)MONEDA.SOLES :
                    this.txtTipoCambio.Enabled = false;
                    this.cbProcedencia.Focus();
                    break;
                case (int)MONEDA.DOLARES :
                    this.txtTipoCambio.Enabled = true;
                    this.txtTipoCambio.Focus();
                    break;
                case (int)MONEDA.EUROS :
                    this.txtTipoCambio.Enabled = true;
                    this.txtTipoCambio.Focus();
                    break;
            }
            this.fnCalcularEnSoles();
        }
    }
}
