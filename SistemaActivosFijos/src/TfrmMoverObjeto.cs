using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    /// <summary>
    /// Moves every asset of a cost centre, category or employee (the origin) to a cost centre, category or
    /// employee chosen here.
    /// </summary>
    public partial class TfrmMoverObjeto : Form
    {
        private frmMain frmPadre;
        private TIPOMOVER iTipoOrigen;
        private int iOrigenID;

        public TfrmMoverObjeto(frmMain frmPadreX, TIPOMOVER iTipoOrigenX, int iOrigenIDX, string sDescripcionX)
        {
            InitializeComponent();
            frmPadre = frmPadreX;
            iTipoOrigen = iTipoOrigenX;
            iOrigenID = iOrigenIDX;
            lblOrigen.Text = sDescripcionX;
        }

        private void TfrmMoverObjeto_Load(object sender, EventArgs e)
        {
            // The origin's own kind is proposed; choosing a kind loads its list. TIPOMOVER counts from 1, the
            // list (cost centre, category, employee, as in the coding of fnMoverToX) from 0.
            cbDestino.SelectedIndex = (int)iTipoOrigen - 1;
        }

        /// <summary>
        /// Lists the objects of the chosen kind in the current period; each node's Tag is its id. Cost centres
        /// keep their tree (parents come first, a row whose parent is not found goes under the root, whose Tag
        /// is null).
        /// </summary>
        private void cbDestino_SelectedIndexChanged(object sender, EventArgs e)
        {
            tvDestino.Nodes.Clear();
            DbDataReader drDatos;
            switch (cbDestino.SelectedIndex)
            {
                case 0:
                    Dictionary<string, TreeNode> ndoPorCodigo = new Dictionary<string, TreeNode>();
                    ndoPorCodigo[""] = tvDestino.Nodes.Add("Centro costos");
                    drDatos = frmPadre.objNegocio.fnGetCentroCostos(frmPadre.iCurrentPeriodoID);
                    while (drDatos.Read())
                    {
                        TreeNode ndoPadre;
                        if (!ndoPorCodigo.TryGetValue(drDatos["cent_codpadre"].ToString().Trim(), out ndoPadre))
                            ndoPadre = tvDestino.Nodes[0];
                        TreeNode ndoHijo = ndoPadre.Nodes.Add(drDatos[4].ToString());
                        ndoHijo.Tag = int.Parse(drDatos[0].ToString());
                        ndoPorCodigo[drDatos[2].ToString().Trim()] = ndoHijo;
                    }
                    tvDestino.ExpandAll();
                    break;
                case 1:
                    drDatos = frmPadre.objNegocio.fnGetCategorias(frmPadre.iCurrentPeriodoID);
                    while (drDatos.Read())
                        tvDestino.Nodes.Add(drDatos[1].ToString()).Tag = int.Parse(drDatos[0].ToString());
                    break;
                default:
                    drDatos = frmPadre.objNegocio.fnGetEmpleados();
                    while (drDatos.Read())
                        tvDestino.Nodes.Add(drDatos[2].ToString() + "; " + drDatos[1].ToString()).Tag = int.Parse(drDatos[0].ToString());
                    break;
            }
            drDatos.Close();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Assets go to a cost centre only when it is a leaf, as everywhere an asset's centre is chosen.
            TreeNode ndoDestino = tvDestino.SelectedNode;
            if (ndoDestino == null || ndoDestino.Tag == null || ndoDestino.Nodes.Count > 0)
            {
                MessageBox.Show(this, "Seleccione el destino; un centro de costos no debe tener subcentros", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int iOrigen = (int)iTipoOrigen - 1;
            if (cbDestino.SelectedIndex == iOrigen && (int)ndoDestino.Tag == iOrigenID)
            {
                MessageBox.Show(this, "El destino es el mismo que el origen", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // TConeccionDB codes the move as 1 centre to centre ... 9 employee to employee.
            frmPadre.objNegocio.fnMoverToX((cbDestino.SelectedIndex * 3) + iOrigen + 1, iOrigenID, (int)ndoDestino.Tag, frmPadre.iCurrentUserID);
            this.DialogResult = DialogResult.OK;
        }
    }
}
