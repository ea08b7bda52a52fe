/*
 * Runs the query text supplied by the caller through the parent form's business object, binds the
 * result to the grid, and lets the user apply one new cost centre, responsible employee, category
 * or purchase cost to every selected row at once. Each bulk change calls the business object once
 * per selected row with the asset ID from the first column and the parent's current user ID, then
 * reloads the grid once. The context-menu change items reuse the button handlers. Editing opens a
 * single asset as an MDI child of the parent and registers it in the parent's window menu.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    public partial class TfrmDetallePersonalizado : System.Windows.Forms.Form
    {
        /// <summary>
        /// Main form that provides the business object, the permission and blocked-period flags,
        /// the current user ID and the window-menu bookkeeping used below.
        /// </summary>
        private frmMain frmPadre;
        /// <summary>
        /// Passed unchanged to fnGetActivosPersonalizado on every reload, so refreshing re-runs the
        /// same query.
        /// </summary>
        private string sSentenciaSQL = "";

        /// <summary>
        /// No data is read here; the first query runs in the Load handler.
        /// </summary>
        public TfrmDetallePersonalizado(frmMain frmPadreX, string sSentenciaSQLX)
        {
            InitializeComponent();
            frmPadre = frmPadreX;
            sSentenciaSQL = sSentenciaSQLX;
        }

        /// <summary>
        /// The two flag checks are independent, so either one turns off all eight change commands;
        /// the Edit item is enabled or disabled separately each time the context menu opens.
        /// </summary>
        private void TfrmDetallePersonalizado_Load(object sender, System.EventArgs e)
        {
            this.lvDetalle.BorderStyle = BorderStyle.None;
            this.lvDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.lvDetalle.RowHeadersVisible = false;
            this.lvDetalle.AllowUserToResizeRows = false;
            this.lvDetalle.AllowUserToAddRows = false;
            this.lvDetalle.AllowUserToDeleteRows = false;
            fnLoadDetallePersonalizado();
            if (!frmPadre.bPermisoEditarActivo)
            {
                this.btnCambiarCentroCostos.Enabled = false;
                this.btnCambiarResponsable.Enabled = false;
                this.btnCambiarCategoria.Enabled = false;
                this.btnCambiarCosto.Enabled = false;
                this.mnuChangeCentroCostos.Enabled = false;
                this.mnuCambiarResponsable.Enabled = false;
                this.mnuCambiarCategoria.Enabled = false;
                this.mnuCambiarCostoActivo.Enabled = false;
            }
            if (frmPadre.bPeriodoBloqueado)
            {
                this.btnCambiarCentroCostos.Enabled = false;
                this.btnCambiarResponsable.Enabled = false;
                this.btnCambiarCategoria.Enabled = false;
                this.btnCambiarCosto.Enabled = false;
                this.mnuChangeCentroCostos.Enabled = false;
                this.mnuCambiarResponsable.Enabled = false;
                this.mnuCambiarCategoria.Enabled = false;
                this.mnuCambiarCostoActivo.Enabled = false;
            }
        }

        /// <summary>
        /// Remembers the current row index, rebinds the grid to a fresh DataTable and then restores
        /// that row if it still exists; for example, row 7 after a reload that returns 5 rows is
        /// not restored.
        /// </summary>
        private void fnLoadDetallePersonalizado()
        {
            int iPosicion = 0;
            if (lvDetalle.RowCount > 0)
            {
                iPosicion = lvDetalle.CurrentCell.RowIndex;
            }
            System.Data.Common.DbDataReader readerX = null;
            try
            {
                readerX = frmPadre.objNegocio.fnGetActivosPersonalizado(sSentenciaSQL);

                // DataTable.Load reads the whole result into memory, so the grid keeps its rows
                // after the reader is closed in finally.
                System.Data.DataTable tabla = new System.Data.DataTable();
                tabla.Load(readerX);

                lvDetalle.DataSource = tabla;

                lblNroElementos.Text = tabla.Rows.Count.ToString();
            }
            catch (Exception e)
            {
                // If the query or Load fails, the grid keeps its previous DataSource and the count
                // label is not updated.
                MessageBox.Show(this,"Se produjo una excepsion GRAVE al construir la consulta,\nPor favor informe al administrador de sistemas.\n" + "Error : " + e.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
            }
            finally
            {
                // The reader is closed also when Load or the binding throws, so the shared
                // connection is free for the next command.
                if (readerX != null)
                    readerX.Close();
            }
            // Restoring is skipped when the reload returns no rows or fewer rows than the saved
            // index.
            if (this.lvDetalle.RowCount > 0)
            {
                if (iPosicion < lvDetalle.RowCount)
                {
                    this.lvDetalle.CurrentCell = this.lvDetalle.Rows[iPosicion].Cells[0];
                }
            }
        }

        /// <summary>
        /// Public entry point that re-runs the stored query.
        /// </summary>
        public void fnRefrescar()
        {
            fnLoadDetallePersonalizado();
        }

        /// <summary>
        /// Does nothing when no rows are selected. The search dialog is opened with
        /// TIPOBUSQUEDACENTRO.SOLO_HOJAS, and its chosen code is applied only when it closes with
        /// OK. The dialog is disposed and focus returns to the grid whether or not it was accepted.
        /// </summary>
        private void btnCambiarCentroCostos_Click(object sender, System.EventArgs e) 
        {
            if (lvDetalle.SelectedRows.Count > 0)
            {
                TfrmBuscarCentroCosto fBuscarCentroCosto = new TfrmBuscarCentroCosto(frmPadre, "", TIPOBUSQUEDACENTRO.SOLO_HOJAS);
                if (fBuscarCentroCosto.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    int iCodigoCentroCosto;
                    iCodigoCentroCosto = fBuscarCentroCosto.iCodigoID;
                    int iRow;
                    // The count is read once, before any update is sent.
                    int iMax = lvDetalle.SelectedRows.Count;
                    for (int i = 0; i < iMax; i++)
                    {
                        iRow = lvDetalle.SelectedRows[i].Index;
                        frmPadre.objNegocio.fnChangeCentroCostoActivo(Convert.ToInt32(lvDetalle.Rows[iRow].Cells[0].Value), iCodigoCentroCosto, frmPadre.iCurrentUserID);
                    }
                    // Reloading only after the loop matters because rebinding the grid replaces
                    // its rows and clears SelectedRows.
                    fnLoadDetallePersonalizado();
                }
                fBuscarCentroCosto.Dispose();
                lvDetalle.Focus();
            }
        }

        /// <summary>
        /// Same flow as the cost-centre change, using the employee code chosen in
        /// TfrmBuscarEmpleado.
        /// </summary>
        private void btnCambiarResponsable_Click(object sender, System.EventArgs e) 
        {
            if (lvDetalle.SelectedRows.Count > 0)
            {
                TfrmBuscarEmpleado fBuscarEmpleado = new TfrmBuscarEmpleado(frmPadre);
                if (fBuscarEmpleado.ShowDialog() == DialogResult.OK)
                {
                    int iCodigoTrabajador;
                    iCodigoTrabajador = fBuscarEmpleado.iCodigoTrabajador;
                    
                    int iRow;
                    int iMax = lvDetalle.SelectedRows.Count;
                    for (int i = 0; i < iMax; i++)
                    {
                        iRow = lvDetalle.SelectedRows[i].Index;
                        frmPadre.objNegocio.fnChangeResponsable(Convert.ToInt32(lvDetalle.Rows[iRow].Cells[0].Value), iCodigoTrabajador, frmPadre.iCurrentUserID);
                    }
                    fnLoadDetallePersonalizado();
                }
                fBuscarEmpleado.Dispose();
                lvDetalle.Focus();
            }
        }

        /// <summary>
        /// Same flow, applying the category code chosen in TfrmBuscarCategoria to each selected
        /// asset.
        /// </summary>
        private void btnCambiarCategoria_Click(object sender, System.EventArgs e) 
        {
            if (lvDetalle.SelectedRows.Count > 0)
            {
                TfrmBuscarCategoria fBuscarCategoria = new TfrmBuscarCategoria(frmPadre);
                if (fBuscarCategoria.ShowDialog() == DialogResult.OK)
                {
                    int iCodigoCategoria;
                    iCodigoCategoria = fBuscarCategoria.iCodigoCategoria;

                    int iRow;
                    int iMax = lvDetalle.SelectedRows.Count;
                    for (int i = 0; i < iMax; i++)
                    {
                        iRow = lvDetalle.SelectedRows[i].Index;
                        frmPadre.objNegocio.fnChangeCategoria(Convert.ToInt32(lvDetalle.Rows[iRow].Cells[0].Value), iCodigoCategoria, frmPadre.iCurrentUserID);
                    }
                    fnLoadDetallePersonalizado();
                }
                fBuscarCategoria.Dispose();
                lvDetalle.Focus();
            }
        }

        /// <summary>
        /// Applies the single amount and currency type entered in the dialog to every selected
        /// asset; unlike the other change handlers, this one does not move focus back to the grid
        /// afterwards.
        /// </summary>
        private void btnCambiarCosto_Click(object sender, System.EventArgs e) 
        {
            if (lvDetalle.SelectedRows.Count > 0)
            {
                TfrmChangeCostoActivo fCambiarCosto = new TfrmChangeCostoActivo();
                if (fCambiarCosto.ShowDialog() == DialogResult.OK)
                {
                    double dCosto = fCambiarCosto.dCosto;
                    int iTipoMoneda = fCambiarCosto.iTipoMoneda;
                    int iRow;
                    int iMax = lvDetalle.SelectedRows.Count;
                    for (int i = 0; i < iMax; i++)
                    {
                        iRow = lvDetalle.SelectedRows[i].Index;
                        frmPadre.objNegocio.fnChangeCostoDeActivo(Convert.ToInt32(lvDetalle.Rows[iRow].Cells[0].Value), iTipoMoneda, dCosto, frmPadre.iCurrentUserID);
                    }
                    fnLoadDetallePersonalizado();
                }
                fCambiarCosto.Dispose();
            }
        }

        /// <summary>
        /// Tells the parent that this detail view has focus and has it refresh its options for that
        /// context.
        /// </summary>
        private void TfrmDetallePersonalizado_Enter(object sender, System.EventArgs e) 
        {
            frmPadre.iObjetoFocus = OBJETOFOCO.DETALLE_PERSONALIZADO;
            frmPadre.fnActualizarOpciones();
        }

        /// <summary>
        /// The selection is shown in a stronger colour while the grid has focus and in grey once
        /// focus leaves it.
        /// </summary>
        private void lvDetalle_Enter(object sender, System.EventArgs e) 
        {
            this.lvDetalle.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192,192,255);
        }

        private void lvDetalle_Leave(object sender, System.EventArgs e) 
        {
            this.lvDetalle.DefaultCellStyle.SelectionBackColor = Color.FromArgb(220, 220, 220); 
        }

        /// <summary>
        /// The menu items pass null for sender and event args, which the button handlers do not
        /// read.
        /// </summary>
        private void cambiarDeCentroCostosToolStripMenuItem_Click(object sender, System.EventArgs e) 
        {
            btnCambiarCentroCostos_Click(null, null);
        }

        private void cambiarDeResponsableToolStripMenuItem_Click(object sender, System.EventArgs e) 
        {
            btnCambiarResponsable_Click(null, null);
        }

        private void cambiarDeToolStripMenuItem_Click(object sender, System.EventArgs e) 
        {
            btnCambiarCategoria_Click(null, null);
        }

        private void actulizarCostoDeActivoToolStripMenuItem_Click(object sender, System.EventArgs e) 
        {
            btnCambiarCosto_Click(null, null);
        }

        /// <summary>
        /// Evaluated each time the menu opens: Edit is enabled only when exactly one row is
        /// selected and the period is not blocked.
        /// </summary>
        private void pmnuOpciones_Opening(object sender, CancelEventArgs e)
        {
            if (lvDetalle.SelectedRows.Count == 1)
            {
                if (frmPadre.bPeriodoBloqueado)
                {
                    this.mnuEditarActivo.Enabled = false;
                }
                else
                {
                    this.mnuEditarActivo.Enabled = true;
                }
            }
            else
            {
                this.mnuEditarActivo.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the asset from the current row's first column in a maximized TfrmNewActivo. The
        /// incremented iMenuVentanaCount is the shared key stored in the form's Tag, in the
        /// window-menu item's Tag and as the mnuMatriz index. The parent's fnGeneral_OnFormClosed
        /// and fnGeneral_OnMenuVentanaClick handlers use this key. Any exception in the block shows
        /// the conversion message, with ID 0 if the conversion itself failed.
        /// </summary>
        private void mnuEditarActivo_Click(object sender, EventArgs e)
        {
            int iActivoFijo = 0;
            try
            {
                frmPadre.iMenuVentanaCount++;
                // The cell value is turned into text and then parsed, so a null cell throws and
                // goes to the catch block.
                iActivoFijo = Convert.ToInt32(lvDetalle.CurrentRow.Cells[0].Value.ToString());
                TfrmNewActivo fNewActivo = new TfrmNewActivo(iActivoFijo, false, "", "", 0, 0);
                fNewActivo.FormClosed += new FormClosedEventHandler(frmPadre.fnGeneral_OnFormClosed);
                fNewActivo.Tag = frmPadre.iMenuVentanaCount;
                fNewActivo.MdiParent = frmPadre;
                fNewActivo.Show();
                fNewActivo.WindowState = FormWindowState.Maximized;
                // Stores the menu item and the form in the same mnuMatriz slot, keyed by the
                // count, so the parent can match one to the other.
                frmPadre.mnuMatriz[frmPadre.iMenuVentanaCount].mnuSubMenu = new System.Windows.Forms.ToolStripMenuItem("Editar Activo");
                frmPadre.windowsMenu.DropDownItems.Add(frmPadre.mnuMatriz[frmPadre.iMenuVentanaCount].mnuSubMenu);
                frmPadre.mnuMatriz[frmPadre.iMenuVentanaCount].mnuSubMenu.Tag = frmPadre.iMenuVentanaCount;
                frmPadre.mnuMatriz[frmPadre.iMenuVentanaCount].mnuSubMenu.Click += new EventHandler(frmPadre.fnGeneral_OnMenuVentanaClick);
                frmPadre.mnuMatriz[frmPadre.iMenuVentanaCount].ftmFormulario = fNewActivo;
                frmPadre.bNuevoActivoFijo = true;
            }
            catch (Exception)
            {
                MessageBox.Show("Error al convertir ID " + iActivoFijo.ToString() + " del activo fijo, informe a su administrador.");
            }
        }

    }
}
