using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;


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
        }
    }
}
