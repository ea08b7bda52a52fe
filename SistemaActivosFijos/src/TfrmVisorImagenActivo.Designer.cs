namespace SistemaActivosFijos
{
	partial class TfrmVisorImagenActivo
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
			this.imgActivo = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.imgActivo)).BeginInit();
			this.SuspendLayout();
			// 
			// imgActivo
			// 
			this.imgActivo.BackColor = System.Drawing.Color.White;
			this.imgActivo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imgActivo.Location = new System.Drawing.Point(0, 0);
			this.imgActivo.Name = "imgActivo";
			this.imgActivo.Size = new System.Drawing.Size(640, 480);
			this.imgActivo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.imgActivo.TabIndex = 0;
			this.imgActivo.TabStop = false;
			// 
			// TfrmVisorImagenActivo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.Controls.Add(this.imgActivo);
			this.MinimizeBox = false;
			this.Name = "TfrmVisorImagenActivo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Imagen del activo";
			((System.ComponentModel.ISupportInitialize)(this.imgActivo)).EndInit();
			this.ResumeLayout(false);
		}

		public System.Windows.Forms.PictureBox imgActivo;
	}
}
