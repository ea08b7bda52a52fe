namespace SistemaActivosFijos
{
	partial class TfrmBuscarActivo1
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
			this.txtCentroCostos = new System.Windows.Forms.TextBox();
			this.btnCentro = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.txtCuenta = new System.Windows.Forms.TextBox();
			this.btnCuenta = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.txtResponsable = new System.Windows.Forms.TextBox();
			this.btnResponsable = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.txtCategoria = new System.Windows.Forms.TextBox();
			this.btnCategoria = new System.Windows.Forms.Button();
			this.btnAceptar = new System.Windows.Forms.Button();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(95, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Centro de Costos :";
			// 
			// txtCentroCostos
			// 
			this.txtCentroCostos.BackColor = System.Drawing.SystemColors.Window;
			this.txtCentroCostos.Location = new System.Drawing.Point(120, 12);
			this.txtCentroCostos.Name = "txtCentroCostos";
			this.txtCentroCostos.ReadOnly = true;
			this.txtCentroCostos.Size = new System.Drawing.Size(300, 20);
			this.txtCentroCostos.TabIndex = 1;
			this.txtCentroCostos.TabStop = false;
			this.txtCentroCostos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.General_KeyUp);
			// 
			// btnCentro
			// 
			this.btnCentro.Location = new System.Drawing.Point(426, 11);
			this.btnCentro.Name = "btnCentro";
			this.btnCentro.Size = new System.Drawing.Size(30, 22);
			this.btnCentro.TabIndex = 2;
			this.btnCentro.Text = "...";
			this.btnCentro.UseVisualStyleBackColor = true;
			this.btnCentro.Click += new System.EventHandler(this.btnCentro_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 43);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(95, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Cuenta :";
			// 
			// txtCuenta
			// 
			this.txtCuenta.BackColor = System.Drawing.SystemColors.Window;
			this.txtCuenta.Location = new System.Drawing.Point(120, 40);
			this.txtCuenta.Name = "txtCuenta";
			this.txtCuenta.ReadOnly = true;
			this.txtCuenta.Size = new System.Drawing.Size(300, 20);
			this.txtCuenta.TabIndex = 4;
			this.txtCuenta.TabStop = false;
			this.txtCuenta.KeyUp += new System.Windows.Forms.KeyEventHandler(this.General_KeyUp);
			// 
			// btnCuenta
			// 
			this.btnCuenta.Location = new System.Drawing.Point(426, 39);
			this.btnCuenta.Name = "btnCuenta";
			this.btnCuenta.Size = new System.Drawing.Size(30, 22);
			this.btnCuenta.TabIndex = 5;
			this.btnCuenta.Text = "...";
			this.btnCuenta.UseVisualStyleBackColor = true;
			this.btnCuenta.Click += new System.EventHandler(this.btnCuenta_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 71);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(95, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Responsable :";
			// 
			// txtResponsable
			// 
			this.txtResponsable.BackColor = System.Drawing.SystemColors.Window;
			this.txtResponsable.Location = new System.Drawing.Point(120, 68);
			this.txtResponsable.Name = "txtResponsable";
			this.txtResponsable.ReadOnly = true;
			this.txtResponsable.Size = new System.Drawing.Size(300, 20);
			this.txtResponsable.TabIndex = 7;
			this.txtResponsable.TabStop = false;
			this.txtResponsable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.General_KeyUp);
			// 
			// btnResponsable
			// 
			this.btnResponsable.Location = new System.Drawing.Point(426, 67);
			this.btnResponsable.Name = "btnResponsable";
			this.btnResponsable.Size = new System.Drawing.Size(30, 22);
			this.btnResponsable.TabIndex = 8;
			this.btnResponsable.Text = "...";
			this.btnResponsable.UseVisualStyleBackColor = true;
			this.btnResponsable.Click += new System.EventHandler(this.btnResponsable_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 99);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(95, 13);
			this.label4.TabIndex = 9;
			this.label4.Text = "Categoria :";
			// 
			// txtCategoria
			// 
			this.txtCategoria.BackColor = System.Drawing.SystemColors.Window;
			this.txtCategoria.Location = new System.Drawing.Point(120, 96);
			this.txtCategoria.Name = "txtCategoria";
			this.txtCategoria.ReadOnly = true;
			this.txtCategoria.Size = new System.Drawing.Size(300, 20);
			this.txtCategoria.TabIndex = 10;
			this.txtCategoria.TabStop = false;
			this.txtCategoria.KeyUp += new System.Windows.Forms.KeyEventHandler(this.General_KeyUp);
			// 
			// btnCategoria
			// 
			this.btnCategoria.Location = new System.Drawing.Point(426, 95);
			this.btnCategoria.Name = "btnCategoria";
			this.btnCategoria.Size = new System.Drawing.Size(30, 22);
			this.btnCategoria.TabIndex = 11;
			this.btnCategoria.Text = "...";
			this.btnCategoria.UseVisualStyleBackColor = true;
			this.btnCategoria.Click += new System.EventHandler(this.btnCategoria_Click);
			// 
			// btnAceptar
			// 
			this.btnAceptar.Location = new System.Drawing.Point(120, 128);
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.Size = new System.Drawing.Size(111, 25);
			this.btnAceptar.TabIndex = 12;
			this.btnAceptar.Text = "&Aceptar";
			this.btnAceptar.UseVisualStyleBackColor = true;
			this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancelar.Location = new System.Drawing.Point(237, 128);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(111, 25);
			this.btnCancelar.TabIndex = 13;
			this.btnCancelar.Text = "&Cancelar";
			this.btnCancelar.UseVisualStyleBackColor = true;
			// 
			// TfrmBuscarActivo1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancelar;
			this.ClientSize = new System.Drawing.Size(468, 165);
			this.Controls.Add(this.btnCancelar);
			this.Controls.Add(this.btnAceptar);
			this.Controls.Add(this.btnCategoria);
			this.Controls.Add(this.txtCategoria);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.btnResponsable);
			this.Controls.Add(this.txtResponsable);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.btnCuenta);
			this.Controls.Add(this.txtCuenta);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnCentro);
			this.Controls.Add(this.txtCentroCostos);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TfrmBuscarActivo1";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Filtro Personalizado - Especifico";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtCentroCostos;
		private System.Windows.Forms.Button btnCentro;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtCuenta;
		private System.Windows.Forms.Button btnCuenta;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtResponsable;
		private System.Windows.Forms.Button btnResponsable;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtCategoria;
		private System.Windows.Forms.Button btnCategoria;
		private System.Windows.Forms.Button btnAceptar;
		private System.Windows.Forms.Button btnCancelar;
	}
}
