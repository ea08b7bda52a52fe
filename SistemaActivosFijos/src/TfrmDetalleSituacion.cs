/*
 * Shows the fixed assets of the main form's current period that have one situation kind, chosen at
 * construction, in a read-only grid with a row count. Load, refresh and the Update menu item all
 * pick one of two loaders by that kind. Each loader fetches a reader from the main form's business
 * object, copies it into a new DataTable, binds that table and restores the previously current row
 * index. The right-click menu opens an edit window registered in the main form's window slots,
 * reloads the grid, or deletes the row after confirmation. Period ID, permissions, the lock flag,
 * the window counter and the focus marker all live on the main form.
 */
namespace SistemaActivosFijos {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Drawing;
    using System.Windows.Forms;


    public class TfrmDetalleSituacion : Form {
        private IContainer components;

        private Panel panel1;

        public Label label2;

        public Label lblNroElementos;

        public Label label1;

        public Label lblTipoBusqueda;

        private DataGridView lvDetalle;

        private ImageList imageList1;

        private ContextMenuStrip mnupEdicion;

        private ToolStripMenuItem mnuEditar;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripMenuItem mnuActulizador;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripMenuItem mnuEliminar;

        /// <summary>
        /// Main form that supplies the business object, the current period ID, the permission and
        /// lock flags and the window menu slots. It is set only in the constructor.
        /// </summary>
        private frmMain frmPadre;

