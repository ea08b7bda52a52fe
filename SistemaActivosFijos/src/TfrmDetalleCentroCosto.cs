/*
 * Lists the assets of one cost centre in the main form's current period, with their count. Rows
 * come from the main form's business object on load and on each fnRefrescar call, and entering the
 * form marks it as the main form's focused view.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    public partial class TfrmDetalleCentroCosto : Form
    {
        private frmMain frmPadre;
        private int iCentroCostoID;

        public TfrmDetalleCentroCosto(frmMain frmPadreX, TCentroCosto CentroCostoX)
        {
            InitializeComponent();
            frmPadre = frmPadreX;
            iCentroCostoID = CentroCostoX.centrocostoid;
        }

        private void TfrmDetalleCentroCosto_Load(object sender, EventArgs e)
        {
            fnRefrescar();
        }

        /// <summary>
        /// Reloads the assets of this cost centre in the current period (column 0 is the asset id).
        /// </summary>
        public void fnRefrescar()
        {
            // The period id is read from the main form at each call, so a refresh after the period
            // changes lists the assets of the new period.
            DbDataReader drDatos = frmPadre.objNegocio.fnGetActivosXCentroCostos(iCentroCostoID, frmPadre.iCurrentPeriodoID);
            DataTable dtDatos = new DataTable();
            dtDatos.Load(drDatos);
            drDatos.Close();
            lvDetalle.DataSource = dtDatos;
            lblNroElementos.Text = dtDatos.Rows.Count.ToString();
        }

        private void TfrmDetalleCentroCosto_Enter(object sender, EventArgs e)
        {
            frmPadre.iObjetoFocus = OBJETOFOCO.DETALLE_CENTROCOSTO;
            frmPadre.fnActualizarOpciones();
        }
    }
}
