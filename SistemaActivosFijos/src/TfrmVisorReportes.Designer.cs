namespace SistemaActivosFijos
{
    partial class TfrmVisorReportes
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
            this.rvVisor = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // rvVisor
            // 
            this.rvVisor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rvVisor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvVisor.Location = new System.Drawing.Point(0, 0);
            this.rvVisor.Name = "rvVisor";
            this.rvVisor.Size = new System.Drawing.Size(617, 381);
            this.rvVisor.TabIndex = 0;
            // 
            // TfrmVisorReportes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 381);
            this.Controls.Add(this.rvVisor);
            this.Name = "TfrmVisorReportes";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Visor de Reportes";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.TfrmVisorReportes_Load);
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer rvVisor;
    }
}
