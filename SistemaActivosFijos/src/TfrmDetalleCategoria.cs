/*
 * Lists the assets of one category in the main form's current period, with their count. Rows come
 * from the main form's business object on load and on each fnRefrescar call, and entering the form
 * marks it as the main form's focused view.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    public partial class TfrmDetalleCategoria : Form
    {
        private frmMain frmPadre;
        private int iCategoriaID;

        public TfrmDetalleCategoria(frmMain frmPadreX, TCategoria CategoriaX)
        {
            InitializeComponent();
            frmPadre = frmPadreX;
            iCategoriaID = CategoriaX.categoriaid;
        }

        private void TfrmDetalleCategoria_Load(object sender, EventArgs e)
        {
            fnRefrescar();
        }

        /// <summary>
        /// Reloads the assets of this category in the current period (column 0 is the asset id).
        /// </summary>
        public void fnRefrescar()
        {
            DbDataReader drDatos = frmPadre.objNegocio.fnGetActivosXCategoria(iCategoriaID, frmPadre.iCurrentPeriodoID);
            DataTable dtDatos = new DataTable();
            dtDatos.Load(drDatos);
            // The table already holds every row, so the reader can be closed before binding; an
            // empty result shows an empty grid and a count of 0.
            drDatos.Close();
            lvDetalle.DataSource = dtDatos;
            lblNroElementos.Text = dtDatos.Rows.Count.ToString();
        }

        private void TfrmDetalleCategoria_Enter(object sender, EventArgs e)
        {
            frmPadre.iObjetoFocus = OBJETOFOCO.DETALLE_CATEGORIA;
            frmPadre.fnActualizarOpciones();
        }
    }
}
