namespace SistemaActivosFijos
{
	partial class TfrmAdminInventario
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
			this.label1 = new System.Windows.Forms.Label();
			this.lvInventarios = new System.Windows.Forms.ListView();
			this.chFecha = new System.Windows.Forms.ColumnHeader();
			this.chDescripcion = new System.Windows.Forms.ColumnHeader();
			this.chEstado = new System.Windows.Forms.ColumnHeader();
			this.label2 = new System.Windows.Forms.Label();
			this.dtpFecha = new System.Windows.Forms.DateTimePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.txtDescripcion = new System.Windows.Forms.TextBox();
			this.btnNuevo = new System.Windows.Forms.Button();
			this.btnCerrarInventario = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tpActivos = new System.Windows.Forms.TabPage();
			this.btnCentroCosto = new System.Windows.Forms.Button();
			this.lblCentroCosto = new System.Windows.Forms.Label();
			this.dgActivos = new System.Windows.Forms.DataGridView();
			this.btnInventariado = new System.Windows.Forms.Button();
			this.btnSituacion = new System.Windows.Forms.Button();
			this.tpCambios = new System.Windows.Forms.TabPage();
			this.cbCambio = new System.Windows.Forms.ComboBox();
			this.btnVerCambios = new System.Windows.Forms.Button();
			this.dgCambios = new System.Windows.Forms.DataGridView();
			this.btnCerrar = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tpActivos.SuspendLayout();
			this.tpCambios.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgActivos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgCambios)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(126, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Inventarios del periodo :";
			// 
			// lvInventarios
			// 
			this.lvInventarios.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.chFecha,
			this.chDescripcion,
			this.chEstado});
			this.lvInventarios.FullRowSelect = true;
			this.lvInventarios.HideSelection = false;
			this.lvInventarios.Location = new System.Drawing.Point(12, 25);
			this.lvInventarios.MultiSelect = false;
			this.lvInventarios.Name = "lvInventarios";
			this.lvInventarios.Size = new System.Drawing.Size(600, 120);
			this.lvInventarios.TabIndex = 1;
			this.lvInventarios.UseCompatibleStateImageBehavior = false;
			this.lvInventarios.View = System.Windows.Forms.View.Details;
			// 
			// chFecha
			// 
			this.chFecha.Text = "Fecha";
			this.chFecha.Width = 90;
			// 
			// chDescripcion
			// 
			this.chDescripcion.Text = "Descripcion";
			this.chDescripcion.Width = 380;
			// 
			// chEstado
			// 
			this.chEstado.Text = "Estado";
			this.chEstado.Width = 100;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 157);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(43, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Fecha :";
			// 
			// dtpFecha
			// 
			this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpFecha.Location = new System.Drawing.Point(58, 153);
			this.dtpFecha.Name = "dtpFecha";
			this.dtpFecha.Size = new System.Drawing.Size(100, 20);
			this.dtpFecha.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(168, 157);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(69, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Descripcion :";
			// 
			// txtDescripcion
			// 
			this.txtDescripcion.Location = new System.Drawing.Point(240, 153);
			this.txtDescripcion.MaxLength = 100;
			this.txtDescripcion.Name = "txtDescripcion";
			this.txtDescripcion.Size = new System.Drawing.Size(155, 20);
			this.txtDescripcion.TabIndex = 5;
			// 
			// btnNuevo
			// 
			this.btnNuevo.Location = new System.Drawing.Point(405, 151);
			this.btnNuevo.Name = "btnNuevo";
			this.btnNuevo.Size = new System.Drawing.Size(100, 25);
			this.btnNuevo.TabIndex = 6;
			this.btnNuevo.Text = "&Nuevo inventario";
			this.btnNuevo.UseVisualStyleBackColor = true;
			this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
			// 
			// btnCerrarInventario
			// 
			this.btnCerrarInventario.Location = new System.Drawing.Point(512, 151);
			this.btnCerrarInventario.Name = "btnCerrarInventario";
			this.btnCerrarInventario.Size = new System.Drawing.Size(100, 25);
			this.btnCerrarInventario.TabIndex = 7;
			this.btnCerrarInventario.Text = "C&errar inventario";
			this.btnCerrarInventario.UseVisualStyleBackColor = true;
			this.btnCerrarInventario.Click += new System.EventHandler(this.btnCerrarInventario_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tpActivos);
			this.tabControl1.Controls.Add(this.tpCambios);
			this.tabControl1.Location = new System.Drawing.Point(12, 186);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(600, 270);
			this.tabControl1.TabIndex = 8;
			// 
			// tpActivos
			// 
			this.tpActivos.Controls.Add(this.btnCentroCosto);
			this.tpActivos.Controls.Add(this.lblCentroCosto);
			this.tpActivos.Controls.Add(this.dgActivos);
			this.tpActivos.Controls.Add(this.btnInventariado);
			this.tpActivos.Controls.Add(this.btnSituacion);
			this.tpActivos.Location = new System.Drawing.Point(4, 22);
			this.tpActivos.Name = "tpActivos";
			this.tpActivos.Padding = new System.Windows.Forms.Padding(3);
			this.tpActivos.Size = new System.Drawing.Size(592, 244);
			this.tpActivos.TabIndex = 0;
			this.tpActivos.Text = "Activos por centro de costos";
			this.tpActivos.UseVisualStyleBackColor = true;
			// 
			// btnCentroCosto
			// 
			this.btnCentroCosto.Location = new System.Drawing.Point(6, 6);
			this.btnCentroCosto.Name = "btnCentroCosto";
			this.btnCentroCosto.Size = new System.Drawing.Size(120, 25);
			this.btnCentroCosto.TabIndex = 0;
			this.btnCentroCosto.Text = "Centro de &costos...";
			this.btnCentroCosto.UseVisualStyleBackColor = true;
			this.btnCentroCosto.Click += new System.EventHandler(this.btnCentroCosto_Click);
			// 
			// lblCentroCosto
			// 
			this.lblCentroCosto.AutoSize = true;
			this.lblCentroCosto.Location = new System.Drawing.Point(132, 12);
			this.lblCentroCosto.Name = "lblCentroCosto";
			this.lblCentroCosto.Size = new System.Drawing.Size(0, 13);
			this.lblCentroCosto.TabIndex = 1;
			// 
			// dgActivos
			// 
			this.dgActivos.AllowUserToAddRows = false;
			this.dgActivos.AllowUserToDeleteRows = false;
			this.dgActivos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgActivos.Location = new System.Drawing.Point(6, 37);
			this.dgActivos.Name = "dgActivos";
			this.dgActivos.ReadOnly = true;
			this.dgActivos.RowHeadersVisible = false;
			this.dgActivos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgActivos.Size = new System.Drawing.Size(580, 170);
			this.dgActivos.TabIndex = 2;
			// 
			// btnInventariado
			// 
			this.btnInventariado.Location = new System.Drawing.Point(6, 213);
			this.btnInventariado.Name = "btnInventariado";
			this.btnInventariado.Size = new System.Drawing.Size(130, 25);
			this.btnInventariado.TabIndex = 3;
			this.btnInventariado.Text = "&Inventariado si/no";
			this.btnInventariado.UseVisualStyleBackColor = true;
			this.btnInventariado.Click += new System.EventHandler(this.btnInventariado_Click);
			// 
			// btnSituacion
			// 
			this.btnSituacion.Location = new System.Drawing.Point(142, 213);
			this.btnSituacion.Name = "btnSituacion";
			this.btnSituacion.Size = new System.Drawing.Size(130, 25);
			this.btnSituacion.TabIndex = 4;
			this.btnSituacion.Text = "&Habido / no habido";
			this.btnSituacion.UseVisualStyleBackColor = true;
			this.btnSituacion.Click += new System.EventHandler(this.btnSituacion_Click);
			// 
			// tpCambios
			// 
			this.tpCambios.Controls.Add(this.cbCambio);
			this.tpCambios.Controls.Add(this.btnVerCambios);
			this.tpCambios.Controls.Add(this.dgCambios);
			this.tpCambios.Location = new System.Drawing.Point(4, 22);
			this.tpCambios.Name = "tpCambios";
			this.tpCambios.Padding = new System.Windows.Forms.Padding(3);
			this.tpCambios.Size = new System.Drawing.Size(592, 244);
			this.tpCambios.TabIndex = 1;
			this.tpCambios.Text = "Cambios de situacion";
			this.tpCambios.UseVisualStyleBackColor = true;
			// 
			// cbCambio
			// 
			this.cbCambio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCambio.FormattingEnabled = true;
			this.cbCambio.Items.AddRange(new object[] {
			"De habido a no habido",
			"De no habido a habido"});
			this.cbCambio.Location = new System.Drawing.Point(6, 8);
			this.cbCambio.Name = "cbCambio";
			this.cbCambio.Size = new System.Drawing.Size(200, 21);
			this.cbCambio.TabIndex = 0;
			// 
			// btnVerCambios
			// 
			this.btnVerCambios.Location = new System.Drawing.Point(212, 6);
			this.btnVerCambios.Name = "btnVerCambios";
			this.btnVerCambios.Size = new System.Drawing.Size(100, 25);
			this.btnVerCambios.TabIndex = 1;
			this.btnVerCambios.Text = "&Ver";
			this.btnVerCambios.UseVisualStyleBackColor = true;
			this.btnVerCambios.Click += new System.EventHandler(this.btnVerCambios_Click);
			// 
			// dgCambios
			// 
			this.dgCambios.AllowUserToAddRows = false;
			this.dgCambios.AllowUserToDeleteRows = false;
			this.dgCambios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgCambios.Location = new System.Drawing.Point(6, 37);
			this.dgCambios.MultiSelect = false;
			this.dgCambios.Name = "dgCambios";
			this.dgCambios.ReadOnly = true;
			this.dgCambios.RowHeadersVisible = false;
			this.dgCambios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgCambios.Size = new System.Drawing.Size(580, 201);
			this.dgCambios.TabIndex = 2;
			// 
			// btnCerrar
			// 
			this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCerrar.Location = new System.Drawing.Point(512, 463);
			this.btnCerrar.Name = "btnCerrar";
			this.btnCerrar.Size = new System.Drawing.Size(100, 25);
			this.btnCerrar.TabIndex = 9;
			this.btnCerrar.Text = "&Cerrar";
			this.btnCerrar.UseVisualStyleBackColor = true;
			// 
			// TfrmAdminInventario
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCerrar;
			this.ClientSize = new System.Drawing.Size(624, 500);
			this.Controls.Add(this.btnCerrar);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.btnCerrarInventario);
			this.Controls.Add(this.btnNuevo);
			this.Controls.Add(this.txtDescripcion);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.dtpFecha);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lvInventarios);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TfrmAdminInventario";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Inventarios";
			this.Load += new System.EventHandler(this.TfrmAdminInventario_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgActivos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgCambios)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tpActivos.ResumeLayout(false);
			this.tpActivos.PerformLayout();
			this.tpCambios.ResumeLayout(false);
			this.tpCambios.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListView lvInventarios;
		private System.Windows.Forms.ColumnHeader chFecha;
		private System.Windows.Forms.ColumnHeader chDescripcion;
		private System.Windows.Forms.ColumnHeader chEstado;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker dtpFecha;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtDescripcion;
		private System.Windows.Forms.Button btnNuevo;
		private System.Windows.Forms.Button btnCerrarInventario;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tpActivos;
		private System.Windows.Forms.Button btnCentroCosto;
		private System.Windows.Forms.Label lblCentroCosto;
		private System.Windows.Forms.DataGridView dgActivos;
		private System.Windows.Forms.Button btnInventariado;
		private System.Windows.Forms.Button btnSituacion;
		private System.Windows.Forms.TabPage tpCambios;
		private System.Windows.Forms.ComboBox cbCambio;
		private System.Windows.Forms.Button btnVerCambios;
		private System.Windows.Forms.DataGridView dgCambios;
		private System.Windows.Forms.Button btnCerrar;
	}
}
