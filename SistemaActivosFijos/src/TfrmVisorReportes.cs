using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace SistemaActivosFijos
{
    /// <summary>
    /// Shows the rows of a reader through a local report of the reports folder; the report's
    /// data set takes the name sDataSetName.
    /// </summary>
    public partial class TfrmVisorReportes : Form
    {
        private frmMain frmPadre;
        private string sReportFilename;
        private string sDataSetName;
        private DataTable dtDatos = new DataTable();

        public TfrmVisorReportes(frmMain frmPadreX, string sReportFilenameX, string sDataSetNameX, DbDataReader drLector, bool bAutoCargar)
        {
            InitializeComponent();

            frmPadre = frmPadreX;
            sReportFilename = sReportFilenameX;
            sDataSetName = sDataSetNameX;

            // The reader holds the shared connection, so it is read whole and closed here.
            dtDatos.Load(drLector);
            drLector.Close();
        }

        private void TfrmVisorReportes_Load(object sender, EventArgs e)
        {
            // The reports folder path already ends with a separator.
            string sPathReport = frmPadre.fnGetRutaReportes() + sReportFilename;

            if (!File.Exists(sPathReport))
            {
                MessageBox.Show(this, "Reporte no encontrado.\n\nVerifique si la ruta de la carpeta de reportes es la correcta.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            rvVisor.Reset();
            rvVisor.ProcessingMode = ProcessingMode.Local;
            rvVisor.LocalReport.ReportPath = sPathReport;
            rvVisor.LocalReport.DataSources.Add(new ReportDataSource(sDataSetName, dtDatos));
            rvVisor.SetDisplayMode(DisplayMode.PrintLayout);
            rvVisor.ZoomMode = ZoomMode.PageWidth;
            rvVisor.RefreshReport();
        }
    }
}
