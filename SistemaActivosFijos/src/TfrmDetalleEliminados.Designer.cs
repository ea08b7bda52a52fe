namespace SistemaActivosFijos
{
    partial class TfrmDetalleEliminados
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblNroElementos = new System.Windows.Forms.Label();
            this.btnRestaurar = new System.Windows.Forms.Button();
            this.lvDetalle = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblNroElementos);
            this.panel1.Controls.Add(this.btnRestaurar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 46);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(5, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nro Elementos : ";
            // 
            // lblNroElementos
            // 
            this.lblNroElementos.AutoSize = true;
            this.lblNroElementos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNroElementos.ForeColor = System.Drawing.Color.White;
            this.lblNroElementos.Location = new System.Drawing.Point(108, 16);
            this.lblNroElementos.Name = "lblNroElementos";
            this.lblNroElementos.Size = new System.Drawing.Size(13, 13);
            this.lblNroElementos.TabIndex = 1;
            this.lblNroElementos.Text = "0";
            // 
            // btnRestaurar
            // 
            this.btnRestaurar.BackColor = System.Drawing.SystemColors.Control;
            this.btnRestaurar.Location = new System.Drawing.Point(160, 11);
            this.btnRestaurar.Name = "btnRestaurar";
            this.btnRestaurar.Size = new System.Drawing.Size(94, 23);
            this.btnRestaurar.TabIndex = 2;
            this.btnRestaurar.Text = "&Restaurar";
            this.btnRestaurar.UseVisualStyleBackColor = false;
            this.btnRestaurar.Click += new System.EventHandler(this.btnRestaurar_Click);
            // 
            // lvDetalle
            // 
            this.lvDetalle.AllowUserToAddRows = false;
            this.lvDetalle.AllowUserToDeleteRows = false;
            this.lvDetalle.AllowUserToResizeRows = false;
            this.lvDetalle.BackgroundColor = System.Drawing.SystemColors.Control;
            this.lvDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lvDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDetalle.Location = new System.Drawing.Point(0, 46);
            this.lvDetalle.MultiSelect = false;
            this.lvDetalle.Name = "lvDetalle";
            this.lvDetalle.ReadOnly = true;
            this.lvDetalle.RowHeadersVisible = false;
            this.lvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lvDetalle.Size = new System.Drawing.Size(600, 335);
            this.lvDetalle.TabIndex = 1;
            // 
            // TfrmDetalleEliminados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 381);
            this.Controls.Add(this.lvDetalle);
            this.Controls.Add(this.panel1);
            this.Name = "TfrmDetalleEliminados";
            this.Text = "Detalle de activos eliminados";
            this.Load += new System.EventHandler(this.TfrmDetalleEliminados_Load);
            this.Enter += new System.EventHandler(this.TfrmDetalleEliminados_Enter);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvDetalle)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblNroElementos;
        private System.Windows.Forms.Button btnRestaurar;
        private System.Windows.Forms.DataGridView lvDetalle;
    }
}
