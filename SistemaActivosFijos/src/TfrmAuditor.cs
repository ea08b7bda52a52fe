using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using System.Text.RegularExpressions;


namespace SistemaActivosFijos
{
    public partial class TfrmAuditor : Form
    {
        frmMain frmPadre;

        public TfrmAuditor(frmMain frmPadreX)
        {
            InitializeComponent();
            frmPadre = frmPadreX;
        }

        void TfrmAuditor_Load(object sender, EventArgs e)
        {
            // Fills the window, replacing the designer's fixed size and position.
            dgVisor.Dock = DockStyle.Fill;
            fnLoadDetalle();
        }
        private void fnLoadDetalle()
        {
            // Loads every transaction, with no filter applied.
            DbDataReader dataReader = frmPadre.objNegocio.fnGetTransacciones();
            DataTable dt = new DataTable();
            dt.Load(dataReader);

            dgVisor.DataSource = dt;
            dataReader.Close();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // Filters the loaded rows by the column of the checked option and the text beside it,
            // matched literally (the LIKE wildcards and brackets are bracketed); with no option
            // checked every row shows again.
            string sColumna = "", sTexto = "";
            if (rbObjetoAfectado.Checked) { sColumna = "objetoafectado"; sTexto = txtObjetoAfectado.Text; }
            if (rbObjetoAfectado2.Checked) { sColumna = "objetoafectado2"; sTexto = txtObjetoAfectado2.Text; }
            if (rbObjetoModificador.Checked) { sColumna = "objetomodificador"; sTexto = txtObjetoModificador.Text; }
            if (rbDetalle.Checked) { sColumna = "detalle"; sTexto = txtDetalle.Text; }
            ((DataTable)dgVisor.DataSource).DefaultView.RowFilter = sColumna == "" ? "" : sColumna + " LIKE '%" + Regex.Replace(sTexto.Replace("'", "''"), @"[\[\]*%]", "[$0]") + "%'";
        }
    }
}