        /// <summary>
        /// Decides which loader runs. Any value other than SITUACION_NO_HABIDO is handled as
        /// habido.
        /// </summary>
        private TIPOSITUACION iTipoSituacion;

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TfrmDetalleSituacion));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblNroElementos = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTipoBusqueda = new System.Windows.Forms.Label();
            this.lvDetalle = new System.Windows.Forms.DataGridView();
            this.mnupEdicion = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActulizador = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvDetalle)).BeginInit();
            this.mnupEdicion.SuspendLayout();
            this.SuspendLayout();
            this.panel1.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblNroElementos);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblTipoBusqueda);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(673, 46);
            this.panel1.TabIndex = 8;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(5, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Nro Elementos : ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblNroElementos.AutoSize = true;
            this.lblNroElementos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNroElementos.ForeColor = System.Drawing.Color.White;
            this.lblNroElementos.Location = new System.Drawing.Point(106, 25);
            this.lblNroElementos.Name = "lblNroElementos";
            this.lblNroElementos.Size = new System.Drawing.Size(13, 13);
            this.lblNroElementos.TabIndex = 2;
            this.lblNroElementos.Text = "0";
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(5, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Tipo busqueda : ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTipoBusqueda.AutoSize = true;
            this.lblTipoBusqueda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoBusqueda.ForeColor = System.Drawing.Color.White;
            this.lblTipoBusqueda.Location = new System.Drawing.Point(107, 4);
            this.lblTipoBusqueda.Name = "lblTipoBusqueda";
            this.lblTipoBusqueda.Size = new System.Drawing.Size(76, 13);
            this.lblTipoBusqueda.TabIndex = 0;
            this.lblTipoBusqueda.Text = "TipoBusqueda";
            this.lvDetalle.AllowUserToAddRows = false;
            this.lvDetalle.AllowUserToDeleteRows = false;
            this.lvDetalle.Anchor = ((((System.Windows.Forms.AnchorStyles.Top |
                                        System.Windows.Forms.AnchorStyles.Bottom)
                                       | System.Windows.Forms.AnchorStyles.Left)
                                      | System.Windows.Forms.AnchorStyles.Right));
            this.lvDetalle.BackgroundColor = System.Drawing.SystemColors.Control;
            this.lvDetalle.ColumnHeadersHeightSizeMode =
                System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.
                    AutoSize;
            this.lvDetalle.ContextMenuStrip = this.mnupEdicion;
            dataGridViewCellStyle.Alignment =System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle.Font =     new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lvDetalle.DefaultCellStyle = dataGridViewCellStyle;
            this.lvDetalle.Location = new System.Drawing.Point(8, 53);
            this.lvDetalle.Margin = new System.Windows.Forms.Padding(15);
            this.lvDetalle.MultiSelect = false;
            this.lvDetalle.Name = "lvDetalle";
            this.lvDetalle.ReadOnly = true;
            this.lvDetalle.Size = new System.Drawing.Size(658, 306);
            this.lvDetalle.TabIndex = 7;
            this.lvDetalle.MouseDown +=
                new System.Windows.Forms.MouseEventHandler(
                    this.lvDetalle_MouseDown);
            this.lvDetalle.Enter += new System.EventHandler(this.lvDetalle_Enter);
            this.lvDetalle.Leave += new System.EventHandler(this.lvDetalle_Leave);
            this.mnupEdicion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                                                         this.mnuEditar,
                                                                                         this.toolStripSeparator2,
                                                                                         this.mnuActulizador,
                                                                                         this.toolStripSeparator1,
                                                                                         this.mnuEliminar
                                                                                     });
            this.mnupEdicion.Name = "mnupEdicion";
            this.mnupEdicion.Size = new System.Drawing.Size(134, 82);
            this.mnupEdicion.Opening +=
                new System.ComponentModel.CancelEventHandler(
                    this.mnupEdicion_Opening);
            this.mnuEditar.Image =
                ((System.Drawing.Image)
                 (SistemaActivosFijos.Properties.Resources.details));
            this.mnuEditar.Name = "mnuEditar";
            this.mnuEditar.Size = new System.Drawing.Size(133, 22);
            this.mnuEditar.Text = "Editar...";
            this.mnuEditar.Click += new System.EventHandler(this.mnuEditar_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(130, 6);
            this.mnuActulizador.Name = "mnuActulizador";
            this.mnuActulizador.Size = new System.Drawing.Size(133, 22);
            this.mnuActulizador.Text = "Actualizar";
            this.mnuActulizador.Click += new System.EventHandler(this.mnuActulizador_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(130, 6);
            this.mnuEliminar.Image =
                ((System.Drawing.Image)
                 (SistemaActivosFijos.Properties.Resources.delete));
            this.mnuEliminar.Name = "mnuEliminar";
            this.mnuEliminar.Size = new System.Drawing.Size(133, 22);
            this.mnuEliminar.Text = "Eliminar...";
            this.mnuEliminar.Click += new System.EventHandler(this.mnuEliminar_Click);
            this.imageList1.ImageStream =
                ((System.Windows.Forms.ImageListStreamer)
                 (resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "props.GIF");
            this.imageList1.Images.SetKeyName(1, "Copy.GIF");
            this.imageList1.Images.SetKeyName(2, "Cut.GIF");
            this.imageList1.Images.SetKeyName(3, "delete.GIF");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 367);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lvDetalle);
            this.Name = "TfrmDetalleSituacion";
            this.Text = "Detalle situacion";
            this.Load += new System.EventHandler(this.TfrmDetalleSituacion_Load);
            this.Enter +=new System.EventHandler(this.TfrmDetalleSituacion_Enter);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvDetalle)).EndInit();
            this.mnupEdicion.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The fields are stored after InitializeComponent, and no data is read until the Load
        /// event, by which time both frmPadre and iTipoSituacion are set.
        /// </summary>
        public TfrmDetalleSituacion(frmMain frmPadreX, TIPOSITUACION iTipoSituacionX) {
            this.InitializeComponent();
            this.frmPadre = frmPadreX;
            this.iTipoSituacion = iTipoSituacionX;
        }

        private void TfrmDetalleSituacion_Load(object sender, EventArgs e) {
            if (this.iTipoSituacion == TIPOSITUACION.SITUACION_NO_HABIDO) {
                this.lblTipoBusqueda.Text = "Activos con situacion no habido";
                this.fnLoadDetalleNoHabido();
            }
            else {
                this.lblTipoBusqueda.Text = "Activos con situacion habido";
                this.fnLoadDetalleHabido();
            }
            // These are grid settings, not data settings, so they stay in force when later reloads
            // rebind DataSource.
            this.lvDetalle.BorderStyle = BorderStyle.None;
            this.lvDetalle.SelectionMode =
                DataGridViewSelectionMode.FullRowSelect;
            this.lvDetalle.RowHeadersVisible = false;
            this.lvDetalle.AllowUserToResizeRows = false;
            this.lvDetalle.AllowUserToAddRows = false;
            this.lvDetalle.AllowUserToDeleteRows = false;
        }

        /// <summary>
        /// Makes the same choice as Load but leaves the heading text unchanged. The delete handler
        /// calls it, and the loader keeps the current row.
        /// </summary>
        public void fnRefrescar() {
            if (this.iTipoSituacion == TIPOSITUACION.SITUACION_NO_HABIDO) {
                this.fnLoadDetalleNoHabido();
            }
            else {
                this.fnLoadDetalleHabido();
            }
        }

        /// <summary>
        /// The current row index is remembered before rebinding. For example, if row 5 was current
        /// and the reload returns 8 rows, row 5 with its first cell becomes current again. If it
        /// returns 4 rows, the grid's default current cell stays.
        /// </summary>
        private void fnLoadDetalleNoHabido() {
            int rowIndex = 0;
            if (this.lvDetalle.RowCount > 0) {
                rowIndex = this.lvDetalle.CurrentCell.RowIndex;
            }
            DbDataReader dataReader =
                this.frmPadre.objNegocio.fnGetActivoPorSituacionNoHabido(
                    this.frmPadre.iCurrentPeriodoID);
            DataTable dataSource = new DataTable();
            // DataTable.Load reads the whole reader, so closing the reader after binding loses
            // nothing. The count label comes from the table, not from the grid.
            dataSource.Load(dataReader);
            this.lblNroElementos.Text = dataSource.Rows.Count.ToString();
            this.lvDetalle.DataSource = dataSource;
            dataReader.Close();
            // The bound check covers a shorter result. An empty result skips the restore entirely.
            if (this.lvDetalle.RowCount > 0 && rowIndex < this.lvDetalle.RowCount) {
                this.lvDetalle.CurrentCell = this.lvDetalle.Rows[rowIndex].Cells[0];
            }
        }

        /// <summary>
        /// Mirrors fnLoadDetalleNoHabido step by step and differs only in the query it calls.
        /// </summary>
        private void fnLoadDetalleHabido() {
            int rowIndex = 0;
            if (this.lvDetalle.RowCount > 0) {
                rowIndex = this.lvDetalle.CurrentCell.RowIndex;
            }
            DbDataReader dataReader =
                this.frmPadre.objNegocio.fnGetActivoPorSituacionHabido(
                    this.frmPadre.iCurrentPeriodoID);
            DataTable dataSource = new DataTable();
            dataSource.Load(dataReader);
            this.lblNroElementos.Text = dataSource.Rows.Count.ToString();
            this.lvDetalle.DataSource = dataSource;
            dataReader.Close();
            if (this.lvDetalle.RowCount > 0 && rowIndex < this.lvDetalle.RowCount) {
                this.lvDetalle.CurrentCell = this.lvDetalle.Rows[rowIndex].Cells[0];
            }
        }

        private void mnuEditar_Click(object sender, EventArgs e) {
            int id = 0;
            try {
                // A new slot is taken first, as every other opener does, so this window does not
                // overwrite the last opened window's slot.
                this.frmPadre.iMenuVentanaCount++;
                // Column 0 of the current row is read as the asset ID. A null cell or non-numeric
                // text throws into the catch, and the message then shows id still at 0.
                id =
                    Convert.ToInt32(
                        this.lvDetalle.CurrentRow.Cells[0].Value.ToString());
                TfrmNewActivo frmNewActivo = new TfrmNewActivo(id, false, "", "", 0, 0);
                frmNewActivo.FormClosed +=
                    this.frmPadre.fnGeneral_OnFormClosed;
                // The window's Tag and its menu item's Tag both hold the same slot number. That
                // number ties the window, its Windows-menu entry and its mnuMatriz entry together
                // for the main form's close and click handlers.
                frmNewActivo.Tag = this.frmPadre.iMenuVentanaCount;
                frmNewActivo.MdiParent = this.frmPadre;
                frmNewActivo.Show();
                // The window is maximized after Show, once it has been attached to the MDI parent.
                frmNewActivo.WindowState = FormWindowState.Maximized;
                this.frmPadre.mnuMatriz[this.frmPadre.
                                            iMenuVentanaCount].mnuSubMenu =
                    new ToolStripMenuItem("Editar Activo");
                this.frmPadre.windowsMenu.DropDownItems.Add(
                    this.frmPadre.mnuMatriz[this.frmPadre.
                                                iMenuVentanaCount].mnuSubMenu);
                this.frmPadre.mnuMatriz[this.frmPadre.
                                            iMenuVentanaCount].mnuSubMenu.Tag =
                    this.frmPadre.iMenuVentanaCount;
                this.frmPadre.mnuMatriz[this.frmPadre.
                                            iMenuVentanaCount].mnuSubMenu.
                    Click += this.frmPadre.fnGeneral_OnMenuVentanaClick;
                this.frmPadre.mnuMatriz[this.frmPadre.
                                            iMenuVentanaCount].ftmFormulario =
                    frmNewActivo;
                this.frmPadre.bNuevoActivoFijo = true;
            } catch (Exception) {
                MessageBox.Show("Error al convertir ID " + id +
                                " del activo fijo, informe a su administrador.");
            }
        }

        private void mnuActulizador_Click(object sender, EventArgs e) {
            if (this.iTipoSituacion == TIPOSITUACION.SITUACION_NO_HABIDO) {
                this.fnLoadDetalleNoHabido();
            }
            else {
                this.fnLoadDetalleHabido();
            }
        }

        private void mnuEliminar_Click(object sender, EventArgs e) {
            int idActivoFijo = 0;
            try {
                idActivoFijo =
                    Convert.ToInt32(this.lvDetalle.CurrentRow.Cells[0].Value
                                        .ToString());
                // An ID of zero or below skips the prompt. Button2 (No) is the default, so
                // pressing Enter does not delete.
                if (idActivoFijo > 0 &&
                    MessageBox.Show(this, "¿Desea eliminar el activo?",
                                    "Eliminar", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button2) ==
                    DialogResult.Yes) {
                    // The data layer returns 1 when the delete fails. The list and its count are
                    // reloaded either way, so they show what the database holds.
                    if (this.frmPadre.objNegocio.fnDeleteActivoFijo(idActivoFijo) != 0) {
                        MessageBox.Show(this, "No se pudo eliminar el activo fijo " + idActivoFijo + ".",
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Reloads with the same situation kind. The loader puts the cursor back at the
                    // same index, or leaves the grid's default when the list has shrunk past it.
                    this.fnRefrescar();
                }
            } catch (Exception ex) {
                // This catch covers both the conversion and the delete call, so the exception text
                // is appended to tell the two apart.
                MessageBox.Show("Error al convertir ID " + idActivoFijo +
                                " del activo fijo, informe a su administrador.\nError : " + ex.Message);
            }
        }

        /// <summary>
        /// Marks this window as the focused object on the main form and lets the main form refresh
        /// its enabled options for it.
        /// </summary>
        private void TfrmDetalleSituacion_Enter(object sender, EventArgs e) {
            this.frmPadre.iObjetoFocus = OBJETOFOCO.DETALLE_SITUACION;
            this.frmPadre.fnActualizarOpciones();
        }

        /// <summary>
        /// Selection colour follows focus: lavender-blue while the grid has focus.
        /// </summary>
        private void lvDetalle_Enter(object sender, EventArgs e) {
            this.lvDetalle.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 192, 255);
        }

        /// <summary>
        /// Grey once focus leaves, so the selected row stays visible but reads as inactive.
        /// </summary>
        private void lvDetalle_Leave(object sender, EventArgs e) {
            this.lvDetalle.DefaultCellStyle.SelectionBackColor = Color.FromArgb(220, 220, 220);
        }

        private void mnupEdicion_Opening(object sender,CancelEventArgs e) {
            // Delete is disabled when the user lacks delete permission or the period is locked; it
            // starts enabled at every opening, so it follows the current period and rights.
            this.mnuEliminar.Enabled = true;
            if (!this.frmPadre.bPermisoEliminarActivo) {
                this.mnuEliminar.Enabled = false;
            }
            if (this.frmPadre.bPeriodoBloqueado) {
                this.mnuEliminar.Enabled = false;
            }
        }

        /// <summary>
        /// A right-click on an unselected cell moves the selection and the current cell to that row
        /// before the context menu opens, so Edit and Delete act on the clicked row. A right-click
        /// on a header, on empty space or on a row that is already selected changes nothing.
        /// </summary>
        private void lvDetalle_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                DataGridView.HitTestInfo info = this.lvDetalle.HitTest(e.X, e.Y);
                if (info.Type == DataGridViewHitTestType.Cell && !this.lvDetalle.Rows[info.RowIndex].Selected) {
                    this.lvDetalle.ClearSelection();
                    this.lvDetalle.Rows[info.RowIndex].Selected = true;
                    this.lvDetalle.CurrentCell =
                        this.lvDetalle.Rows[info.RowIndex].Cells[0];
                }
            }
        }
    }

}
