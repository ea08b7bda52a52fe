namespace SistemaActivosFijos
{
    partial class TfrmAuditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TfrmAuditor));
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbDetalle = new System.Windows.Forms.RadioButton();
            this.txtDetalle = new System.Windows.Forms.TextBox();
            this.rbObjetoModificador = new System.Windows.Forms.RadioButton();
            this.txtObjetoModificador = new System.Windows.Forms.TextBox();
            this.rbObjetoAfectado2 = new System.Windows.Forms.RadioButton();
            this.txtObjetoAfectado2 = new System.Windows.Forms.TextBox();
            this.rbObjetoAfectado = new System.Windows.Forms.RadioButton();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtObjetoAfectado = new System.Windows.Forms.TextBox();
            this.dgVisor = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVisor)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbDetalle);
            this.panel1.Controls.Add(this.txtDetalle);
            this.panel1.Controls.Add(this.rbObjetoModificador);
            this.panel1.Controls.Add(this.txtObjetoModificador);
            this.panel1.Controls.Add(this.rbObjetoAfectado2);
            this.panel1.Controls.Add(this.txtObjetoAfectado2);
            this.panel1.Controls.Add(this.rbObjetoAfectado);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txtObjetoAfectado);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(585, 52);
            this.panel1.TabIndex = 0;
            // 
            // rbDetalle
            // 
            this.rbDetalle.AutoSize = true;
            this.rbDetalle.Location = new System.Drawing.Point(369, 3);
            this.rbDetalle.Name = "rbDetalle";
            this.rbDetalle.Size = new System.Drawing.Size(58, 17);
            this.rbDetalle.TabIndex = 14;
            this.rbDetalle.TabStop = true;
            this.rbDetalle.Text = "Detalle";
            this.rbDetalle.UseVisualStyleBackColor = true;
            // 
            // txtDetalle
            // 
            this.txtDetalle.Location = new System.Drawing.Point(369, 22);
            this.txtDetalle.Name = "txtDetalle";
            this.txtDetalle.Size = new System.Drawing.Size(113, 20);
            this.txtDetalle.TabIndex = 13;
            // 
            // rbObjetoModificador
            // 
            this.rbObjetoModificador.AutoSize = true;
            this.rbObjetoModificador.Location = new System.Drawing.Point(250, 3);
            this.rbObjetoModificador.Name = "rbObjetoModificador";
            this.rbObjetoModificador.Size = new System.Drawing.Size(114, 17);
            this.rbObjetoModificador.TabIndex = 12;
            this.rbObjetoModificador.TabStop = true;
            this.rbObjetoModificador.Text = "Objeto Modificador";
            this.rbObjetoModificador.UseVisualStyleBackColor = true;
            // 
            // txtObjetoModificador
            // 
            this.txtObjetoModificador.Location = new System.Drawing.Point(250, 22);
            this.txtObjetoModificador.Name = "txtObjetoModificador";
            this.txtObjetoModificador.Size = new System.Drawing.Size(113, 20);
            this.txtObjetoModificador.TabIndex = 11;
            // 
            // rbObjetoAfectado2
            // 
            this.rbObjetoAfectado2.AutoSize = true;
            this.rbObjetoAfectado2.Location = new System.Drawing.Point(131, 3);
            this.rbObjetoAfectado2.Name = "rbObjetoAfectado2";
            this.rbObjetoAfectado2.Size = new System.Drawing.Size(110, 17);
            this.rbObjetoAfectado2.TabIndex = 10;
            this.rbObjetoAfectado2.TabStop = true;
            this.rbObjetoAfectado2.Text = "Objeto afectado 2";
            this.rbObjetoAfectado2.UseVisualStyleBackColor = true;
            // 
            // txtObjetoAfectado2
            // 
            this.txtObjetoAfectado2.AcceptsReturn = true;
            this.txtObjetoAfectado2.Location = new System.Drawing.Point(131, 22);
            this.txtObjetoAfectado2.Name = "txtObjetoAfectado2";
            this.txtObjetoAfectado2.Size = new System.Drawing.Size(113, 20);
            this.txtObjetoAfectado2.TabIndex = 9;
            // 
            // rbObjetoAfectado
            // 
            this.rbObjetoAfectado.AutoSize = true;
            this.rbObjetoAfectado.Location = new System.Drawing.Point(12, 3);
            this.rbObjetoAfectado.Name = "rbObjetoAfectado";
            this.rbObjetoAfectado.Size = new System.Drawing.Size(101, 17);
            this.rbObjetoAfectado.TabIndex = 1;
            this.rbObjetoAfectado.TabStop = true;
            this.rbObjetoAfectado.Text = "Objeto afectado";
            this.rbObjetoAfectado.UseVisualStyleBackColor = true;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscar.Location = new System.Drawing.Point(488, 21);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.TabIndex = 8;
            this.btnBuscar.Text = "&Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtObjetoAfectado
            // 
            this.txtObjetoAfectado.Location = new System.Drawing.Point(12, 22);
            this.txtObjetoAfectado.Name = "txtObjetoAfectado";
            this.txtObjetoAfectado.Size = new System.Drawing.Size(113, 20);
            this.txtObjetoAfectado.TabIndex = 1;
            // 
            // dgVisor
            // 
            this.dgVisor.AllowUserToAddRows = false;
            this.dgVisor.AllowUserToDeleteRows = false;
            this.dgVisor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgVisor.Location = new System.Drawing.Point(12, 72);
            this.dgVisor.Name = "dgVisor";
            this.dgVisor.ReadOnly = true;
            this.dgVisor.Size = new System.Drawing.Size(551, 273);
            this.dgVisor.TabIndex = 1;
            // 
            // TfrmAuditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 372);
            this.Controls.Add(this.dgVisor);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TfrmAuditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Auditor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.TfrmAuditor_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVisor)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbObjetoAfectado;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtObjetoAfectado;
        private System.Windows.Forms.RadioButton rbDetalle;
        private System.Windows.Forms.TextBox txtDetalle;
        private System.Windows.Forms.RadioButton rbObjetoModificador;
        private System.Windows.Forms.TextBox txtObjetoModificador;
        private System.Windows.Forms.RadioButton rbObjetoAfectado2;
        private System.Windows.Forms.TextBox txtObjetoAfectado2;
        private System.Windows.Forms.DataGridView dgVisor;
    }
}
