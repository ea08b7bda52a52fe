namespace SistemaActivosFijos
{
	partial class TfrmAdminCuenta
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
			this.tvCuentas = new System.Windows.Forms.TreeView();
			this.label1 = new System.Windows.Forms.Label();
			this.txtCodigoPadre = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtCodigo = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtDescripcion = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtDepreciacion = new System.Windows.Forms.TextBox();
			this.btnNuevo = new System.Windows.Forms.Button();
			this.btnGuardar = new System.Windows.Forms.Button();
			this.btnEliminar = new System.Windows.Forms.Button();
			this.btnMover = new System.Windows.Forms.Button();
			this.btnCerrar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tvCuentas
			// 
			this.tvCuentas.HideSelection = false;
			this.tvCuentas.Location = new System.Drawing.Point(12, 12);
			this.tvCuentas.Name = "tvCuentas";
			this.tvCuentas.Size = new System.Drawing.Size(330, 300);
			this.tvCuentas.TabIndex = 0;
			this.tvCuentas.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCuentas_AfterSelect);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(355, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(84, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Cuenta padre :";
			// 
			// txtCodigoPadre
			// 
			this.txtCodigoPadre.Location = new System.Drawing.Point(355, 28);
			this.txtCodigoPadre.MaxLength = 30;
			this.txtCodigoPadre.Name = "txtCodigoPadre";
			this.txtCodigoPadre.ReadOnly = true;
			this.txtCodigoPadre.Size = new System.Drawing.Size(217, 20);
			this.txtCodigoPadre.TabIndex = 2;
			this.txtCodigoPadre.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(355, 58);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Codigo :";
			// 
			// txtCodigo
			// 
			this.txtCodigo.Location = new System.Drawing.Point(355, 74);
			this.txtCodigo.MaxLength = 30;
			this.txtCodigo.Name = "txtCodigo";
			this.txtCodigo.Size = new System.Drawing.Size(217, 20);
			this.txtCodigo.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(355, 104);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(78, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Descripcion :";
			// 
			// txtDescripcion
			// 
			this.txtDescripcion.Location = new System.Drawing.Point(355, 120);
			this.txtDescripcion.MaxLength = 150;
			this.txtDescripcion.Name = "txtDescripcion";
			this.txtDescripcion.Size = new System.Drawing.Size(217, 20);
			this.txtDescripcion.TabIndex = 6;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(355, 150);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(132, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "Depreciacion anual % :";
			// 
			// txtDepreciacion
			// 
			this.txtDepreciacion.Location = new System.Drawing.Point(355, 166);
			this.txtDepreciacion.Name = "txtDepreciacion";
			this.txtDepreciacion.Size = new System.Drawing.Size(217, 20);
			this.txtDepreciacion.TabIndex = 8;
			// 
			// btnNuevo
			// 
			this.btnNuevo.Location = new System.Drawing.Point(355, 200);
			this.btnNuevo.Name = "btnNuevo";
			this.btnNuevo.Size = new System.Drawing.Size(105, 25);
			this.btnNuevo.TabIndex = 9;
			this.btnNuevo.Text = "&Nueva subcuenta";
			this.btnNuevo.UseVisualStyleBackColor = true;
			this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
			// 
			// btnGuardar
			// 
			this.btnGuardar.Location = new System.Drawing.Point(467, 200);
			this.btnGuardar.Name = "btnGuardar";
			this.btnGuardar.Size = new System.Drawing.Size(105, 25);
			this.btnGuardar.TabIndex = 10;
			this.btnGuardar.Text = "&Guardar";
			this.btnGuardar.UseVisualStyleBackColor = true;
			this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
			// 
			// btnEliminar
			// 
			this.btnEliminar.Location = new System.Drawing.Point(355, 231);
			this.btnEliminar.Name = "btnEliminar";
			this.btnEliminar.Size = new System.Drawing.Size(105, 25);
			this.btnEliminar.TabIndex = 11;
			this.btnEliminar.Text = "&Eliminar";
			this.btnEliminar.UseVisualStyleBackColor = true;
			this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
			// 
			// btnMover
			// 
			this.btnMover.Location = new System.Drawing.Point(467, 231);
			this.btnMover.Name = "btnMover";
			this.btnMover.Size = new System.Drawing.Size(105, 25);
			this.btnMover.TabIndex = 12;
			this.btnMover.Text = "&Mover a...";
			this.btnMover.UseVisualStyleBackColor = true;
			this.btnMover.Click += new System.EventHandler(this.btnMover_Click);
			// 
			// btnCerrar
			// 
			this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCerrar.Location = new System.Drawing.Point(467, 287);
			this.btnCerrar.Name = "btnCerrar";
			this.btnCerrar.Size = new System.Drawing.Size(105, 25);
			this.btnCerrar.TabIndex = 13;
			this.btnCerrar.Text = "&Cerrar";
			this.btnCerrar.UseVisualStyleBackColor = true;
			// 
			// TfrmAdminCuenta
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCerrar;
			this.ClientSize = new System.Drawing.Size(584, 324);
			this.Controls.Add(this.btnCerrar);
			this.Controls.Add(this.btnMover);
			this.Controls.Add(this.btnEliminar);
			this.Controls.Add(this.btnGuardar);
			this.Controls.Add(this.btnNuevo);
			this.Controls.Add(this.txtDepreciacion);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtDescripcion);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtCodigo);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtCodigoPadre);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tvCuentas);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TfrmAdminCuenta";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Plan de cuentas";
			this.Load += new System.EventHandler(this.TfrmAdminCuenta_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TreeView tvCuentas;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtCodigoPadre;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtCodigo;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtDescripcion;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtDepreciacion;
		private System.Windows.Forms.Button btnNuevo;
		private System.Windows.Forms.Button btnGuardar;
		private System.Windows.Forms.Button btnEliminar;
		private System.Windows.Forms.Button btnMover;
		private System.Windows.Forms.Button btnCerrar;
	}
}
