namespace SistemaActivosFijos
{
	partial class TfrmBuscarEmpleado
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
			this.lvEmpleados = new System.Windows.Forms.ListView();
			this.chApellidos = new System.Windows.Forms.ColumnHeader();
			this.chNombres = new System.Windows.Forms.ColumnHeader();
			this.chDocumento = new System.Windows.Forms.ColumnHeader();
			this.btnAceptar = new System.Windows.Forms.Button();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lvEmpleados
			// 
			this.lvEmpleados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.chApellidos,
			this.chNombres,
			this.chDocumento});
			this.lvEmpleados.FullRowSelect = true;
			this.lvEmpleados.HideSelection = false;
			this.lvEmpleados.Location = new System.Drawing.Point(8, 8);
			this.lvEmpleados.MultiSelect = false;
			this.lvEmpleados.Name = "lvEmpleados";
			this.lvEmpleados.Size = new System.Drawing.Size(425, 300);
			this.lvEmpleados.TabIndex = 0;
			this.lvEmpleados.UseCompatibleStateImageBehavior = false;
			this.lvEmpleados.View = System.Windows.Forms.View.Details;
			// 
			// chApellidos
			// 
			this.chApellidos.Text = "Apellidos";
			this.chApellidos.Width = 160;
			// 
			// chNombres
			// 
			this.chNombres.Text = "Nombres";
			this.chNombres.Width = 150;
			// 
			// chDocumento
			// 
			this.chDocumento.Text = "Doc. Identidad";
			this.chDocumento.Width = 90;
			// 
			// btnAceptar
			// 
			this.btnAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnAceptar.Location = new System.Drawing.Point(105, 320);
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.Size = new System.Drawing.Size(111, 25);
			this.btnAceptar.TabIndex = 1;
			this.btnAceptar.Text = "&Aceptar";
			this.btnAceptar.UseVisualStyleBackColor = true;
			this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancelar.Location = new System.Drawing.Point(222, 320);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(111, 25);
			this.btnCancelar.TabIndex = 2;
			this.btnCancelar.Text = "&Cancelar";
			this.btnCancelar.UseVisualStyleBackColor = true;
			// 
			// TfrmBuscarEmpleado
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancelar;
			this.ClientSize = new System.Drawing.Size(441, 357);
			this.Controls.Add(this.btnCancelar);
			this.Controls.Add(this.btnAceptar);
			this.Controls.Add(this.lvEmpleados);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TfrmBuscarEmpleado";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Buscar Empleado";
			this.Load += new System.EventHandler(this.TfrmBuscarEmpleado_Load);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.ListView lvEmpleados;
		private System.Windows.Forms.ColumnHeader chApellidos;
		private System.Windows.Forms.ColumnHeader chNombres;
		private System.Windows.Forms.ColumnHeader chDocumento;
		private System.Windows.Forms.Button btnAceptar;
		private System.Windows.Forms.Button btnCancelar;
	}
}
