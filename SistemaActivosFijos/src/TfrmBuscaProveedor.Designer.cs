namespace SistemaActivosFijos
{
	partial class TfrmBuscaProveedor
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
			this.rbRuc = new System.Windows.Forms.RadioButton();
			this.rbRazonSocial = new System.Windows.Forms.RadioButton();
			this.txtValor = new System.Windows.Forms.TextBox();
			this.btnBuscar = new System.Windows.Forms.Button();
			this.lvProveedores = new System.Windows.Forms.ListView();
			this.chRuc = new System.Windows.Forms.ColumnHeader();
			this.chRazonSocial = new System.Windows.Forms.ColumnHeader();
			this.chDireccion = new System.Windows.Forms.ColumnHeader();
			this.btnAceptar = new System.Windows.Forms.Button();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// rbRuc
			// 
			this.rbRuc.AutoSize = true;
			this.rbRuc.Checked = true;
			this.rbRuc.Location = new System.Drawing.Point(8, 10);
			this.rbRuc.Name = "rbRuc";
			this.rbRuc.Size = new System.Drawing.Size(48, 17);
			this.rbRuc.TabIndex = 0;
			this.rbRuc.TabStop = true;
			this.rbRuc.Text = "RUC";
			this.rbRuc.UseVisualStyleBackColor = true;
			// 
			// rbRazonSocial
			// 
			this.rbRazonSocial.AutoSize = true;
			this.rbRazonSocial.Location = new System.Drawing.Point(62, 10);
			this.rbRazonSocial.Name = "rbRazonSocial";
			this.rbRazonSocial.Size = new System.Drawing.Size(86, 17);
			this.rbRazonSocial.TabIndex = 1;
			this.rbRazonSocial.Text = "Razon social";
			this.rbRazonSocial.UseVisualStyleBackColor = true;
			// 
			// txtValor
			// 
			this.txtValor.Location = new System.Drawing.Point(154, 8);
			this.txtValor.Name = "txtValor";
			this.txtValor.Size = new System.Drawing.Size(297, 20);
			this.txtValor.TabIndex = 2;
			// 
			// btnBuscar
			// 
			this.btnBuscar.Location = new System.Drawing.Point(457, 6);
			this.btnBuscar.Name = "btnBuscar";
			this.btnBuscar.Size = new System.Drawing.Size(75, 23);
			this.btnBuscar.TabIndex = 3;
			this.btnBuscar.Text = "&Buscar";
			this.btnBuscar.UseVisualStyleBackColor = true;
			this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
			// 
			// lvProveedores
			// 
			this.lvProveedores.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.chRuc,
			this.chRazonSocial,
			this.chDireccion});
			this.lvProveedores.FullRowSelect = true;
			this.lvProveedores.HideSelection = false;
			this.lvProveedores.Location = new System.Drawing.Point(8, 36);
			this.lvProveedores.MultiSelect = false;
			this.lvProveedores.Name = "lvProveedores";
			this.lvProveedores.Size = new System.Drawing.Size(524, 272);
			this.lvProveedores.TabIndex = 4;
			this.lvProveedores.UseCompatibleStateImageBehavior = false;
			this.lvProveedores.View = System.Windows.Forms.View.Details;
			// 
			// chRuc
			// 
			this.chRuc.Text = "RUC";
			this.chRuc.Width = 100;
			// 
			// chRazonSocial
			// 
			this.chRazonSocial.Text = "Razon social";
			this.chRazonSocial.Width = 220;
			// 
			// chDireccion
			// 
			this.chDireccion.Text = "Direccion";
			this.chDireccion.Width = 180;
			// 
			// btnAceptar
			// 
			this.btnAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnAceptar.Location = new System.Drawing.Point(154, 320);
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.Size = new System.Drawing.Size(111, 25);
			this.btnAceptar.TabIndex = 5;
			this.btnAceptar.Text = "&Aceptar";
			this.btnAceptar.UseVisualStyleBackColor = true;
			this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancelar.Location = new System.Drawing.Point(271, 320);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(111, 25);
			this.btnCancelar.TabIndex = 6;
			this.btnCancelar.Text = "&Cancelar";
			this.btnCancelar.UseVisualStyleBackColor = true;
			// 
			// TfrmBuscaProveedor
			// 
			this.AcceptButton = this.btnBuscar;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancelar;
			this.ClientSize = new System.Drawing.Size(540, 357);
			this.Controls.Add(this.btnCancelar);
			this.Controls.Add(this.btnAceptar);
			this.Controls.Add(this.lvProveedores);
			this.Controls.Add(this.btnBuscar);
			this.Controls.Add(this.txtValor);
			this.Controls.Add(this.rbRazonSocial);
			this.Controls.Add(this.rbRuc);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TfrmBuscaProveedor";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Buscar Proveedor";
			this.Load += new System.EventHandler(this.TfrmBuscaProveedor_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.RadioButton rbRuc;
		private System.Windows.Forms.RadioButton rbRazonSocial;
		public System.Windows.Forms.TextBox txtValor;
		private System.Windows.Forms.Button btnBuscar;
		private System.Windows.Forms.ListView lvProveedores;
		private System.Windows.Forms.ColumnHeader chRuc;
		private System.Windows.Forms.ColumnHeader chRazonSocial;
		private System.Windows.Forms.ColumnHeader chDireccion;
		private System.Windows.Forms.Button btnAceptar;
		private System.Windows.Forms.Button btnCancelar;
	}
}
