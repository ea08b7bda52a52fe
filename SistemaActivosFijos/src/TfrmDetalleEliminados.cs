/*
 * Lists the deleted assets of the main form's current period and lets the user restore the
 * selected one. Rows come from the main form's business object, the restore button is enabled on
 * load from the main form's flags, and the grid is reloaded after each restore.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    public partial class TfrmDetalleEliminados : Form
    {
        private frmMain frmPadre;

        public TfrmDetalleEliminados(frmMain frmPadreX)
        {
            InitializeComponent();
            frmPadre = frmPadreX;
        }

        private void TfrmDetalleEliminados_Load(object sender, EventArgs e)
        {
            // Restoring changes the period's data, as deleting does: it needs the delete permission and an open
            // period.
            btnRestaurar.Enabled = frmPadre.bPermisoEliminarActivo && !frmPadre.bPeriodoBloqueado;
            fnRefrescar();
        }

        /// <summary>
        /// Reloads the deleted assets of the current period (column 0 is the asset id).
        /// </summary>
        public void fnRefrescar()
        {
            DbDataReader drDatos = frmPadre.objNegocio.fnGetEliminados(frmPadre.iCurrentPeriodoID);
            DataTable dtDatos = new DataTable();
            dtDatos.Load(drDatos);
            drDatos.Close();
            lvDetalle.DataSource = dtDatos;
            lblNroElementos.Text = dtDatos.Rows.Count.ToString();
        }

        private void btnRestaurar_Click(object sender, EventArgs e)
        {
            // With no current row there is no asset id to send, so the user is warned and nothing
            // is restored.
            if (lvDetalle.CurrentRow == null)
            {
                MessageBox.Show(this, "Seleccione el activo a restaurar", "Restaurar", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The asset id comes from column 0 of the selected row and is sent with the current
            // user's id; reloading afterwards updates both the grid and the count.
            frmPadre.objNegocio.fnRestoreActivoFijo(Convert.ToInt32(lvDetalle.CurrentRow.Cells[0].Value), frmPadre.iCurrentUserID);
            fnRefrescar();
        }

        private void TfrmDetalleEliminados_Enter(object sender, EventArgs e)
        {
            frmPadre.iObjetoFocus = OBJETOFOCO.DETALLE_ELIMINADOS;
            frmPadre.fnActualizarOpciones();
        }
    }
}
