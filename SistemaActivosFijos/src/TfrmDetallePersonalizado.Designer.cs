namespace SistemaActivosFijos
{
    partial class TfrmDetallePersonalizado
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCambiarCosto = new System.Windows.Forms.Button();
            this.btnCambiarCategoria = new System.Windows.Forms.Button();
            this.btnCambiarResponsable = new System.Windows.Forms.Button();
            this.btnCambiarCentroCostos = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblNroElementos = new System.Windows.Forms.Label();
            this.lvDetalle = new System.Windows.Forms.DataGridView();
            this.pmnuOpciones = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuEditarActivo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuChangeCentroCostos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCambiarResponsable = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCambiarCategoria = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCambiarCostoActivo = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvDetalle)).BeginInit();
            this.pmnuOpciones.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.panel1.Controls.Add(this.btnCambiarCosto);
            this.panel1.Controls.Add(this.btnCambiarCategoria);
            this.panel1.Controls.Add(this.btnCambiarResponsable);
            this.panel1.Controls.Add(this.btnCambiarCentroCostos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(645, 45);
            this.panel1.TabIndex = 8;
            // 
            // btnCambiarCosto
            // 
            this.btnCambiarCosto.BackColor = System.Drawing.Color.Gray;
            this.btnCambiarCosto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCambiarCosto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCambiarCosto.Image = global::SistemaActivosFijos.Properties.Resources.dinero;
            this.btnCambiarCosto.Location = new System.Drawing.Point(117, 5);
            this.btnCambiarCosto.Name = "btnCambiarCosto";
            this.btnCambiarCosto.Size = new System.Drawing.Size(34, 34);
            this.btnCambiarCosto.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnCambiarCosto, "Cambiar costo de compra a todos\r\nlos elementos seleccionados.");
            this.btnCambiarCosto.UseVisualStyleBackColor = false;
            this.btnCambiarCosto.Click += new System.EventHandler(this.btnCambiarCosto_Click);
            // 
            // btnCambiarCategoria
            // 
            this.btnCambiarCategoria.BackColor = System.Drawing.Color.Gray;
            this.btnCambiarCategoria.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCambiarCategoria.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCambiarCategoria.Image = global::SistemaActivosFijos.Properties.Resources.categoria;
            this.btnCambiarCategoria.Location = new System.Drawing.Point(80, 5);
            this.btnCambiarCategoria.Name = "btnCambiarCategoria";
            this.btnCambiarCategoria.Size = new System.Drawing.Size(34, 34);
            this.btnCambiarCategoria.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnCambiarCategoria, "Cambiar de categoria a todos\r\nlos elementos seleccionados.");
            this.btnCambiarCategoria.UseVisualStyleBackColor = false;
            this.btnCambiarCategoria.Click += new System.EventHandler(this.btnCambiarCategoria_Click);
            // 
            // btnCambiarResponsable
            // 
            this.btnCambiarResponsable.BackColor = System.Drawing.Color.Gray;
            this.btnCambiarResponsable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCambiarResponsable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCambiarResponsable.Image = global::SistemaActivosFijos.Properties.Resources.newtrabajador;
            this.btnCambiarResponsable.Location = new System.Drawing.Point(43, 5);
            this.btnCambiarResponsable.Name = "btnCambiarResponsable";
            this.btnCambiarResponsable.Size = new System.Drawing.Size(34, 34);
            this.btnCambiarResponsable.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnCambiarResponsable, "Cambiar de responsable a todos\r\nlos elementos seleccionados.");
            this.btnCambiarResponsable.UseVisualStyleBackColor = false;
            this.btnCambiarResponsable.Click += new System.EventHandler(this.btnCambiarResponsable_Click);
            // 
            // btnCambiarCentroCostos
            // 
            this.btnCambiarCentroCostos.BackColor = System.Drawing.Color.Gray;
            this.btnCambiarCentroCostos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCambiarCentroCostos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCambiarCentroCostos.Image = global::SistemaActivosFijos.Properties.Resources.centrocostos;
            this.btnCambiarCentroCostos.Location = new System.Drawing.Point(6, 5);
            this.btnCambiarCentroCostos.Name = "btnCambiarCentroCostos";
            this.btnCambiarCentroCostos.Size = new System.Drawing.Size(34, 34);
            this.btnCambiarCentroCostos.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnCambiarCentroCostos, "Cambiar de centro de costos a todos\r\nlos elementos seleccionados.");
            this.btnCambiarCentroCostos.UseVisualStyleBackColor = false;
            this.btnCambiarCentroCostos.Click += new System.EventHandler(this.btnCambiarCentroCostos_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(9, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Nro Elementos : ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNroElementos
            // 
            this.lblNroElementos.AutoSize = true;
            this.lblNroElementos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNroElementos.ForeColor = System.Drawing.Color.Black;
            this.lblNroElementos.Location = new System.Drawing.Point(111, 5);
            this.lblNroElementos.Name = "lblNroElementos";
            this.lblNroElementos.Size = new System.Drawing.Size(13, 13);
            this.lblNroElementos.TabIndex = 2;
            this.lblNroElementos.Text = "0";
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
            this.lvDetalle.ContextMenuStrip = this.pmnuOpciones;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lvDetalle.DefaultCellStyle = dataGridViewCellStyle3;
            this.lvDetalle.Location = new System.Drawing.Point(7, 51);
            this.lvDetalle.Margin = new System.Windows.Forms.Padding(15);
            this.lvDetalle.Name = "lvDetalle";
            this.lvDetalle.ReadOnly = true;
            this.lvDetalle.Size = new System.Drawing.Size(632, 266);
            this.lvDetalle.TabIndex = 7;
            this.lvDetalle.Enter += new System.EventHandler(this.lvDetalle_Enter);
            this.lvDetalle.Leave += new System.EventHandler(this.lvDetalle_Leave);
            // 
            // pmnuOpciones
            // 
            this.pmnuOpciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEditarActivo,
            this.toolStripMenuItem1,
            this.mnuChangeCentroCostos,
            this.mnuCambiarResponsable,
            this.mnuCambiarCategoria,
            this.mnuCambiarCostoActivo});
            this.pmnuOpciones.Name = "pmnuOpciones";
            this.pmnuOpciones.Size = new System.Drawing.Size(208, 142);
            this.pmnuOpciones.Opening += new System.ComponentModel.CancelEventHandler(this.pmnuOpciones_Opening);
            // 
            // mnuEditarActivo
            // 
            this.mnuEditarActivo.Name = "mnuEditarActivo";
            this.mnuEditarActivo.Size = new System.Drawing.Size(207, 22);
            this.mnuEditarActivo.Text = "Editar";
            this.mnuEditarActivo.Click += new System.EventHandler(this.mnuEditarActivo_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(204, 6);
            // 
            // mnuChangeCentroCostos
            // 
            this.mnuChangeCentroCostos.Name = "mnuChangeCentroCostos";
            this.mnuChangeCentroCostos.Size = new System.Drawing.Size(207, 22);
            this.mnuChangeCentroCostos.Text = "Cambiar de centro costos";
            this.mnuChangeCentroCostos.Click += new System.EventHandler(this.cambiarDeCentroCostosToolStripMenuItem_Click);
            // 
            // mnuCambiarResponsable
            // 
            this.mnuCambiarResponsable.Name = "mnuCambiarResponsable";
            this.mnuCambiarResponsable.Size = new System.Drawing.Size(207, 22);
            this.mnuCambiarResponsable.Text = "Cambiar de responsable";
            this.mnuCambiarResponsable.Click += new System.EventHandler(this.cambiarDeResponsableToolStripMenuItem_Click);
            // 
            // mnuCambiarCategoria
            // 
            this.mnuCambiarCategoria.Name = "mnuCambiarCategoria";
            this.mnuCambiarCategoria.Size = new System.Drawing.Size(207, 22);
            this.mnuCambiarCategoria.Text = "Cambiar de categoria";
            this.mnuCambiarCategoria.Click += new System.EventHandler(this.cambiarDeToolStripMenuItem_Click);
            // 
            // mnuCambiarCostoActivo
            // 
            this.mnuCambiarCostoActivo.Name = "mnuCambiarCostoActivo";
            this.mnuCambiarCostoActivo.Size = new System.Drawing.Size(207, 22);
            this.mnuCambiarCostoActivo.Text = "Cambiar costo de activo";
            this.mnuCambiarCostoActivo.Click += new System.EventHandler(this.actulizarCostoDeActivoToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lblNroElementos);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 319);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(645, 23);
            this.panel2.TabIndex = 9;
            // 
            // TfrmDetallePersonalizado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 342);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lvDetalle);
            this.Name = "TfrmDetallePersonalizado";
            this.Text = "Detalle de Activos Personalizados";
            this.Load += new System.EventHandler(this.TfrmDetallePersonalizado_Load);
            this.Enter += new System.EventHandler(this.TfrmDetallePersonalizado_Enter);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvDetalle)).EndInit();
            this.pmnuOpciones.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblNroElementos;
        public System.Windows.Forms.DataGridView lvDetalle;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnCambiarCentroCostos;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnCambiarResponsable;
        private System.Windows.Forms.Button btnCambiarCategoria;
        private System.Windows.Forms.Button btnCambiarCosto;
        private System.Windows.Forms.ContextMenuStrip pmnuOpciones;
        private System.Windows.Forms.ToolStripMenuItem mnuChangeCentroCostos;
        private System.Windows.Forms.ToolStripMenuItem mnuCambiarResponsable;
        private System.Windows.Forms.ToolStripMenuItem mnuCambiarCategoria;
        private System.Windows.Forms.ToolStripMenuItem mnuCambiarCostoActivo;
        private System.Windows.Forms.ToolStripMenuItem mnuEditarActivo;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    }
}
