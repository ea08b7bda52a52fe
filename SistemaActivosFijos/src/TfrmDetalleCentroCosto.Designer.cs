namespace SistemaActivosFijos
{
    partial class TfrmDetalleCentroCosto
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
            this.lblRutaCentroCostos = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblNroElementos = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lvDetalle = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblRutaCentroCostos);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblNroElementos);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblNombre);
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
            this.label1.Location = new System.Drawing.Point(5, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ruta : ";
            // 
            // lblRutaCentroCostos
            // 
            this.lblRutaCentroCostos.AutoSize = true;
            this.lblRutaCentroCostos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRutaCentroCostos.ForeColor = System.Drawing.Color.White;
            this.lblRutaCentroCostos.Location = new System.Drawing.Point(52, 4);
            this.lblRutaCentroCostos.Name = "lblRutaCentroCostos";
            this.lblRutaCentroCostos.Size = new System.Drawing.Size(68, 13);
            this.lblRutaCentroCostos.TabIndex = 1;
            this.lblRutaCentroCostos.Text = "Centro Costo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(5, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nro Elementos : ";
            // 
            // lblNroElementos
            // 
            this.lblNroElementos.AutoSize = true;
            this.lblNroElementos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNroElementos.ForeColor = System.Drawing.Color.White;
            this.lblNroElementos.Location = new System.Drawing.Point(108, 25);
            this.lblNroElementos.Name = "lblNroElementos";
            this.lblNroElementos.Size = new System.Drawing.Size(13, 13);
            this.lblNroElementos.TabIndex = 3;
            this.lblNroElementos.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(160, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Centro costos : ";
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombre.ForeColor = System.Drawing.Color.White;
            this.lblNombre.Location = new System.Drawing.Point(262, 25);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(68, 13);
            this.lblNombre.TabIndex = 5;
            this.lblNombre.Text = "Centro Costo";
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
            // TfrmDetalleCentroCosto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 381);
            this.Controls.Add(this.lvDetalle);
            this.Controls.Add(this.panel1);
            this.Name = "TfrmDetalleCentroCosto";
            this.Text = "Detalle centro de costos";
            this.Load += new System.EventHandler(this.TfrmDetalleCentroCosto_Load);
            this.Enter += new System.EventHandler(this.TfrmDetalleCentroCosto_Enter);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvDetalle)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblRutaCentroCostos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblNroElementos;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.DataGridView lvDetalle;
    }
}
