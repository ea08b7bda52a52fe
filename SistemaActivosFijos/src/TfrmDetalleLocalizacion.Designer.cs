namespace SistemaActivosFijos
{
	partial class TfrmDetalleLocalizacion
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TfrmDetalleLocalizacion));
			this.panel1 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.lblNombre = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblNroElementos = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblRutaCentroCostos = new System.Windows.Forms.Label();
			this.lvDetalle = new System.Windows.Forms.DataGridView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.mnupEdicion = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuEditar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuCambiarCentro = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCambiarCategoria = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCambiarResponsable = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuEliminar = new System.Windows.Forms.ToolStripMenuItem();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvDetalle)).BeginInit();
			this.mnupEdicion.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.lblNombre);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.lblNroElementos);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.lblRutaCentroCostos);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(600, 46);
			this.panel1.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(160, 25);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(90, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Localizacion : ";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblNombre
			// 
			this.lblNombre.AutoSize = true;
			this.lblNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNombre.ForeColor = System.Drawing.Color.White;
			this.lblNombre.Location = new System.Drawing.Point(256, 26);
			this.lblNombre.Name = "lblNombre";
			this.lblNombre.Size = new System.Drawing.Size(68, 13);
			this.lblNombre.TabIndex = 4;
			this.lblNombre.Text = "Centro Costo";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(5, 25);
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
			this.lblNroElementos.ForeColor = System.Drawing.Color.White;
			this.lblNroElementos.Location = new System.Drawing.Point(108, 26);
			this.lblNroElementos.Name = "lblNroElementos";
			this.lblNroElementos.Size = new System.Drawing.Size(13, 13);
			this.lblNroElementos.TabIndex = 2;
			this.lblNroElementos.Text = "0";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(5, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(46, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Ruta : ";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblRutaCentroCostos
			// 
			this.lblRutaCentroCostos.AutoSize = true;
			this.lblRutaCentroCostos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRutaCentroCostos.ForeColor = System.Drawing.Color.White;
			this.lblRutaCentroCostos.Location = new System.Drawing.Point(52, 4);
			this.lblRutaCentroCostos.Name = "lblRutaCentroCostos";
			this.lblRutaCentroCostos.Size = new System.Drawing.Size(68, 13);
			this.lblRutaCentroCostos.TabIndex = 0;
			this.lblRutaCentroCostos.Text = "Centro Costo";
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
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.lvDetalle.DefaultCellStyle = dataGridViewCellStyle1;
			this.lvDetalle.Location = new System.Drawing.Point(4, 52);
			this.lvDetalle.Margin = new System.Windows.Forms.Padding(15);
			this.lvDetalle.MultiSelect = false;
			this.lvDetalle.Name = "lvDetalle";
			this.lvDetalle.ReadOnly = true;
			this.lvDetalle.Size = new System.Drawing.Size(592, 324);
			this.lvDetalle.TabIndex = 2;
			this.lvDetalle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvDetalle_MouseDown);
			this.lvDetalle.Enter += new System.EventHandler(this.lvDetalle_Enter);
			this.lvDetalle.Leave += new System.EventHandler(this.lvDetalle_Leave);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "props.GIF");
			this.imageList1.Images.SetKeyName(1, "Copy.GIF");
			this.imageList1.Images.SetKeyName(2, "Cut.GIF");
			this.imageList1.Images.SetKeyName(3, "delete.GIF");
			// 
			// mnupEdicion
			// 
			this.mnupEdicion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuEditar,
			this.toolStripSeparator2,
			this.mnuCambiarCentro,
			this.mnuCambiarCategoria,
			this.mnuCambiarResponsable,
			this.toolStripSeparator1,
			this.mnuEliminar});
			this.mnupEdicion.Name = "mnupEdicion";
			this.mnupEdicion.Size = new System.Drawing.Size(193, 126);
			this.mnupEdicion.Opening += new System.ComponentModel.CancelEventHandler(this.mnupEdicion_Opening);
			// 
			// mnuEditar
			// 
			this.mnuEditar.Image = global::SistemaActivosFijos.Properties.Resources.details;
			this.mnuEditar.Name = "mnuEditar";
			this.mnuEditar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
			this.mnuEditar.Size = new System.Drawing.Size(192, 22);
			this.mnuEditar.Text = "Editar...";
			this.mnuEditar.Click += new System.EventHandler(this.mnuEditar_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(189, 6);
			// 
			// mnuCambiarCentro
			// 
			this.mnuCambiarCentro.Name = "mnuCambiarCentro";
			this.mnuCambiarCentro.Size = new System.Drawing.Size(192, 22);
			this.mnuCambiarCentro.Text = "Cambiar centro costos";
			this.mnuCambiarCentro.Click += new System.EventHandler(this.mnuCambiarCentro_Click);
			// 
			// mnuCambiarCategoria
			// 
			this.mnuCambiarCategoria.Name = "mnuCambiarCategoria";
			this.mnuCambiarCategoria.Size = new System.Drawing.Size(192, 22);
			this.mnuCambiarCategoria.Text = "Cambiar categoria";
			this.mnuCambiarCategoria.Click += new System.EventHandler(this.mnuCambiarCategoria_Click);
			// 
			// mnuCambiarResponsable
			// 
			this.mnuCambiarResponsable.Name = "mnuCambiarResponsable";
			this.mnuCambiarResponsable.Size = new System.Drawing.Size(192, 22);
			this.mnuCambiarResponsable.Text = "Cambiar responsable";
			this.mnuCambiarResponsable.Click += new System.EventHandler(this.mnuCambiarResponsable_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(189, 6);
			// 
			// mnuEliminar
			// 
			this.mnuEliminar.Image = global::SistemaActivosFijos.Properties.Resources.delete;
			this.mnuEliminar.Name = "mnuEliminar";
			this.mnuEliminar.Size = new System.Drawing.Size(192, 22);
			this.mnuEliminar.Text = "Eliminar...";
			this.mnuEliminar.Click += new System.EventHandler(this.mnuEliminar_Click);
			// 
			// TfrmDetalleLocalizacion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(600, 381);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.lvDetalle);
			this.Name = "TfrmDetalleLocalizacion";
			this.Text = "Detalle de Localizacion";
			this.Load += new System.EventHandler(this.TfrmDetalleLocalizacion_Load);
			this.Enter += new System.EventHandler(this.TfrmDetalleLocalizacion_Enter);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvDetalle)).EndInit();
			this.mnupEdicion.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label lblNombre;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label lblNroElementos;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label lblRutaCentroCostos;
		private System.Windows.Forms.DataGridView lvDetalle;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ContextMenuStrip mnupEdicion;
		private System.Windows.Forms.ToolStripMenuItem mnuEditar;
		private System.Windows.Forms.ToolStripMenuItem mnuCambiarCentro;
		private System.Windows.Forms.ToolStripMenuItem mnuCambiarCategoria;
		private System.Windows.Forms.ToolStripMenuItem mnuCambiarResponsable;
		private System.Windows.Forms.ToolStripMenuItem mnuEliminar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
	}
}
