/*
 * Lists the fixed assets whose warranty has expired, or has not yet expired, for the parent
 * window's current period, as chosen by the TIPOGARANTIA given to the constructor. Load, the
 * Actualizar menu item and fnRefrescar all go through the same two loaders. Each loader takes a
 * DbDataReader from the parent's objNegocio, copies it into a DataTable, binds that table to the
 * grid and closes the reader. The context menu opens the asset in column 0 of the current row for
 * editing, deletes it after confirmation, or reloads the list. Shared state lives on frmMain: the
 * window counter, the window-menu array, the focus marker and the permission and lock flags.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    public class TfrmDetalleGarantia : System.Windows.Forms.Form
	{
        /// <summary>
        /// Owner window whose business object, current period, window-menu bookkeeping and flags
        /// every handler reads; the constructor stores it without a check, so it must not be null.
        /// </summary>
        private frmMain frmPadre;
        /// <summary>
        /// Chooses which of the two queries runs; it is set once and never changes, so every reload
        /// repeats the same query.
        /// </summary>
        private TIPOGARANTIA iTipoGarantia;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblNroElementos;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblTipoBusqueda;
        private System.Windows.Forms.DataGridView lvDetalle;
        private System.Windows.Forms.ContextMenuStrip mnupEdicion;
        private System.Windows.Forms.ToolStripMenuItem mnuEditar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuActulizador;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuEliminar;
        private System.Windows.Forms.ImageList imageList1;

        /// <summary>
        /// InitializeComponent runs first, so the grid and menus exist before the fields are
        /// stored; the Load event comes later and sees both fields set.
        /// </summary>
        public TfrmDetalleGarantia(frmMain frmPadreX, TIPOGARANTIA iTipoGarantiaX)
		{
			InitializeComponent ();
            this.frmPadre = frmPadreX;
            this.iTipoGarantia = iTipoGarantiaX;
		}

        /// <summary>
        /// The grid options are applied after the first bind; only the caption depends on the
        /// warranty type, while the data path matches fnRefrescar.
        /// </summary>
        private void TfrmDetalleGarantia_Load(object sender, System.EventArgs e)
        {
            if (this.iTipoGarantia == TIPOGARANTIA.GARANTIA_ITEM_EXPIRADO)
            {
                this.lblTipoBusqueda.Text = "Activos con garantia expirada";
                this.fnLoadDetalleExpirado ();
            }
            else
            {
                this.lblTipoBusqueda.Text = "Activos con garantia aun sin expirar";
                this.fnLoadDetalleSinExpirar ();
            }

            this.lvDetalle.BorderStyle = BorderStyle.None;
            this.lvDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.lvDetalle.RowHeadersVisible = false;
            this.lvDetalle.AllowUserToResizeRows = false;
            this.lvDetalle.AllowUserToAddRows = false;
            this.lvDetalle.AllowUserToDeleteRows = false;
         }

        /// <summary>
        /// Public reload with the same branching as Load, minus the caption; mnuEliminar_Click
        /// calls it after a delete attempt.
        /// </summary>
        public void fnRefrescar ()
        {
            if (this.iTipoGarantia == TIPOGARANTIA.GARANTIA_ITEM_EXPIRADO)
                this.fnLoadDetalleExpirado ();
            else
                this.fnLoadDetalleSinExpirar ();
        }

        /// <summary>
        /// Keeps the cursor position across a reload by row index, not by asset ID. Example: with
        /// row 5 current, a reload returning 10 rows puts the cursor back on row 5, while a reload
        /// returning 3 rows fails the range check and leaves the position the binding chose.
        /// </summary>
        private void fnLoadDetalleSinExpirar ()
        {
            int iRowIndex = 0;

            if (this.lvDetalle.RowCount > 0)
                iRowIndex = this.lvDetalle.CurrentCell.RowIndex;

            // The reader is fetched before the try, so only a reader that was actually obtained is
            // closed in the finally.
            System.Data.Common.DbDataReader drDatos = frmPadre.objNegocio.fnGetActivoPorGarantiaSinExpirar (frmPadre.iCurrentPeriodoID);

            DataTable dtDatos = new DataTable ();
            try
            {
                dtDatos.Load (drDatos);

                this.lblNroElementos.Text = dtDatos.Rows.Count.ToString();
                this.lvDetalle.DataSource = dtDatos;
            }
            finally
            {
                // The reader is closed also when Load or the binding throws, so the shared
                // connection is free for the next command.
                drDatos.Close();
            }

            // After a delete, the same index can land on a different asset, because the rows below
            // it move up by one.
            if (this.lvDetalle.RowCount > 0 && iRowIndex < this.lvDetalle.RowCount)
                this.lvDetalle.CurrentCell = this.lvDetalle.Rows[iRowIndex].Cells[0];
        }

        /// <summary>
        /// Same save, bind and restore sequence as fnLoadDetalleSinExpirar, using the
        /// expired-warranty query.
        /// </summary>
        private void fnLoadDetalleExpirado ()
        {
            int iRowIndex = 0;

            if (this.lvDetalle.RowCount > 0)
                iRowIndex = this.lvDetalle.CurrentCell.RowIndex;

            System.Data.Common.DbDataReader drDatos = frmPadre.objNegocio.fnGetActivoPorGarantiaExpirado (frmPadre.iCurrentPeriodoID);

            DataTable dtDatos = new DataTable ();
            try
            {
                dtDatos.Load (drDatos);

                this.lblNroElementos.Text = dtDatos.Rows.Count.ToString();
                this.lvDetalle.DataSource = dtDatos;
            }
            finally
            {
                // Closed even when Load or the binding throws, just as in the other loader.
                drDatos.Close();
            }

            if (this.lvDetalle.RowCount > 0 && iRowIndex < this.lvDetalle.RowCount)
                this.lvDetalle.CurrentCell = this.lvDetalle.Rows[iRowIndex].Cells[0];
        }

        /// <summary>
        /// Opens the asset editor as an MDI child and registers it in the parent's window menu. The
        /// counter is raised first so that the form's Tag and the mnuMatriz slot share one index.
        /// </summary>
        private void mnuEditar_Click (object sender, System.EventArgs e)
        {
            int iActivoID = 0;

            try
            {
                this.frmPadre.iMenuVentanaCount++;
                // Column 0 must hold a numeric asset ID; a null or non-numeric value throws, and
                // the catch then reports iActivoID as 0.
                iActivoID = Convert.ToInt32 (this.lvDetalle.CurrentRow.Cells[0].Value.ToString());

                TfrmNewActivo newform = new TfrmNewActivo (iActivoID, false, "", "", 0, 0);
                // The parent's shared handler receives the close, and the new menu item's Tag
                // carries the same counter value as the form's Tag.
                newform.FormClosed += new FormClosedEventHandler (this.frmPadre.fnGeneral_OnFormClosed);
                newform.Tag = this.frmPadre.iMenuVentanaCount;
                newform.MdiParent = this.frmPadre;
                newform.Show ();
                newform.WindowState = FormWindowState.Maximized;

                // The mnuMatriz slot at the counter links the menu item to its form, and the
                // parent's click handler uses it to switch windows.
                this.frmPadre.mnuMatriz [this.frmPadre.iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem ("Editar Activo");
                this.frmPadre.windowsMenu.DropDownItems.Add (this.frmPadre.mnuMatriz [this.frmPadre.iMenuVentanaCount].mnuSubMenu);
                this.frmPadre.mnuMatriz [this.frmPadre.iMenuVentanaCount].mnuSubMenu.Tag = this.frmPadre.iMenuVentanaCount;
                this.frmPadre.mnuMatriz [this.frmPadre.iMenuVentanaCount].mnuSubMenu.Click += new System.EventHandler (this.frmPadre.fnGeneral_OnMenuVentanaClick);
                this.frmPadre.mnuMatriz [this.frmPadre.iMenuVentanaCount].ftmFormulario = newform;

                this.frmPadre.bNuevoActivoFijo = true;
            }
            catch (Exception)
            {
                // Any exception in the block lands here, including failures after the ID was read,
                // yet the message always speaks of the ID conversion.
                MessageBox.Show ("Error al convertir ID " + iActivoID.ToString() + " del activo fijo, informe a su administrador.");
            }
        }

        private void mnuActulizador_Click(object sender, System.EventArgs e)
        {
            if (this.iTipoGarantia == TIPOGARANTIA.GARANTIA_ITEM_EXPIRADO)
                this.fnLoadDetalleExpirado ();
            else
                this.fnLoadDetalleSinExpirar ();
        }

        /// <summary>
        /// Deletes the asset in the current row; an ID of 0 or below is skipped without a message.
        /// The confirmation defaults to No (Button2).
        /// </summary>
        private void mnuEliminar_Click(object sender, System.EventArgs e)
        {
            int iActivoID = 0;

            try
            {
                // CurrentRow is set by lvDetalle_MouseDown on a right-click, so this is the row
                // the user clicked.
                iActivoID = Convert.ToInt32 (this.lvDetalle.CurrentRow.Cells[0].Value.ToString());

                if (iActivoID > 0)
                {
                    DialogResult dRes = MessageBox.Show (this, "¿Desea eliminar el activo?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                         MessageBoxDefaultButton.Button2);
                    if (dRes == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The data layer returns 1 when the delete fails. The list is reloaded
                        // either way, so it shows what the database holds.
                        if (this.frmPadre.objNegocio.fnDeleteActivoFijo(iActivoID) != 0)
                            MessageBox.Show (this, "No se pudo eliminar el activo fijo " + iActivoID.ToString() + ".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.fnRefrescar ();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show ("Error al convertir ID " + iActivoID.ToString() + " del activo fijo, informe a su administrador.\nError : " + ex.Message);
            }
        }

        /// <summary>
        /// Tells the parent that this form holds focus, so the parent can refresh which of its
        /// options are enabled.
        /// </summary>
        private void TfrmDetalleGarantia_Enter(object sender, System.EventArgs e)
        {
            this.frmPadre.iObjetoFocus = OBJETOFOCO.DETALLE_GARANTIA;
            this.frmPadre.fnActualizarOpciones ();
        }

        /// <summary>
        /// Restores the active selection colour, which the designer also sets as the default.
        /// </summary>
        private void lvDetalle_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this.lvDetalle.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192,192,255);
        }

        /// <summary>
        /// Greys the selection once the grid loses focus; the next CellEnter brings back the active
        /// colour.
        /// </summary>
        private void lvDetalle_Leave(object sender, System.EventArgs e)
        {
            this.lvDetalle.DefaultCellStyle.SelectionBackColor = Color.FromArgb(220,220,220);
        }


        private void mnupEdicion_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Eliminar starts enabled at every opening, so the checks below follow the current
            // period and rights.
            this.mnuEliminar.Enabled = true;
            // Either a missing delete permission or a locked period is enough to disable Eliminar;
            // Editar and Actualizar stay enabled.
            if (! this.frmPadre.bPermisoEliminarActivo)
                this.mnuEliminar.Enabled = false;

            if (frmPadre.bPeriodoBloqueado)
            {
                this.mnuEliminar.Enabled = false;
            }
        }

        /// <summary>
        /// On a right-click over a cell, selects that row and makes its first cell current before
        /// the menu opens, so the handlers that read CurrentRow act on it. Clicks on headers or
        /// empty space, and clicks on a row that is already selected, leave the selection as it
        /// was.
        /// </summary>
        private void lvDetalle_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                System.Windows.Forms.DataGridView.HitTestInfo hitTest = this.lvDetalle.HitTest (e.X,e.Y);

                if (hitTest.Type == System.Windows.Forms.DataGridViewHitTestType.Cell)
                {
                    if (!this.lvDetalle.Rows[hitTest.RowIndex].Selected)
                    {
                        this.lvDetalle.ClearSelection();
                        this.lvDetalle.Rows[hitTest.RowIndex].Selected = true;
                        this.lvDetalle.CurrentCell = this.lvDetalle.Rows[hitTest.RowIndex].Cells[0];
                    }
                }
            }
        }

        /// <summary>
        /// Disposing the components container releases the context menu and the image list created
        /// in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container ();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle ();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof(TfrmDetalleGarantia));
            this.panel1 = new System.Windows.Forms.Panel ();
            this.label2 = new System.Windows.Forms.Label ();
            this.lblNroElementos = new System.Windows.Forms.Label ();
            this.label1 = new System.Windows.Forms.Label ();
            this.lblTipoBusqueda = new System.Windows.Forms.Label ();
            this.lvDetalle = new System.Windows.Forms.DataGridView ();
            this.mnupEdicion = new System.Windows.Forms.ContextMenuStrip (this.components);
            this.mnuEditar = new System.Windows.Forms.ToolStripMenuItem ();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator ();
            this.mnuActulizador = new System.Windows.Forms.ToolStripMenuItem ();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator ();
            this.mnuEliminar = new System.Windows.Forms.ToolStripMenuItem ();
            this.imageList1 = new System.Windows.Forms.ImageList (this.components);
            this.panel1.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.lvDetalle)).BeginInit ();
            this.mnupEdicion.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb (((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.panel1.Controls.Add (this.label2);
            this.panel1.Controls.Add (this.lblNroElementos);
            this.panel1.Controls.Add (this.label1);
            this.panel1.Controls.Add (this.lblTipoBusqueda);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point (0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size (638, 46);
            this.panel1.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point (5, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size (101, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Nro Elementos : ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNroElementos
            // 
            this.lblNroElementos.AutoSize = true;
            this.lblNroElementos.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNroElementos.ForeColor = System.Drawing.Color.White;
            this.lblNroElementos.Location = new System.Drawing.Point (106, 25);
            this.lblNroElementos.Name = "lblNroElementos";
            this.lblNroElementos.Size = new System.Drawing.Size (13, 13);
            this.lblNroElementos.TabIndex = 2;
            this.lblNroElementos.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point (5, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size (103, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Tipo busqueda : ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTipoBusqueda
            // 
            this.lblTipoBusqueda.AutoSize = true;
            this.lblTipoBusqueda.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoBusqueda.ForeColor = System.Drawing.Color.White;
            this.lblTipoBusqueda.Location = new System.Drawing.Point (107, 4);
            this.lblTipoBusqueda.Name = "lblTipoBusqueda";
            this.lblTipoBusqueda.Size = new System.Drawing.Size (76, 13);
            this.lblTipoBusqueda.TabIndex = 0;
            this.lblTipoBusqueda.Text = "TipoBusqueda";
            // 
            // lvDetalle
            // 
            this.lvDetalle.AllowUserToAddRows = false;
            this.lvDetalle.AllowUserToDeleteRows = false;
            this.lvDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDetalle.BackgroundColor = System.Drawing.SystemColors.Control;
            this.lvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lvDetalle.ContextMenuStrip = this.mnupEdicion;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb (((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lvDetalle.DefaultCellStyle = dataGridViewCellStyle1;
            this.lvDetalle.Location = new System.Drawing.Point (8, 53);
            this.lvDetalle.Margin = new System.Windows.Forms.Padding (15);
            this.lvDetalle.MultiSelect = false;
            this.lvDetalle.Name = "lvDetalle";
            this.lvDetalle.ReadOnly = true;
            this.lvDetalle.Size = new System.Drawing.Size (622, 220);
            this.lvDetalle.TabIndex = 5;
            this.lvDetalle.MouseDown += new System.Windows.Forms.MouseEventHandler (this.lvDetalle_MouseDown);
            this.lvDetalle.Leave += new System.EventHandler (this.lvDetalle_Leave);
            this.lvDetalle.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler (this.lvDetalle_CellEnter);
            // 
            // mnupEdicion
            // 
            this.mnupEdicion.Items.AddRange (new System.Windows.Forms.ToolStripItem[] {
            this.mnuEditar,
            this.toolStripSeparator2,
            this.mnuActulizador,
            this.toolStripSeparator1,
            this.mnuEliminar});
            this.mnupEdicion.Name = "mnupEdicion";
            this.mnupEdicion.Size = new System.Drawing.Size (134, 82);
            this.mnupEdicion.Opening += new System.ComponentModel.CancelEventHandler (this.mnupEdicion_Opening);
            // 
            // mnuEditar
            // 
            this.mnuEditar.Image = ((System.Drawing.Image)(global::SistemaActivosFijos.Properties.Resources.details));
            this.mnuEditar.Name = "mnuEditar";
            this.mnuEditar.Size = new System.Drawing.Size (133, 22);
            this.mnuEditar.Text = "Editar...";
            this.mnuEditar.Click += new System.EventHandler (this.mnuEditar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size (130, 6);
            // 
            // mnuActulizador
            // 
            this.mnuActulizador.Name = "mnuActulizador";
            this.mnuActulizador.Size = new System.Drawing.Size (133, 22);
            this.mnuActulizador.Text = "Actualizar";
            this.mnuActulizador.Click += new System.EventHandler (this.mnuActulizador_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size (130, 6);
            // 
            // mnuEliminar
            // 
            this.mnuEliminar.Image = ((System.Drawing.Image)(global::SistemaActivosFijos.Properties.Resources.delete));
            this.mnuEliminar.Name = "mnuEliminar";
            this.mnuEliminar.Size = new System.Drawing.Size (133, 22);
            this.mnuEliminar.Text = "Eliminar...";
            this.mnuEliminar.Click += new System.EventHandler (this.mnuEliminar_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject ("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName (0, "props.GIF");
            this.imageList1.Images.SetKeyName (1, "Copy.GIF");
            this.imageList1.Images.SetKeyName (2, "Cut.GIF");
            this.imageList1.Images.SetKeyName (3, "delete.GIF");
            // 
            // TfrmDetalleGarantia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size (638, 280);
            this.Controls.Add (this.panel1);
            this.Controls.Add (this.lvDetalle);
            this.Name = "TfrmDetalleGarantia";
            this.Text = "Detalle de Garantia";
            this.Load += new System.EventHandler (this.TfrmDetalleGarantia_Load);
            this.Enter += new System.EventHandler (this.TfrmDetalleGarantia_Enter);
            this.panel1.ResumeLayout (false);
            this.panel1.PerformLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.lvDetalle)).EndInit ();
            this.mnupEdicion.ResumeLayout (false);
            this.ResumeLayout (false);
        }
        #endregion

	}
}
