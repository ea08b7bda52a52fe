using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    public partial class TfrmNewLocacion : Form
    {
        private frmMain frmPadre;
        private string sSelecionarPorCodigo;

        public TfrmNewLocacion(string sSelecionarPorCodigoX)
        {
            InitializeComponent();
            sSelecionarPorCodigo = sSelecionarPorCodigoX;
        }

        private void TfrmNewLocacion_Load(object sender, EventArgs e)
        {
            // The constructor gets no frmMain; the form is always opened as its MDI child.
            frmPadre = (frmMain)this.MdiParent;
            fnLoadLocacion();
        }

        /// <summary>
        /// Builds the location tree of the current period. Each node's Tag is its code (the root's is ""), and
        /// parents come before their children, so a row whose parent is not found goes under the root. The node
        /// whose code was passed to the constructor is selected, otherwise the root.
        /// </summary>
        private void fnLoadLocacion()
        {
            TreeNode ndoRaiz = tvLocacion.Nodes.Add("Localizacion");
            ndoRaiz.Tag = "";
            TreeNode ndoSeleccionado = ndoRaiz;
            Dictionary<string, TreeNode> ndoPorCodigo = new Dictionary<string, TreeNode>();
            ndoPorCodigo[""] = ndoRaiz;

            DbDataReader drLocacion = frmPadre.objNegocio.fnGetLocacion(frmPadre.iCurrentPeriodoID);
            while (drLocacion.Read())
            {
                TreeNode ndoPadre;
                if (!ndoPorCodigo.TryGetValue(drLocacion["cent_codpadre"].ToString().Trim(), out ndoPadre))
                    ndoPadre = ndoRaiz;
                TreeNode ndoHijo = ndoPadre.Nodes.Add(drLocacion[4].ToString());
                ndoHijo.Tag = drLocacion[2].ToString().Trim();
                ndoPorCodigo[(string)ndoHijo.Tag] = ndoHijo;
                if (((string)ndoHijo.Tag).ToLower() == sSelecionarPorCodigo.Trim().ToLower())
                    ndoSeleccionado = ndoHijo;
            }
            drLocacion.Close();
            ndoRaiz.Expand();
            // Selected only now, so the proposed code counts every child.
            tvLocacion.SelectedNode = ndoSeleccionado;
        }

        /// <summary>
        /// Proposes the next child code: the parent's code, a dot (none under the root) and the highest last part
        /// among its children plus one, two digits at least. "01.03" and "01.07" under "01" give "01.08".
        /// </summary>
        private string fnGetCodigo(TreeNode ndoPadre)
        {
            string sCodigo = (string)ndoPadre.Tag;
            int iMayor = 0;
            foreach (TreeNode ndoHijo in ndoPadre.Nodes)
            {
                string sHijo = (string)ndoHijo.Tag;
                int iNumero;
                if (int.TryParse(sHijo.Substring(sHijo.LastIndexOf('.') + 1), out iNumero) && iNumero > iMayor)
                    iMayor = iNumero;
            }
            return sCodigo + (sCodigo.Length == 0 ? "" : ".") + (iMayor + 1).ToString("00");
        }

        private void tvLocacion_AfterSelect(object sender, TreeViewEventArgs e)
        {
            txtCodigo.Text = fnGetCodigo(e.Node);
            txtCodPadre.Text = (string)e.Node.Tag;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (txtDescripcion.Text.Trim().Length < 4)
            {
                MessageBox.Show(this, "La descripcion no puede ser menor o igual a 3 caracteres", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Same result codes as spSaveCentrosCostos: 1 saved, 2 incomplete data, 0 and the rest errors. The
            // period id is the year.
            string sMensaje;
            switch (frmPadre.objNegocio.fnSaveLocacion(frmPadre.iCurrentPeriodoID.ToString(), txtCodigo.Text, txtCodPadre.Text,
                        txtDescripcion.Text.Trim(), frmPadre.iCurrentPeriodoID, frmPadre.iCurrentUserID))
            {
                case 1:
                    frmPadre.fnLoadLocacion(txtCodigo.Text);
                    this.Close();
                    return;
                case 2:
                    sMensaje = "Datos incompletos, llene todas las celdas";
                    break;
                case 0:
                    sMensaje = "Error, desconosido";
                    break;
                default:
                    sMensaje = "Error, SUPER Desconosido";
                    break;
            }
            MessageBox.Show(this, sMensaje, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TfrmNewLocacion_Enter(object sender, EventArgs e)
        {
            frmPadre.iObjetoFocus = OBJETOFOCO.NUEVO_LOCACION;
            frmPadre.fnActualizarOpciones();
        }
    }
}
