/*
 * Handles what the user does in the main MDI window's four trees (cost centers, categories, views
 * and locations), which sit on a tab control. Each tree node keeps a struct in its Tag, and the
 * fnGet…FromNodo helpers unbox it or return a fallback that callers reject through its node type
 * or id. Double clicks and context-menu items open maximized MDI child windows. Each window is
 * numbered from the shared counter iMenuVentanaCount, stored in mnuMatriz and listed in
 * windowsMenu, and a flag records which kind was opened. Edits and deletes go through objNegocio
 * under iCurrentUserID and then reload the affected tree. bPeriodoBloqueado turns the property
 * dialogs read-only.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Principal;
using System.Security.Permissions;
using Microsoft.Reporting.WinForms;
using CoreFunctions;

namespace SistemaActivosFijos
{
    /// <summary>
    /// Clase que Representa el ventana principal.
    /// </summary>
    public partial class frmMain : Form
    {
        #region Metodos de Acceso

        /// <summary>
        /// Metodo que devuelve el nodo de localizacion seleccionado si se puede añadir
        /// una nueva localizacion debajo de el, o null en caso contrario.
        /// </summary>
        /// <returns></returns>
        public TreeNode fnPuedoAgregarLocalizacion()
        {
            // A location can take a new child only when the selected node is a NODO leaf; root,
            // deleted or untyped nodes and nodes that already have children yield null. With no
            // selection the helper returns its NULO fallback, so the test fails and
            // SelectedNode.Nodes is never read on a null node.
            if (fnGetTLocacionFromNodo(tvLocalizacion.SelectedNode).iTipoNodo == TIPOCENTROCOSTO.NODO)
            {
                if (tvLocalizacion.SelectedNode.Nodes.Count > 0)
                {
                    return null;
                }
                return tvLocalizacion.SelectedNode;
            }
            return null;
        }

        #endregion

        #region Metodos de Eventos del Menu

        /// <summary>
        /// Evento que agrega un nuevo centro de costos, este evento se lanza cuando
        /// el usuario hace click en el menu de agregar nuevo centro de costos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAgregarCentro_Click(object sender, EventArgs e)
        {
            // There is no node-type check here: the new cost center form receives whatever
            // cent_codigo the selected node carries, including the fallback's when the Tag cannot
            // be read.
            TCentroCosto pTCentroCosto = fnGetTCentroCostoFromNodo(tvCentroCosto.SelectedNode);
            // Each child window takes the next value of iMenuVentanaCount, and that number goes
            // into the form's Tag, the menu item's Tag and the mnuMatriz slot holding both. For
            // example, with the counter at 3, the form, the item and the slot all use 4.
            iMenuVentanaCount++;
            TfrmNewCentroCostos frmNewCentroCostos = new TfrmNewCentroCostos(pTCentroCosto.cent_codigo);
            frmNewCentroCostos.FormClosed += fnGeneral_OnFormClosed;
            frmNewCentroCostos.Tag = iMenuVentanaCount;
            frmNewCentroCostos.MdiParent = this;
            frmNewCentroCostos.Show();
            // WindowState is set after Show, so the child is first shown inside the MDI parent and
            // then maximized.
            frmNewCentroCostos.WindowState = FormWindowState.Maximized;
            mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Nuevo Centro de Costos");
            // Items are appended to windowsMenu, so the Windows menu lists child windows in the
            // order they were opened.
            this.windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += fnGeneral_OnMenuVentanaClick;
            // The slot keeps the form next to its menu item, so both can be found from the one
            // number carried in their Tags.
            mnuMatriz[iMenuVentanaCount].ftmFormulario = frmNewCentroCostos;
            bNuevoCentroCostos = true;
        }

        /// <summary>
        /// Evento que detecta cuando se hace doble click en un item de
        /// tvCentroCosto pero, que no sea raiz.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvCentroCosto_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The handler reads the tree's current selection rather than e.Node.
            TCentroCosto pTCentroCosto = fnGetTCentroCostoFromNodo(tvCentroCosto.SelectedNode);
            // A detail window opens only for a leaf cost center (NODO with no children) whose
            // bMostrado is still false, so the same center does not open a second detail window
            // while the flag is set.
            if ((pTCentroCosto.iTipoNodo == TIPOCENTROCOSTO.NODO) && (tvCentroCosto.SelectedNode.Nodes.Count == 0) && (pTCentroCosto.bMostrado == false))
            {
                TfrmDetalleCentroCosto frmDetalleCentroCosto = new TfrmDetalleCentroCosto(this, pTCentroCosto);
                iMenuVentanaCount++;
                frmDetalleCentroCosto.FormClosed += fnGeneral_OnFormClosed;
                frmDetalleCentroCosto.Tag = iMenuVentanaCount;
                frmDetalleCentroCosto.MdiParent = this;
                frmDetalleCentroCosto.Show();
                // The labels are filled after Show. FullPath joins the node texts from the root
                // down with the tree's PathSeparator and is lowercased here, so Sede\Almacen
                // becomes sede\almacen.
                frmDetalleCentroCosto.lblRutaCentroCostos.Text = tvCentroCosto.SelectedNode.FullPath.ToLower();
                frmDetalleCentroCosto.lblNombre.Text = pTCentroCosto.cent_desc.ToUpper();
                frmDetalleCentroCosto.WindowState = FormWindowState.Maximized;
                mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Detalle centro de costos - " + pTCentroCosto.cent_desc.ToUpper());
                this.windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
                mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
                mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += fnGeneral_OnMenuVentanaClick;
                mnuMatriz[iMenuVentanaCount].ftmFormulario = frmDetalleCentroCosto;
                // TCentroCosto is a struct (the fallback fills a local field by field without
                // new), so the unboxed value is a copy. Setting bMostrado alone would be lost, and
                // writing the copy back into Tag is what lets the next double click see it.
                pTCentroCosto.bMostrado = true;
                tvCentroCosto.SelectedNode.Tag = pTCentroCosto;
                bDetalleCentroCostos = true;
            }
            else
            {
                // The deleted-assets node opens a single window, guarded by
                // bDetalleActivoEliminados instead of by a node flag. Any other node, including a
                // cost center with children or one already shown, does nothing.
                if ((pTCentroCosto.iTipoNodo == TIPOCENTROCOSTO.ELIMINADOS) && (bDetalleActivoEliminados == false))
                {
                    TfrmDetalleEliminados frmDetallesEliminados = new TfrmDetalleEliminados(this);
                    iMenuVentanaCount++;
                    frmDetallesEliminados.FormClosed += fnGeneral_OnFormClosed;
                    frmDetallesEliminados.Tag = iMenuVentanaCount;
                    frmDetallesEliminados.MdiParent = this;
                    frmDetallesEliminados.Show();
                    frmDetallesEliminados.WindowState = FormWindowState.Maximized;
                    mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Detalle de activos eliminados");
                    this.windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
                    mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
                    mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += fnGeneral_OnMenuVentanaClick;
                    mnuMatriz[iMenuVentanaCount].ftmFormulario = frmDetallesEliminados;
                    bDetalleActivoEliminados = true;
                }
            }
        }

        /// <summary>
        /// Evento que detecta cuando se hace click en el menu de eliminar en el
        /// menu contextual, entonces ejecuta la funcion fnEliminarCentroCosto();
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuPEliminar_Click(object sender, EventArgs e)
        {
            fnEliminarCentroCosto();
        }

        /// <summary>
        /// Funcion que elimina el centro de costo seleccionado por el usuario.
        /// </summary>
        private void fnEliminarCentroCosto()
        {
            // Deletion is allowed only for leaf NODO cost centers. Selecting the root, the
            // deleted-assets node, a center with children or nothing at all makes the method
            // return silently.
            TCentroCosto pTCentroCosto = fnGetTCentroCostoFromNodo(tvCentroCosto.SelectedNode);
            if (pTCentroCosto.iTipoNodo == TIPOCENTROCOSTO.NODO && tvCentroCosto.SelectedNode.Nodes.Count == 0)
            {
                // A non-positive id, such as the fallback's 0, is reported as an invalid code
                // before any confirmation is asked.
                if (pTCentroCosto.centrocostoid > 0)
                {
                    // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter does
                    // not delete.
                    if (MessageBox.Show(this, "¿Desea eliminar el centro de costo?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // fnDeleteCentroCostos answers with a code: 1 means assets still depend on
                        // the center and 2 means the code was rejected. Any other value, for
                        // example 0, counts as success and reloads the tree, while 1 or 2 leave
                        // the tree untouched.
                        switch (objNegocio.fnDeleteCentroCostos(pTCentroCosto.centrocostoid, iCurrentUserID))
                        {
                            case 1:
                                MessageBox.Show(this, "ERROR el centro de costos tiene activos que dependen de el", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case 2:
                                MessageBox.Show(this, "Codigo de centro de costos no es correcto", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                // After a delete the tree is reloaded from the parent's code, the
                                // root's ("") selecting the root.
                                pTCentroCosto = fnGetTCentroCostoFromNodo(tvCentroCosto.SelectedNode.Parent);
                                // The parent is read before the reload replaces the nodes. Only a
                                // NODO or RAIZ parent triggers fnLoadCentroCostos; a top-level
                                // node has a null Parent, which yields NULO and leaves the tree as
                                // it was.
                                if (pTCentroCosto.iTipoNodo == TIPOCENTROCOSTO.NODO || pTCentroCosto.iTipoNodo == TIPOCENTROCOSTO.RAIZ)
                                {
                                    fnLoadCentroCostos(pTCentroCosto.cent_codigo);
                                }
                                break;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Error el codigo del centro de costos es no valido");
                }
            }
        }

        /// <summary>
        /// Evento que se lanza cuando se hace click en el menu agregar nuevo activo fijo.
        /// Este metodo crea una nueva ventana que sirve para agregar un nuevo
        /// activo fijo.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAgregarNuevoActivo_Click(object sender, EventArgs e)
        {
            // The same leaf-NODO rule as for deletion applies: a new asset can only be attached to
            // a cost center with no children.
            TCentroCosto pTCentroCosto = fnGetTCentroCostoFromNodo(tvCentroCosto.SelectedNode);
            if (pTCentroCosto.iTipoNodo == TIPOCENTROCOSTO.NODO && tvCentroCosto.SelectedNode.Nodes.Count == 0)
            {
                if (pTCentroCosto.centrocostoid > 0)
                {
                    iMenuVentanaCount++;
                    TfrmNewActivo frmNewActivo = new TfrmNewActivo(0, true, pTCentroCosto.cent_codigo, "", 0, 0);
                    frmNewActivo.FormClosed += fnGeneral_OnFormClosed;
                    frmNewActivo.Tag = iMenuVentanaCount;
                    frmNewActivo.MdiParent = this;
                    frmNewActivo.Show();
                    frmNewActivo.WindowState = FormWindowState.Maximized;
                    mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Nuevo activo");
                    this.windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
                    mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
                    mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += fnGeneral_OnMenuVentanaClick;
                    mnuMatriz[iMenuVentanaCount].ftmFormulario = frmNewActivo;
                    bNuevoActivoFijo = true;
                }
                else
                {
                    MessageBox.Show("Error el codigo del centro de costos es no valido");
                }
            }
        }

        /// <summary>
        /// Evento lanzado desde el menu de propiedades, toma el centro de costos
        /// seleccionado por el usuario y lo envia para su respectiva edicion.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuPPropiedades_Click(object sender, EventArgs e)
        {
            fnPropiedadesCentroCosto();
        }

        /// <summary>
        /// Evento que llama a la ventana de propiedades de centro de costos,
        /// tiene un envio de 2 parametros 1 la instancia de ventana principal y
        /// con el id del centro de costos.
        /// </summary>
        private void fnPropiedadesCentroCosto()
        {
            // This works on any node type, not only leaves; the only test is that the id is
            // positive.
            TCentroCosto pTCentroCosto = fnGetTCentroCostoFromNodo(tvCentroCosto.SelectedNode);
            if (pTCentroCosto.centrocostoid > 0)
            {
                TfrmPropiedadesCentroCosto frmPropiedadesCentroCosto = new TfrmPropiedadesCentroCosto(this, pTCentroCosto.centrocostoid);
                // The dialog is filled through its public controls after construction, so the text
                // boxes already show the current values when ShowDialog runs.
                frmPropiedadesCentroCosto.txtCodigo.Text = pTCentroCosto.centrocostoid.ToString();
                frmPropiedadesCentroCosto.txtCodEntidad.Text = pTCentroCosto.cent_codigo;
                frmPropiedadesCentroCosto.txtCodEntidadPadre.Text = pTCentroCosto.cent_codpadre;
                frmPropiedadesCentroCosto.txtDescripcion.Text = pTCentroCosto.cent_desc;
                // While the period is locked, the description cannot be edited and Aceptar is
                // disabled, so changes cannot be confirmed through that button.
                if (bPeriodoBloqueado)
                {
                    frmPropiedadesCentroCosto.txtDescripcion.ReadOnly = true;
                    frmPropiedadesCentroCosto.btnAceptar.Enabled = false;
                }
                if (frmPropiedadesCentroCosto.ShowDialog() == DialogResult.OK)
                {
                    // The new description and the id come from the dialog's sDescripcion and
                    // iCodigoCentroCostos, not from the node, and the update is recorded under
                    // iCurrentUserID.
                    objNegocio.fnUpdateDatosCentroCosto(frmPropiedadesCentroCosto.sDescripcion, frmPropiedadesCentroCosto.iCodigoCentroCostos, iCurrentUserID);
                    // The reload passes the edited center's own code, whereas deletion passes its
                    // parent's.
                    fnLoadCentroCostos(pTCentroCosto.cent_codigo);
                }
            }
            else
            {
                // Root nodes also fail the id test but are skipped without a message. Any other
                // failing node, including an empty selection that yields NULO, shows the error.
                if (pTCentroCosto.iTipoNodo != TIPOCENTROCOSTO.RAIZ)
                {
                    MessageBox.Show("Error el codigo del centro de costos es no valido");
                }
            }
        }

        /// <summary>
        /// Toma la localizacion seleccionada por el usuario y la envia
        /// para su respectiva edicion.
        /// </summary>
        private void fnPropiedadesLocalizacion()
        {
            // Location editing follows fnPropiedadesCentroCosto and reuses the cost center
            // properties dialog, fed with the location's id, codes and description.
            TLocacion pTLocacion = fnGetTLocacionFromNodo(tvLocalizacion.SelectedNode);
            if (pTLocacion.locacionid > 0)
            {
                TfrmPropiedadesCentroCosto frmPropiedadesCentroCosto = new TfrmPropiedadesCentroCosto(this, pTLocacion.locacionid);
                frmPropiedadesCentroCosto.txtCodigo.Text = pTLocacion.locacionid.ToString();
                frmPropiedadesCentroCosto.txtCodEntidad.Text = pTLocacion.cent_codigo;
                frmPropiedadesCentroCosto.txtCodEntidadPadre.Text = pTLocacion.cent_codpadre;
                frmPropiedadesCentroCosto.txtDescripcion.Text = pTLocacion.cent_desc;
                if (bPeriodoBloqueado)
                {
                    frmPropiedadesCentroCosto.txtDescripcion.ReadOnly = true;
                    frmPropiedadesCentroCosto.btnAceptar.Enabled = false;
                }
                if (frmPropiedadesCentroCosto.ShowDialog() == DialogResult.OK)
                {
                    // The id for the location update is read from the dialog's iCodigoCentroCostos
                    // property, the same property used for cost centers, and the location tree is
                    // then reloaded from the edited location's code.
                    objNegocio.fnUpdateDatosLocalizacion(frmPropiedadesCentroCosto.sDescripcion, frmPropiedadesCentroCosto.iCodigoCentroCostos, iCurrentUserID);
                    fnLoadLocacion(pTLocacion.cent_codigo);
                }
                // Dispose runs whether or not the user confirmed, after the dialog's values have
                // been read.
                frmPropiedadesCentroCosto.Dispose();
            }
            else
            {
                if (pTLocacion.iTipoNodo != TIPOCENTROCOSTO.RAIZ)
                {
                    MessageBox.Show("Error el codigo de la localizacion no es valido");
                }
            }
        }

        /// <summary>
        /// Evento interno que es lanzado cuando el indice de TabControl cambia, basicamente
        /// cuenta el indice que esta seleccionado y de acuerdo a ello enfoca el objeto
        /// TreeView que se encuentra debajo.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab order is fixed: 0 cost centers, 1 categories, 2 views, 3 locations. Any
            // other index leaves iObjetoFocus as it was.
            switch (this.tabControl1.SelectedIndex)
            {
                case 0:
                    iObjetoFocus = OBJETOFOCO.CENTROCOSTO;
                    tvCentroCosto.Focus();
                    break;
                case 1:
                    iObjetoFocus = OBJETOFOCO.CATEGORIA;
                    tvCategoria.Focus();
                    break;
                case 2:
                    iObjetoFocus = OBJETOFOCO.VISTA;
                    tvVista.Focus();
                    break;
                case 3:
                    iObjetoFocus = OBJETOFOCO.LOCALIZACION;
                    tvLocalizacion.Focus();
                    break;
            }
            // This runs for every index, so the options are refreshed for whichever tree is now
            // recorded in iObjetoFocus.
            fnActualizarOpciones();
        }

        #endregion

        #region Metodos de Acceso

        /// <summary>
        /// Funcion que devuelve el centro de costos que corresponde al nodo
        /// usado como parametro.
        /// </summary>
        /// <param name="Nodo">Nodo del cual queremos obtener el centro de costos.</param>
        /// <returns>Devuelte el centro de costos que corresponde con el nodo.</returns>
        public TCentroCosto fnGetTCentroCostoFromNodo(TreeNode Nodo)
        {
            // The cast unboxes Tag. A null node or null Tag throws NullReferenceException and a
            // Tag of another type throws InvalidCastException, and both land in the catch.
            try
            {
                return (TCentroCosto)Nodo.Tag;
            }
            catch (Exception)
            {
                // The fallback has id 0, empty strings and type NULO. Callers test iTipoNodo or
                // centrocostoid, so an unreadable node fails their checks instead of raising an
                // error.
                TCentroCosto CentroCosto;
                CentroCosto.centrocostoid = 0;
                CentroCosto.bMostrado = false;
                CentroCosto.cent_ano = "";
                CentroCosto.cent_codigo = "";
                CentroCosto.cent_codpadre = "";
                CentroCosto.cent_desc = "";
                CentroCosto.iIconoA = 0;
                CentroCosto.iIconoB = 0;
                CentroCosto.iTipoNodo = TIPOCENTROCOSTO.NULO;
                CentroCosto.periodoid = 0;
                return CentroCosto;
            }
        }

        /// <summary>
        /// Funcion que devuelve la localizacion que corresponde al nodo
        /// usado como parametro.
        /// </summary>
        /// <param name="Nodo">Nodo del cual queremos obtener la localizacion.</param>
        /// <returns>Devuelve la localizacion que corresponde con el nodo.</returns>
        public TLocacion fnGetTLocacionFromNodo(TreeNode Nodo)
        {
            try
            {
                // This uses the same unboxing and silent fallback as fnGetTCentroCostoFromNodo,
                // with locacionid set to 0.
                return (TLocacion)Nodo.Tag;
            }
            catch (Exception)
            {
                TLocacion pLocacion;
                pLocacion.locacionid = 0;
                pLocacion.bMostrado = false;
                pLocacion.cent_ano = "";
                pLocacion.cent_codigo = "";
                pLocacion.cent_codpadre = "";
                pLocacion.cent_desc = "";
                pLocacion.iIconoA = 0;
                pLocacion.iIconoB = 0;
                pLocacion.iTipoNodo = TIPOCENTROCOSTO.NULO;
                pLocacion.periodoid = 0;
                return pLocacion;
            }
        }

        #endregion

        /// <summary>
        /// A right click first selects the node under the pointer, so menu actions that read
        /// SelectedNode act on the clicked node. On empty space GetNodeAt returns null, the
        /// selection is cleared and no menu appears.
        /// </summary>
        private void tvCategoria_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tvCategoria.SelectedNode = tvCategoria.GetNodeAt(e.X, e.Y);

                if (tvCategoria.SelectedNode != null)
                {                    
                    // e.Location is in tvCategoria's client coordinates, which matches showing the
                    // menu relative to the tree.
                    pmnuCategoria.Show(tvCategoria, e.Location);
                }
            }
        }

        private void mnuNuevaCategoria_Click(object sender, EventArgs e)
        {
            // Nothing prevents several new category windows from being open at once; each one gets
            // its own counter value and slot.
            iMenuVentanaCount++;

            TfrmNewCategoria frmNewCategoria = new TfrmNewCategoria(this);
            frmNewCategoria.FormClosed += fnGeneral_OnFormClosed;
            frmNewCategoria.Tag = iMenuVentanaCount;
            frmNewCategoria.MdiParent = this;
            frmNewCategoria.Show();
            frmNewCategoria.WindowState = FormWindowState.Maximized;            
            mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Nueva Categoria");
            this.windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += fnGeneral_OnMenuVentanaClick;
            mnuMatriz[iMenuVentanaCount].ftmFormulario = frmNewCategoria;
            // bNuevoCategoria is set every time, even when an earlier new category window is
            // already open.
            bNuevoCategoria = true;
        }

        private void pmnuCategoria_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Deleting needs both the edit and the delete permission; if either is missing, the
            // delete item is disabled.
            if (!bPermisoNuevoCategoria) mnuNuevaCategoria.Enabled = false;
            if (!bPermisoEditarCategoria || !bPermisoEliminarCategoria) eliminarCategoriaToolStripMenuItem.Enabled = false;

            // A locked period disables both items regardless of permissions. This handler only
            // ever sets Enabled to false.
            if (bPeriodoBloqueado)
            {
                mnuNuevaCategoria.Enabled = false;                
                eliminarCategoriaToolStripMenuItem.Enabled = false;
            }            
        }

        #region Metodos para el manejo de Categorias

        public TCategoria fnGetCategoriaFromNode(TreeNode Nodo)
        {
            try
            {
                // Unlike the cost center helper, a failed unboxing here also shows an error box.
                // It then returns a category with id 0 and empty texts.
                return (TCategoria)Nodo.Tag;
            }
            catch
            {
                TCategoria SCategoria;
                SCategoria.categoriaid = 0;
                SCategoria.nombre = "";
                SCategoria.descripcion = "";
                SCategoria.periodoid = 0;
                MessageBox.Show("Error en funcion: fnGetCategoriaFormNode() Error al convertir nodo a categoria.");
                return SCategoria;
            }
        }

        #endregion

        private void mnuPropiedades_Click(object sender, EventArgs e)
        {
            fnPropiedadesCategoria();
        }

        private void fnPropiedadesCategoria()
        {
            // There is no selection check: with nothing selected the helper shows its error and
            // the dialog opens for category id 0.
            TCategoria SCategoria = fnGetCategoriaFromNode(tvCategoria.SelectedNode);
            TfrmPropiedadesCategoria frmPropiedadesCategoria = new TfrmPropiedadesCategoria(this, SCategoria.categoriaid);
            frmPropiedadesCategoria.txtCodigo.Text = SCategoria.categoriaid.ToString();
            frmPropiedadesCategoria.txtNombre.Text = SCategoria.nombre;
            frmPropiedadesCategoria.txtDescripcion.Text = SCategoria.descripcion;


            // A locked period makes name and description read-only and disables Aceptar.
            if (bPeriodoBloqueado)
            {
                frmPropiedadesCategoria.txtNombre.ReadOnly = true;
                frmPropiedadesCategoria.txtDescripcion.ReadOnly = true;
                frmPropiedadesCategoria.btnAceptar.Enabled = false;
            }

            if (frmPropiedadesCategoria.ShowDialog() == DialogResult.OK)
            {
                // The values come back through the dialog's sNombre, sDescripcion and
                // iCodigoCategoria, and the whole category tree is then reloaded.
                objNegocio.fnUpdateCategoria(frmPropiedadesCategoria.sNombre, frmPropiedadesCategoria.sDescripcion, frmPropiedadesCategoria.iCodigoCategoria, iCurrentUserID);
                fnLoadCategorias();
            }
        }

        private void eliminarCategoriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fnEliminarCategoria();
        }

        private void fnEliminarCategoria()
        {
            // A null selection skips both the confirmation and the call to the business layer.
            if (tvCategoria.SelectedNode != null)
            {
                TCategoria SCategoria = fnGetCategoriaFromNode(tvCategoria.SelectedNode);
                if (MessageBox.Show(this, "¿Desea eliminar la categoria?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // A result of 1 means the category could not be deleted, as the message says,
                    // because of related assets. Any other value reloads the category tree.
                    if (objNegocio.fnDeleteCategoria(SCategoria.categoriaid, iCurrentUserID) == 1)
                    {
                        MessageBox.Show(this, "No se pudo eliminar la categoria.\n\nEl error puede deberse a que la categoria\ncontiene activos fijos relacionados a el,\nelimine esta relacion y vuelva a intentarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    fnLoadCategorias();
                }
            }
        }

        private void tvCategoria_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A detail window opens on every double click of a selected node; no flag stops the
            // same category from being opened twice.
            if (tvCategoria.SelectedNode != null)
            {
                TCategoria SCategoria = fnGetCategoriaFromNode(tvCategoria.SelectedNode);
                TfrmDetalleCategoria frmDetalleCategoria = new TfrmDetalleCategoria(this, SCategoria);
                iMenuVentanaCount++;
                frmDetalleCategoria.FormClosed += fnGeneral_OnFormClosed;
                frmDetalleCategoria.Tag = iMenuVentanaCount;
                frmDetalleCategoria.MdiParent = this;
                frmDetalleCategoria.Show();
                frmDetalleCategoria.lblNombreCategoria.Text = SCategoria.nombre;
                frmDetalleCategoria.WindowState = FormWindowState.Maximized;
                mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Detalle categoria - " + SCategoria.nombre.ToUpper());
                this.windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
                mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
                mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += fnGeneral_OnMenuVentanaClick;
                mnuMatriz[iMenuVentanaCount].ftmFormulario = frmDetalleCategoria;
                bDetalleCategoria = true;
            }
        }

        #region Metodos para el manejo de Vista del Usuario

        private void tvVista_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (tvVista.SelectedNode != null)
            {
                // Each view node's TVista carries iTipoVista, which chooses the action. For
                // employee data nodes it also carries the worker boxed in DataX.
                TVista pVista = fnGetVistaFromNode(tvVista.SelectedNode);
                switch (pVista.iTipoVista)
                {
                    case TIPOVISTA.EMPLEADO_DATA:
                        // EMPLEADO_DATA nodes are expected to box a TTrabajador in DataX, and its
                        // trabajadorid identifies the employee for the detail window.
                        TTrabajador pTTrabajador = (TTrabajador)pVista.DataX;
                        TfrmDetalleEmpleado frmDetalleEmpleado = new TfrmDetalleEmpleado(this, pTTrabajador.trabajadorid);
                        iMenuVentanaCount++;
                        frmDetalleEmpleado.FormClosed += fnGeneral_OnFormClosed;
                        frmDetalleEmpleado.Tag = iMenuVentanaCount;
                        frmDetalleEmpleado.MdiParent = this;
                        frmDetalleEmpleado.Show();
                        // The label and the menu text show the name as SURNAMES, NAMES in upper
                        // case.
                        frmDetalleEmpleado.lblEmpleado.Text = pTTrabajador.trab_apellidos.ToUpper() + ", " + pTTrabajador.trab_nombres.ToUpper();
                        frmDetalleEmpleado.WindowState = FormWindowState.Maximized;
                        mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Detalle empleado - " + pTTrabajador.trab_apellidos.ToUpper() + ", " + pTTrabajador.trab_nombres.ToUpper());
                        this.windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
                        mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
                        mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += fnGeneral_OnMenuVentanaClick;
                        mnuMatriz[iMenuVentanaCount].ftmFormulario = frmDetalleEmpleado;
                        bDetalleEmpleado = true;
                        break;
                    case TIPOVISTA.GARANTIA_ITEM_SINEXPIRAR:
                        // Both warranty views go through one window builder, which differs only in
                        // the type passed and the caption.
                        fnDetallesActivosGarantia(TIPOGARANTIA.GARANTIA_ITEM_SINEXPIRAR);
                        break;
                    case TIPOVISTA.GARANTIA_ITEM_EXPIRADO:
                        fnDetallesActivosGarantia(TIPOGARANTIA.GARANTIA_ITEM_EXPIRADO);
                        break;
                    case TIPOVISTA.SITUACION_NOHABIDO:
                        // Both situation views go through fnDetalleActivoSituacion, which differs
                        // only in the type passed and the caption.
                        fnDetalleActivoSituacion(TIPOSITUACION.SITUACION_NO_HABIDO);
                        break;
                    case TIPOVISTA.SITUACION_HABIDO:
                        fnDetalleActivoSituacion(TIPOSITUACION.SITUACION_HABIDO);
                        break;
                    case TIPOVISTA.FILTRAR_PERSONALIZADO:
                        // Both custom filters share bDetallePersonalizado, so while it is set
                        // neither filter dialog opens.
                        if (bDetallePersonalizado == false)
                        {
                            fnShowFiltroPersonalizado();
                        }
                        break;
                    case TIPOVISTA.FILTRAR_PERSONALIZADO2:
                        if (bDetallePersonalizado == false)
                        {
                            fnShowFiltroPersonalizadoGenerico();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// This registers an already built personalized-result window like the other child windows
        /// and sets bDetallePersonalizado, the flag checked before either filter dialog opens.
        /// </summary>
        private void fnShowDetallePersonalizado(TfrmDetallePersonalizado frmDetallePersonalizado)
        {
            iMenuVentanaCount++;
            frmDetallePersonalizado.FormClosed += fnGeneral_OnFormClosed;
            frmDetallePersonalizado.Tag = iMenuVentanaCount;
            frmDetallePersonalizado.MdiParent = this;
            frmDetallePersonalizado.Show();
            frmDetallePersonalizado.WindowState = FormWindowState.Maximized;
            mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Detalle de Activos Personalizado");
            this.windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += fnGeneral_OnMenuVentanaClick;
            mnuMatriz[iMenuVentanaCount].ftmFormulario = frmDetallePersonalizado;
            bDetallePersonalizado = true;
        }

        private void fnShowFiltroPersonalizado()
        {
            // The search dialog is modal. Only OK builds a result window, from the query text it
            // produced with surrounding whitespace trimmed.
            TfrmBuscarActivo1 pFrmBuscarActivo = new TfrmBuscarActivo1(this, true);
            if (pFrmBuscarActivo.ShowDialog() == DialogResult.OK)
            {
                TfrmDetallePersonalizado frmDetallePersonalizado = new TfrmDetallePersonalizado(this, pFrmBuscarActivo.sSentenciaSQL.Trim());
                fnShowDetallePersonalizado(frmDetallePersonalizado);
            }
            // The dialog is disposed on both OK and cancel, after sSentenciaSQL has been read.
            pFrmBuscarActivo.Dispose();
        }

        private void fnShowFiltroPersonalizadoGenerico()
        {
            TfrmBuscarActivo2 frmBuscarActivo2 = new TfrmBuscarActivo2(this);
            if (frmBuscarActivo2.ShowDialog() == DialogResult.OK)
            {
                // The generic query text is shown in a modal TfrmDebuger before the result window
                // opens, and unlike the first filter it is passed untrimmed.
                String pGenericSQL = frmBuscarActivo2.sSentenciaSQL;
                fnShowDebuger(pGenericSQL);
                TfrmDetallePersonalizado frmDetallePersonalizado = new TfrmDetallePersonalizado(this, pGenericSQL);
                fnShowDetallePersonalizado(frmDetallePersonalizado);
            }
            frmBuscarActivo2.Dispose();
        }

        public void fnShowDebuger(String sTexto)
        {
            // The given text is shown modally and the window is disposed as soon as it closes.
            TfrmDebuger frmDebuger = new TfrmDebuger(sTexto);
            frmDebuger.ShowDialog();
            frmDebuger.Dispose();
        }

        private void fnDetalleActivoSituacion(TIPOSITUACION TipoSituacionX)
        {
            // Each call opens a new window; nothing here checks bDetalleSituacion before opening.
            TfrmDetalleSituacion frmDetalleSituacion = new TfrmDetalleSituacion(this, TipoSituacionX);
            iMenuVentanaCount++;
            frmDetalleSituacion.FormClosed += fnGeneral_OnFormClosed;
            frmDetalleSituacion.Tag = iMenuVentanaCount;
            frmDetalleSituacion.MdiParent = this;
            frmDetalleSituacion.Show();
            frmDetalleSituacion.WindowState = FormWindowState.Maximized;
            // Any value other than SITUACION_HABIDO gets the No Habido caption.
            if (TipoSituacionX == TIPOSITUACION.SITUACION_HABIDO)
            {
                mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Detalle situacion - Habido");
            }
            else
            {
                mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Detalle situacion - No Habido");
            }
            this.windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += fnGeneral_OnMenuVentanaClick;
            mnuMatriz[iMenuVentanaCount].ftmFormulario = frmDetalleSituacion;
            bDetalleSituacion = true;
        }

        private void fnDetallesActivosGarantia(TIPOGARANTIA TipoGarantiaX)
        {
            // Each call opens a new window; no flag is checked before opening.
            TfrmDetalleGarantia frmDetalleGarantia = new TfrmDetalleGarantia(this, TipoGarantiaX);
            iMenuVentanaCount++;
            frmDetalleGarantia.FormClosed += fnGeneral_OnFormClosed;
            frmDetalleGarantia.Tag = iMenuVentanaCount;
            frmDetalleGarantia.MdiParent = this;
            frmDetalleGarantia.Show();
            frmDetalleGarantia.WindowState = FormWindowState.Maximized;
            // Any value other than GARANTIA_ITEM_EXPIRADO gets the Sin Expirar caption.
            if (TipoGarantiaX == TIPOGARANTIA.GARANTIA_ITEM_EXPIRADO)
            {
                mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Detalle garantia - Expirado");
            }
            else
            {
                mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Detalle garantia - Sin Expirar");
            }
            this.windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += fnGeneral_OnMenuVentanaClick;
            mnuMatriz[iMenuVentanaCount].ftmFormulario = frmDetalleGarantia;
            // bDetalleGarantiaSinExpirar is set for both warranty types.
            bDetalleGarantiaSinExpirar = true;
        }

        /// <summary>
        /// Metodo que retorna una estructura del tipo vista, a traves un nodo que recibe
        /// como parametro.
        /// </summary>
        /// <param name="Nodo">Nodo que servira de fuente para extraer infomacion del tipo vista.</param>
        /// <returns>Retorna una estructura vista.</returns>
        private TVista fnGetVistaFromNode(TreeNode Nodo)
        {
            // When unboxing fails, an error box is shown and VISTA_NULA with a null DataX is
            // returned. No case in the callers' switches matches that type, so nothing further
            // happens.
            try
            {
                return (TVista)Nodo.Tag;
            }
            catch
            {
                TVista pTVista;
                pTVista.iTipoVista = TIPOVISTA.VISTA_NULA;
                pTVista.DataX = null;
                MessageBox.Show("Error en funcion: fnGetVistaFromNode() Error al convertir nodo a vista.");
                return pTVista;
            }
        }

        #endregion

        private void tvVista_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // As in the category tree, a right click moves the selection to the node under the
                // pointer before any menu is chosen.
                tvVista.SelectedNode = tvVista.GetNodeAt(e.X, e.Y);

                if (tvVista.SelectedNode != null)
                {
                    TVista pVista = fnGetVistaFromNode(tvVista.SelectedNode);
                    switch (pVista.iTipoVista)
                    {
                        // Employee title and employee data nodes share the employee menu; other
                        // view nodes get no menu.
                        case TIPOVISTA.EMPLEADO_TITLE:                            
                        case TIPOVISTA.EMPLEADO_DATA:                            
                            pmnuEmpleado.Show(tvVista, e.Location);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void mnuNuevoEmpleado_Click(object sender, EventArgs e)
        {
            fnLlamarNuevoTrabajador();
        }

        private void mnuEliminarEmpleado_Click(object sender, EventArgs e)
        {
            fnEliminarEmpleado();
        }

        private void fnEliminarEmpleado()
        {
            // A null selection makes the method do nothing.
            if (tvVista.SelectedNode != null)
            {
                TVista pTVista = fnGetVistaFromNode(tvVista.SelectedNode);
                // Only EMPLEADO_DATA nodes can be deleted. An employee title node, which also
                // opens this menu, matches no case and nothing happens.
                switch (pTVista.iTipoVista)
                {
                    case TIPOVISTA.EMPLEADO_DATA:
                        if (MessageBox.Show(this, "¿Desea eliminar el empleado?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            TTrabajador pTTrabajador = (TTrabajador)pTVista.DataX;
                            // A result of 1 means linked assets block the delete. Any other value
                            // reloads the view tree through fnLoadVista.
                            if (objNegocio.fnDeleteTrabajador(pTTrabajador.trabajadorid) == 1)
                            {
                                MessageBox.Show(this, "No se pudo eliminar el trabajador.\n\nEl error puede deberse a que el trabajador\ncontiene activos fijos relacionados a el,\nelimine esta relacion y vuelva a intentarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            else
                            {
                                fnLoadVista();
                            }
                        }
                        break;
                }
            }
        }

        private void mnuPropiedadesEmpleado_Click(object sender, EventArgs e)
        {
            // Employee properties are handled by fnPropiedadesEmpleado; this handler only forwards
            // the click.
            fnPropiedadesEmpleado();
        }
    }
}
