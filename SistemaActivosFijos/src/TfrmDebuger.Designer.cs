namespace SistemaActivosFijos
{
	partial class TfrmDebuger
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
			this.txtTexto = new System.Windows.Forms.TextBox();
			this.btnCerrar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtTexto
			// 
			this.txtTexto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtTexto.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTexto.Location = new System.Drawing.Point(8, 8);
			this.txtTexto.Multiline = true;
			this.txtTexto.Name = "txtTexto";
			this.txtTexto.ReadOnly = true;
			this.txtTexto.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtTexto.Size = new System.Drawing.Size(584, 320);
			this.txtTexto.TabIndex = 1;
			this.txtTexto.WordWrap = false;
			// 
			// btnCerrar
			// 
			this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnCerrar.Location = new System.Drawing.Point(481, 336);
			this.btnCerrar.Name = "btnCerrar";
			this.btnCerrar.Size = new System.Drawing.Size(111, 25);
			this.btnCerrar.TabIndex = 0;
			this.btnCerrar.Text = "&Cerrar";
			this.btnCerrar.UseVisualStyleBackColor = true;
			// 
			// TfrmDebuger
			// 
			this.AcceptButton = this.btnCerrar;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCerrar;
			this.ClientSize = new System.Drawing.Size(600, 369);
			this.Controls.Add(this.btnCerrar);
			this.Controls.Add(this.txtTexto);
			this.MinimizeBox = false;
			this.Name = "TfrmDebuger";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sentencia SQL";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TextBox txtTexto;
		private System.Windows.Forms.Button btnCerrar;
	}
}
