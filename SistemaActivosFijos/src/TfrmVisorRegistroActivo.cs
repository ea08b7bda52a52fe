/*
 * Shows one asset record as a local RDLC report filled entirely from report parameters. The
 * constructor stores the parent form and the asset data. On Load the viewer is docked and the form
 * maximized, then fnLoadReporte finds the report file in the parent's report folder, builds 37
 * text parameters from the asset fields and refreshes the viewer. Print layout and page-width zoom
 * are applied only when that load returns true. A missing file shows an error box instead, and an
 * exception during setup is traced and rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;    
using Microsoft.Reporting.WinForms;
using System.IO;
using CoreFunctions.Validation;
using System.Diagnostics;
using System.Reflection;

namespace SistemaActivosFijos
{
    public class TfrmVisorRegistroActivo : Form
    {
        private System.ComponentModel.IContainer components;
        private Microsoft.Reporting.WinForms.ReportViewer rvVisor;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;

        private frmMain frmPadre;
        /// <summary>
        /// Indexed by the asset's tipomoneda, so 0 gives "s/.", 1 gives "$" and 2 gives "€"; any
        /// other value throws IndexOutOfRangeException while the parameters are built.
        /// </summary>
        private string[] MatrizTipoMoneda = { "s/.", "$", "€" };
        /// <summary>
        /// Read field by field in fnLoadReporte and never changed by this form.
        /// </summary>
        TActivoData ActivoData;

        public TfrmVisorRegistroActivo(frmMain frmPadreX,TActivoData ActivoDataX)
        {
            InitializeComponent();

            frmPadre = frmPadreX;
            ActivoData = ActivoDataX;            
        }

        private void TfrmVisorRegistroActivo_Load(object sender, EventArgs e)
        {
            // This first refresh runs before any report path is set; the loaded report is
            // refreshed again at the end of fnLoadReporte.
            rvVisor.Dock = DockStyle.Fill;            
            rvVisor.RefreshReport();
            this.WindowState = FormWindowState.Maximized;

            // Display mode and zoom change only after a report has loaded, so a missing file
            // leaves the viewer in its default state.
            if (this.fnLoadReporte())
            {
                rvVisor.SetDisplayMode(DisplayMode.PrintLayout);
                rvVisor.ZoomMode = ZoomMode.PageWidth;
                rvVisor.ZoomPercent = 100;
            }            
        }

        private bool fnLoadReporte()
        {
            bool result = false;
            // The file name is appended with no separator, so the folder text returned by the
            // parent must already end with one.
            string PathReport= frmPadre.fnGetRutaReportes() + "rptFichaRegistro.rdlc";
            result = File.Exists(PathReport);

            if (result)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Reset clears any earlier report definition; the path must be set before
                    // SetParameters, because parameters are matched by name against the definition
                    // loaded from this file.
                    rvVisor.Reset();
                    rvVisor.ProcessingMode = ProcessingMode.Local;
                    rvVisor.LocalReport.ReportPath = PathReport;
                    rvVisor.LocalReport.EnableHyperlinks = true;
                    rvVisor.LocalReport.EnableExternalImages = true;

                    // Lets the report's expressions run in the application's own domain with this
                    // assembly's evidence.
                    rvVisor.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);

                    Microsoft.Reporting.WinForms.ReportParameter[] rptparm = null;
                    // The array size must equal the number of slots filled below, 0 to 36. Each
                    // name must match a parameter in rptFichaRegistro.rdlc exactly, so prCatindad
                    // stays spelled as it is.
                    rptparm = new ReportParameter[37];

                    rptparm[0] = new ReportParameter("prCodigo");
                    rptparm[0].Values.Add(ActivoData.activofijoid.ToString());

                    rptparm[1] = new ReportParameter("prDescripcion");
                    rptparm[1].Values.Add(ActivoData.descripcion);

                    rptparm[2] = new ReportParameter("prFechaCompra");
                    // Dates and numbers are turned into text with ToString, so they follow the
                    // current culture's default format.
                    rptparm[2].Values.Add(ActivoData.fcompra.ToString());

                    rptparm[3] = new ReportParameter("prCostoCompra");
                    // Example: tipomoneda 1 and costocompra 1500 give "$1500", with no space
                    // between the symbol and the amount.
                    rptparm[3].Values.Add(MatrizTipoMoneda[ActivoData.tipomoneda] + ActivoData.costocompra.ToString());

                    rptparm[4] = new ReportParameter("prProcedencia");
                    // Any procedencia other than 0 prints as "Importado".
                    rptparm[4].Values.Add(ActivoData.procedencia == 0? "Nacional": "Importado");

                    rptparm[5] = new ReportParameter("prCatindad");
                    rptparm[5].Values.Add(ActivoData.cantidad.ToString());

                    rptparm[6] = new ReportParameter("prTipoUnidad");
                    rptparm[6].Values.Add(ActivoData.tipounidadTexto);

                    rptparm[7] = new ReportParameter("prSituacion");
                    // Any situacion other than 0 prints as "NO Habido".
                    rptparm[7].Values.Add(ActivoData.situacion == 0 ? "Habido" : "NO Habido");

                    rptparm[8] = new ReportParameter("prCondicion");
                    rptparm[8].Values.Add(ActivoData.condicionTexto);

                    rptparm[9] = new ReportParameter("prEtiqueta");
                    rptparm[9].Values.Add(ActivoData.etiqueta);

                    rptparm[10] = new ReportParameter("prTipoCambio");
                    // The exchange rate always gets the "s/. " prefix, whatever tipomoneda is.
                    rptparm[10].Values.Add("s/. " + ActivoData.dtipocambio.ToString());

                    rptparm[11] = new ReportParameter("prMarca");
                    rptparm[11].Values.Add(ActivoData.marca);

                    rptparm[12] = new ReportParameter("prModelo");
                    rptparm[12].Values.Add(ActivoData.modelo);

                    rptparm[13] = new ReportParameter("prSerie");
                    rptparm[13].Values.Add(ActivoData.serial);

                    rptparm[14] = new ReportParameter("prColor");
                    rptparm[14].Values.Add(ActivoData.colorTexto);

                    rptparm[15] = new ReportParameter("prAncho");
                    rptparm[15].Values.Add(ActivoData.ancho);

                    rptparm[16] = new ReportParameter("prAlto");
                    rptparm[16].Values.Add(ActivoData.alto);

                    rptparm[17] = new ReportParameter("prLargo");
                    rptparm[17].Values.Add(ActivoData.largo);

                    rptparm[18] = new ReportParameter("prFechaGarantia");
                    rptparm[18].Values.Add(ActivoData.fgarantia.ToString());

                    rptparm[19] = new ReportParameter("prObservaciones");
                    // observaciones must not be null, because Trim is called on it.
                    rptparm[19].Values.Add(ActivoData.observaciones.Trim());

                    rptparm[20] = new ReportParameter("prCuenta");
                    rptparm[20].Values.Add(ActivoData.cuentaTexto);

                    rptparm[21] = new ReportParameter("prResponsable");
                    // Example: trabajadorid 12 gives "[12] " followed by the worker text; the cost
                    // centre line below uses the same form.
                    rptparm[21].Values.Add("[" + ActivoData.trabajadorid.ToString() + "] " + ActivoData.trabajadorTexto);

                    rptparm[22] = new ReportParameter("prCentroCosto");
                    rptparm[22].Values.Add("[" + ActivoData.centrocostoid.ToString() + "] " +  ActivoData.centrocostoTexto);

                    rptparm[23] = new ReportParameter("prProveedor");
                    // The provider text and its RUC are joined with " RUC:", so an empty RUC still
                    // leaves the label.
                    rptparm[23].Values.Add(ActivoData.proveedorTexto + " RUC:" + ActivoData.ProveedorRUC);

                    rptparm[24] = new ReportParameter("prCategoria");
                    rptparm[24].Values.Add(ActivoData.categoriaTexto);

                    rptparm[25] = new ReportParameter("prFechaIngresoAlmacen");
                    rptparm[25].Values.Add(ActivoData.fingresoalmacen.ToString());

                    rptparm[26] = new ReportParameter("prNroIngresoAlmacen");
                    rptparm[26].Values.Add(ActivoData.nroingresoalmacen);

                    rptparm[27] = new ReportParameter("prFechaSalidaAlmacen");
                    rptparm[27].Values.Add(ActivoData.fsalidaalmacen.ToString());

                    rptparm[28] = new ReportParameter("prNroSalidaAlmacen");
                    rptparm[28].Values.Add(ActivoData.nrosalidaalmacen);

                    rptparm[29] = new ReportParameter("prFechaOrdenCompra");
                    rptparm[29].Values.Add(ActivoData.fordencompra.ToString());

                    rptparm[30] = new ReportParameter("prNroOrdenCompra");
                    rptparm[30].Values.Add(ActivoData.nroordencompra);

                    rptparm[31] = new ReportParameter("prFechaComprobanteCaja");
                    rptparm[31].Values.Add(ActivoData.fcomprobantecaja.ToString());

                    rptparm[32] = new ReportParameter("prNroComprobanteCaja");
                    rptparm[32].Values.Add(ActivoData.nrocomprobantecaja);

                    rptparm[33] = new ReportParameter("prFechaVoucherRegCaja");
                    rptparm[33].Values.Add(ActivoData.fvoucherregistrocaja.ToString());

                    rptparm[34] = new ReportParameter("prNroVoucherRegCaja");
                    rptparm[34].Values.Add(ActivoData.nrovaucherregistrocaja);

                    rptparm[35] = new ReportParameter("prFechaVoucherRegCompra");
                    rptparm[35].Values.Add(ActivoData.fvoucherregistrocompra.ToString());

                    rptparm[36] = new ReportParameter("prNroVoucherRegCompra");
                    rptparm[36].Values.Add(ActivoData.nrovaucherregistrocompra);

                    rvVisor.LocalReport.SetParameters(rptparm);
                    rvVisor.RefreshReport();
                }
                catch (Exception e)
                {
                    // The exception goes to the trace listeners and is then rethrown, so the Load
                    // handler skips the zoom settings and the failure reaches the caller; result
                    // is never returned on this path.
                    Trace.WriteLine(e.ToString());
                    result = false;
                    throw e;
                }
                finally
                {
                    // Runs on both success and failure, so the wait cursor is always restored.
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                // A missing file returns false without throwing.
                MessageBox.Show(this, "Reporte no encontrado.\n\nVerifique si la ruta de la carpeta de reportes es la correcta.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Designer layout; on Load, docking overrides rvVisor's size here, and after a successful
        /// load the zoom settings replace its 75 percent zoom.
        /// </summary>
        private void InitializeComponent()
        {
            this.rvVisor = new Microsoft.Reporting.WinForms.ReportViewer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rvVisor
            // 
            this.rvVisor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rvVisor.Location = new System.Drawing.Point(4, 5);
            this.rvVisor.Name = "rvVisor";
            this.rvVisor.Size = new System.Drawing.Size(601, 343);
            this.rvVisor.TabIndex = 0;
            this.rvVisor.ZoomPercent = 75;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 359);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(617, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(300, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(150, 17);
            // 
            // TfrmVisorRegistroActivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 381);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.rvVisor);
            this.Name = "TfrmVisorRegistroActivo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Visor de Reporte";
            this.Load += new System.EventHandler(this.TfrmVisorRegistroActivo_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
