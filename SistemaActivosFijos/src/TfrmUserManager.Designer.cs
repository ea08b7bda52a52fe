namespace SistemaActivosFijos
{
	partial class TfrmUserManager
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
			this.dgUsuarios = new System.Windows.Forms.DataGridView();
			this.label1 = new System.Windows.Forms.Label();
			this.txtNickname = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtNombre = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtApePat = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtApeMat = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtDni = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtDireccion = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtFono = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.cbRol = new System.Windows.Forms.ComboBox();
			this.btnNuevo = new System.Windows.Forms.Button();
			this.btnGuardar = new System.Windows.Forms.Button();
			this.btnEliminar = new System.Windows.Forms.Button();
			this.btnResetPassword = new System.Windows.Forms.Button();
			this.btnCerrar = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dgUsuarios)).BeginInit();
			this.SuspendLayout();
			// 
			// dgUsuarios
			// 
			this.dgUsuarios.AllowUserToAddRows = false;
			this.dgUsuarios.AllowUserToDeleteRows = false;
			this.dgUsuarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgUsuarios.Location = new System.Drawing.Point(12, 12);
			this.dgUsuarios.MultiSelect = false;
			this.dgUsuarios.Name = "dgUsuarios";
			this.dgUsuarios.ReadOnly = true;
			this.dgUsuarios.RowHeadersVisible = false;
			this.dgUsuarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgUsuarios.Size = new System.Drawing.Size(560, 170);
			this.dgUsuarios.TabIndex = 0;
			this.dgUsuarios.SelectionChanged += new System.EventHandler(this.dgUsuarios_SelectionChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 198);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Usuario :";
			// 
			// txtNickname
			// 
			this.txtNickname.Location = new System.Drawing.Point(100, 195);
			this.txtNickname.MaxLength = 30;
			this.txtNickname.Name = "txtNickname";
			this.txtNickname.Size = new System.Drawing.Size(170, 20);
			this.txtNickname.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 224);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(54, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Nombres :";
			// 
			// txtNombre
			// 
			this.txtNombre.Location = new System.Drawing.Point(100, 221);
			this.txtNombre.MaxLength = 60;
			this.txtNombre.Name = "txtNombre";
			this.txtNombre.Size = new System.Drawing.Size(170, 20);
			this.txtNombre.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 250);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(78, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Ap. paterno :";
			// 
			// txtApePat
			// 
			this.txtApePat.Location = new System.Drawing.Point(100, 247);
			this.txtApePat.MaxLength = 40;
			this.txtApePat.Name = "txtApePat";
			this.txtApePat.Size = new System.Drawing.Size(170, 20);
			this.txtApePat.TabIndex = 6;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 276);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(78, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "Ap. materno :";
			// 
			// txtApeMat
			// 
			this.txtApeMat.Location = new System.Drawing.Point(100, 273);
			this.txtApeMat.MaxLength = 40;
			this.txtApeMat.Name = "txtApeMat";
			this.txtApeMat.Size = new System.Drawing.Size(170, 20);
			this.txtApeMat.TabIndex = 8;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(300, 198);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(30, 13);
			this.label5.TabIndex = 9;
			this.label5.Text = "DNI :";
			// 
			// txtDni
			// 
			this.txtDni.Location = new System.Drawing.Point(380, 195);
			this.txtDni.MaxLength = 15;
			this.txtDni.Name = "txtDni";
			this.txtDni.Size = new System.Drawing.Size(192, 20);
			this.txtDni.TabIndex = 10;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(300, 224);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(66, 13);
			this.label6.TabIndex = 11;
			this.label6.Text = "Direccion :";
			// 
			// txtDireccion
			// 
			this.txtDireccion.Location = new System.Drawing.Point(380, 221);
			this.txtDireccion.MaxLength = 150;
			this.txtDireccion.Name = "txtDireccion";
			this.txtDireccion.Size = new System.Drawing.Size(192, 20);
			this.txtDireccion.TabIndex = 12;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(300, 250);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(60, 13);
			this.label7.TabIndex = 13;
			this.label7.Text = "Telefono :";
			// 
			// txtFono
			// 
			this.txtFono.Location = new System.Drawing.Point(380, 247);
			this.txtFono.MaxLength = 30;
			this.txtFono.Name = "txtFono";
			this.txtFono.Size = new System.Drawing.Size(192, 20);
			this.txtFono.TabIndex = 14;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(300, 276);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(29, 13);
			this.label8.TabIndex = 15;
			this.label8.Text = "Rol :";
			// 
			// cbRol
			// 
			this.cbRol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRol.FormattingEnabled = true;
			this.cbRol.Items.AddRange(new object[] {
			"ADMINISTRADOR",
			"USUARIO",
			"CONSULTA"});
			this.cbRol.Location = new System.Drawing.Point(380, 273);
			this.cbRol.Name = "cbRol";
			this.cbRol.Size = new System.Drawing.Size(192, 21);
			this.cbRol.TabIndex = 16;
			// 
			// btnNuevo
			// 
			this.btnNuevo.Location = new System.Drawing.Point(12, 312);
			this.btnNuevo.Name = "btnNuevo";
			this.btnNuevo.Size = new System.Drawing.Size(100, 25);
			this.btnNuevo.TabIndex = 17;
			this.btnNuevo.Text = "&Nuevo";
			this.btnNuevo.UseVisualStyleBackColor = true;
			this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
			// 
			// btnGuardar
			// 
			this.btnGuardar.Location = new System.Drawing.Point(118, 312);
			this.btnGuardar.Name = "btnGuardar";
			this.btnGuardar.Size = new System.Drawing.Size(100, 25);
			this.btnGuardar.TabIndex = 18;
			this.btnGuardar.Text = "&Guardar";
			this.btnGuardar.UseVisualStyleBackColor = true;
			this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
			// 
			// btnEliminar
			// 
			this.btnEliminar.Location = new System.Drawing.Point(224, 312);
			this.btnEliminar.Name = "btnEliminar";
			this.btnEliminar.Size = new System.Drawing.Size(100, 25);
			this.btnEliminar.TabIndex = 19;
			this.btnEliminar.Text = "&Eliminar";
			this.btnEliminar.UseVisualStyleBackColor = true;
			this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
			// 
			// btnResetPassword
			// 
			this.btnResetPassword.Location = new System.Drawing.Point(330, 312);
			this.btnResetPassword.Name = "btnResetPassword";
			this.btnResetPassword.Size = new System.Drawing.Size(136, 25);
			this.btnResetPassword.TabIndex = 20;
			this.btnResetPassword.Text = "&Reiniciar contraseña";
			this.btnResetPassword.UseVisualStyleBackColor = true;
			this.btnResetPassword.Click += new System.EventHandler(this.btnResetPassword_Click);
			// 
			// btnCerrar
			// 
			this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCerrar.Location = new System.Drawing.Point(472, 312);
			this.btnCerrar.Name = "btnCerrar";
			this.btnCerrar.Size = new System.Drawing.Size(100, 25);
			this.btnCerrar.TabIndex = 21;
			this.btnCerrar.Text = "&Cerrar";
			this.btnCerrar.UseVisualStyleBackColor = true;
			// 
			// TfrmUserManager
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCerrar;
			this.ClientSize = new System.Drawing.Size(584, 349);
			this.Controls.Add(this.btnCerrar);
			this.Controls.Add(this.btnResetPassword);
			this.Controls.Add(this.btnEliminar);
			this.Controls.Add(this.btnGuardar);
			this.Controls.Add(this.btnNuevo);
			this.Controls.Add(this.cbRol);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.txtFono);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txtDireccion);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtDni);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtApeMat);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtApePat);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtNombre);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtNickname);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dgUsuarios);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TfrmUserManager";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Usuarios del sistema";
			this.Load += new System.EventHandler(this.TfrmUserManager_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgUsuarios)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.DataGridView dgUsuarios;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtNickname;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtNombre;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtApePat;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtApeMat;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtDni;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtDireccion;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtFono;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cbRol;
		private System.Windows.Forms.Button btnNuevo;
		private System.Windows.Forms.Button btnGuardar;
		private System.Windows.Forms.Button btnEliminar;
		private System.Windows.Forms.Button btnResetPassword;
		private System.Windows.Forms.Button btnCerrar;
	}
}
