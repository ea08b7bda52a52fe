// Plain stand-in for Microsoft's ReportViewer (not served here), written from the app's calls.
// RefreshReport shows the report's parameters (name, value) and the rows of its first data source
// in grids; nothing of the report's layout is rendered.
using System.Data;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private DataGridView dgParametros;
        private DataGridView dgDatos;

        public ReportViewer()
        {
            dgParametros = fnNuevoGrid("dgParametros");
            dgDatos = fnNuevoGrid("dgDatos");
            Controls.Add(dgDatos);
            Controls.Add(dgParametros);
            LocalReport = new LocalReport();
        }

        public LocalReport LocalReport { get; private set; }
        public ProcessingMode ProcessingMode { get; set; }
        public ZoomMode ZoomMode { get; set; }
        public int ZoomPercent { get; set; }

        // The grids are the only layout, so the display mode and the zoom change nothing.
        public void SetDisplayMode(DisplayMode mode)
        {
        }

        public void Reset()
        {
            LocalReport = new LocalReport();
            RefreshReport();
        }

        public void RefreshReport()
        {
            DataTable dtParametros = new DataTable("Parametros");
            dtParametros.Columns.Add("Parametro");
            dtParametros.Columns.Add("Valor");
            foreach (ReportParameter p in LocalReport.Parameters)
            {
                string[] sValores = new string[p.Values.Count];
                p.Values.CopyTo(sValores, 0);
                dtParametros.Rows.Add(p.Name, string.Join(", ", sValores));
            }

            dgParametros.DataSource = dtParametros;
            dgDatos.DataSource = LocalReport.DataSources.Count > 0 ? LocalReport.DataSources[0].Value : null;
            dgParametros.Visible = dtParametros.Rows.Count > 0;
            dgDatos.Visible = LocalReport.DataSources.Count > 0;
            dgParametros.Dock = dgDatos.Visible ? DockStyle.Top : DockStyle.Fill;
        }

        private static DataGridView fnNuevoGrid(string sNombre)
        {
            DataGridView dg = new DataGridView();
            dg.Name = sNombre;
            dg.Dock = DockStyle.Fill;
            dg.ReadOnly = true;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dg.Visible = false;
            return dg;
        }
    }
}
