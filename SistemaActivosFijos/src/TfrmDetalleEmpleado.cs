using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    public partial class TfrmDetalleEmpleado : Form
    {
        private frmMain frmPadre;
        private int iEmpleadoID;

        public TfrmDetalleEmpleado(frmMain frmPadreX, int iEmpleadoIDX)
        {
            InitializeComponent();
            frmPadre = frmPadreX;
            // The id is taken as given; every refresh queries by it and by the period current at
            // that time.
            iEmpleadoID = iEmpleadoIDX;
        }

        private void TfrmDetalleEmpleado_Load(object sender, EventArgs e)
        {
            fnRefrescar();
        }

        /// <summary>
        /// Reloads the assets of this employee in the current period (column 0 is the asset id).
        /// </summary>
        public void fnRefrescar()
        {
            DbDataReader drDatos = frmPadre.objNegocio.fnGetActivosXEmpleado(iEmpleadoID, frmPadre.iCurrentPeriodoID);
            DataTable dtDatos = new DataTable();
            dtDatos.Load(drDatos);
            drDatos.Close();
            lvDetalle.DataSource = dtDatos;
            // Shows the number of rows loaded; 0 when the query returns none.
            lblNroElementos.Text = dtDatos.Rows.Count.ToString();
        }

        private void TfrmDetalleEmpleado_Enter(object sender, EventArgs e)
        {
            // Set before fnActualizarOpciones so the options follow this view.
            frmPadre.iObjetoFocus = OBJETOFOCO.DETALLE_EMPLEADO;
            frmPadre.fnActualizarOpciones();
        }
    }
}
