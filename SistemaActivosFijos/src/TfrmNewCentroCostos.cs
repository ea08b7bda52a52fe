/*
 * A Windows Forms dialog for adding a cost center as a child of one picked in a tree. On Load it
 * takes its frmMain parent, shows the current period, and fills the tree from the rows
 * objNegocio.fnGetCentroCostos returns, placing each row under the node whose code matches its
 * parent code. Selecting a node proposes the new code (fnGetCodigo) and shows the selected node's
 * code as the parent code. Accept checks the description, saves through
 * objNegocio.fnSaveCentroCostos, has frmMain reload its own tree at the new code, then closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    public class TfrmNewCentroCostos : Form
    {
        /// <summary>
        /// Set in the Load handler from ParentForm; the handlers read the current period, user and
        /// business object through it.
        /// </summary>
        private frmMain formularioPadre;
        /// <summary>
        /// Code of the node to preselect after loading; an empty string leaves the root selected.
        /// </summary>
        private string sSelecionarCCPorCodigo;
        private IContainer components;
        private ImageList ilImagenes16x16;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private TreeView tvCentroCosto;
        private Button btnCancelar;
        private Button btnAceptar;
        private TextBox txtDescripcion;
        private Label label4;
        private TextBox txtCodPadre;
        private Label label3;
        private TextBox txtCodigo;
        private Label label2;
        private ComboBox cbYear;
        private Label label1;

        public TfrmNewCentroCostos(string sSelecionarCCPorCodigoX)
        {
            this.InitializeComponent();
            this.sSelecionarCCPorCodigo = sSelecionarCCPorCodigoX;
        }

        private void TfrmNewCentroCostos_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing or non-frmMain parent makes this block throw, and the error shows only
                // as the generic message below.
                this.formularioPadre = (frmMain)this.ParentForm;
                this.cbYear.Text = this.formularioPadre.iCurrentPeriodoID.ToString();
                this.fnLoadCentroCostos(this.sSelecionarCCPorCodigo);
            }
            catch (Exception)
            {
                MessageBox.Show("Error GRAVE, en TfrmNewCentroCostos_Load");
            }
        }

        /// <summary>
        /// Wraps the row in a TCentroCosto and stores it in the node's Tag. Nodes from another
        /// period are not added and the method returns null; a null parent adds the node at the top
        /// level.
        /// </summary>
        private TreeNode fnAddNodeCentroCostos(TreeNode ndoPadreX, int centrocostoidX, string cent_anoX, string cent_codigoX, string cent_codpadreX, string cent_descX, TIPOCENTROCOSTO iTipoNodoX, byte iIconoAX, byte iIconoBX, int PeriodoIDX)
        {
            // Declared without new and filled field by field, so TCentroCosto is a struct and Tag
            // holds a boxed copy of it.
            TCentroCosto objNodo;
            objNodo.centrocostoid = centrocostoidX;
            objNodo.cent_ano = cent_anoX.Trim();
            objNodo.cent_codigo = cent_codigoX;
            objNodo.cent_codpadre = cent_codpadreX;
            objNodo.cent_desc = cent_descX;
            objNodo.iTipoNodo = iTipoNodoX;
            objNodo.iIconoA = iIconoAX;
            objNodo.iIconoB = iIconoBX;
            objNodo.bMostrado = false;
            objNodo.periodoid = PeriodoIDX;
            TreeNode tnodo = null;
            if (objNodo.periodoid == this.formularioPadre.iCurrentPeriodoID)
            {
                if (ndoPadreX == null)
                {
                    tnodo = this.tvCentroCosto.Nodes.Add(objNodo.cent_desc);
                    tnodo.ImageIndex = objNodo.iIconoA;
                    tnodo.SelectedImageIndex = objNodo.iIconoB;
                    tnodo.Tag = objNodo;
                }
                else
                {
                    tnodo = ndoPadreX.Nodes.Add(objNodo.cent_desc);
                    tnodo.ImageIndex = objNodo.iIconoA;
                    tnodo.SelectedImageIndex = objNodo.iIconoB;
                    tnodo.Tag = objNodo;
                }
            }
            return tnodo;
        }

        /// <summary>
        /// Depth-first search for the node whose trimmed code equals sCodPadre, starting with
        /// NodoPadre, then each child, recursing into children that have their own children. When
        /// nothing matches it returns the tree's first node, the root.
        /// </summary>
        private TreeNode fnSearchForNodeNameFather(TreeNode NodoPadre, string sCodPadre)
        {
            TCentroCosto tag = (TCentroCosto)NodoPadre.Tag;
            // The root's code is empty, so a row whose parent code is empty or blank matches here
            // and goes directly under the root.
            if (tag.cent_codigo.Trim() == sCodPadre.Trim())
                return NodoPadre;
            if (NodoPadre.Nodes.Count > 0)
            {
                for (int index = 0; index < NodoPadre.Nodes.Count; ++index)
                {
                    TCentroCosto tCentroCosto = (TCentroCosto)NodoPadre.Nodes[index].Tag;
                    if (tCentroCosto.cent_codigo.Trim() == sCodPadre.Trim())
                        return NodoPadre.Nodes[index];
                    if (NodoPadre.Nodes[index].Nodes.Count > 0)
                    {
                        TreeNode ndoBusqueda = this.fnSearchForNodeNameFather(NodoPadre.Nodes[index], sCodPadre);
                        tCentroCosto = (TCentroCosto)ndoBusqueda.Tag;
                        // A failed recursive search returns the root (type RAIZ), so this check
                        // tells a real match from a miss and lets the loop go on to the next
                        // sibling.
                        if (tCentroCosto.iTipoNodo != TIPOCENTROCOSTO.RAIZ && tCentroCosto.iTipoNodo != TIPOCENTROCOSTO.ELIMINADOS)
                            return ndoBusqueda;
                    }
                }
            }
            // Unmatched parent codes fall back to the root, so a row whose parent was not yet
            // added appears at the top level.
            return this.tvCentroCosto.Nodes[0];
        }

        /// <summary>
        /// Rows are attached in reader order, so a parent row must come before its children for
        /// them to nest under it.
        /// </summary>
        public void fnLoadCentroCostos(string sNodoSeleccionadoPorCodigo)
        {
            bool bSeleccionarPorCodigo = sNodoSeleccionadoPorCodigo.Length > 0;
            this.tvCentroCosto.Nodes.Clear();
            // The root has an empty code, which makes fnGetCodigo propose top-level codes without
            // a dot, such as "01".
            TreeNode ndoNodoActivoParaSeleccionar = this.fnAddNodeCentroCostos(null, 0, "", "", "", "Centro costos", TIPOCENTROCOSTO.RAIZ, (byte)IMAGENARBOL.CARPETACERRADA, (byte)IMAGENARBOL.CARPETAABIERTA, this.formularioPadre.iCurrentPeriodoID);
            DbDataReader idr = this.formularioPadre.objNegocio.fnGetCentroCostos(this.formularioPadre.iCurrentPeriodoID);
            if (idr.HasRows)
            {
                while (idr.Read())
                {
                    // Columns 0, 2, 3, 4 and 5 are passed as id, code, parent code, description
                    // and period; image indices 5 and 6 are this node's normal and selected icons
                    // in ilImagenes16x16.
                    TreeNode nodoAgregado = this.fnAddNodeCentroCostos(this.fnSearchForNodeNameFather(this.tvCentroCosto.Nodes[0], idr["cent_codpadre"].ToString()), int.Parse(idr[0].ToString()), idr["cent_ano"].ToString(), idr[2].ToString(), idr[3].ToString(), idr[4].ToString(), TIPOCENTROCOSTO.NODO, (byte)5, (byte)6, int.Parse(idr[5].ToString()));
                    // Trimmed and case-insensitive; if several rows match, the last one read is
                    // selected.
                    if (bSeleccionarPorCodigo && idr[2].ToString().ToLower().Trim() == sNodoSeleccionadoPorCodigo.ToLower().Trim())
                        ndoNodoActivoParaSeleccionar = nodoAgregado;
                }
            }
            this.tvCentroCosto.Nodes[0].Expand();
            idr.Close();
            // Setting the selection raises AfterSelect, which fills the code fields for the chosen
            // node.
            this.tvCentroCosto.SelectedNode = ndoNodoActivoParaSeleccionar;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns NULO when the node is null or its Tag is not a TCentroCosto, since unboxing then
        /// throws.
        /// </summary>
        private TIPOCENTROCOSTO fnGetCentroCostosNodeType(TreeNode NodoX)
        {
            try
            {
                return ((TCentroCosto)NodoX.Tag).iTipoNodo;
            }
            catch (Exception)
            {
                return TIPOCENTROCOSTO.NULO;
            }
        }

        /// <summary>
        /// Returns the selected node only when it is a regular NODO with no children; otherwise
        /// null.
        /// </summary>
        public TreeNode fnPuedoAgregarCentroCostos()
        {
            if (this.fnGetCentroCostosNodeType(this.tvCentroCosto.SelectedNode) != TIPOCENTROCOSTO.NODO)
                return null;
            return this.tvCentroCosto.SelectedNode.Nodes.Count > 0 ? null : this.tvCentroCosto.SelectedNode;
        }

        /// <summary>
        /// Proposes the next child code: the highest two-digit suffix among existing children plus
        /// one, zero-padded, joined to this node's code with a dot. Example: children "01.03" and
        /// "01.07" under "01" give "01.08". Suffix 99 is skipped when finding the highest. A
        /// childless node gets ".01", and the root, whose code is empty, "01".
        /// </summary>
        private string fnGetCodigo(TreeNode Nodo)
        {
            TCentroCosto tag = (TCentroCosto)Nodo.Tag;
            string sCodigoPadre = tag.cent_codigo;
            string sCodigo;
            if (Nodo.Nodes.Count > 0)
            {
                int iMayorSufijo = 0;
                for (int index = 0; index < Nodo.Nodes.Count; ++index)
                {
                    tag = (TCentroCosto)Nodo.Nodes[index].Tag;
                    // Reads the last two characters as the suffix, e.g. "01.10" gives 10; a code
                    // shorter than two characters or ending in non-digits makes int.Parse or
                    // Substring throw.
                    int iSufijo = int.Parse(tag.cent_codigo.Substring(tag.cent_codigo.Length - 2, 2));
                    if (iSufijo > iMayorSufijo && iSufijo != 99)
                        iMayorSufijo = iSufijo;
                }
                int iSiguiente = iMayorSufijo + 1;
                sCodigo = sCodigoPadre + (sCodigoPadre.Length == 0 ? "" : ".") + (iSiguiente.ToString().Length >= 2 ? iSiguiente.ToString() : "0" + iSiguiente.ToString());
            }
            else
                sCodigo = sCodigoPadre + (sCodigoPadre.Length == 0 ? "" : ".") + "01";
            return sCodigo;
        }

        /// <summary>
        /// Fills the new code from the selected node's children and shows the selected node's own
        /// code as the parent code.
        /// </summary>
        private void tvCentroCosto_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this.tvCentroCosto.SelectedNode != null)
            {
                this.txtCodigo.Text = this.fnGetCodigo(this.tvCentroCosto.SelectedNode);
                TCentroCosto tag = (TCentroCosto)this.tvCentroCosto.SelectedNode.Tag;
                this.txtCodPadre.Text = tag.cent_codigo;
            }
            else
            {
                // With nothing selected, Accept is disabled and both code fields are cleared.
                this.btnAceptar.Enabled = false;
                this.txtCodigo.Text = "";
                this.txtCodPadre.Text = "";
            }
        }

        /// <summary>
        /// Right-clicking selects the node under the pointer, so the code fields follow it.
        /// </summary>
        private void tvCentroCosto_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            this.tvCentroCosto.SelectedNode = this.tvCentroCosto.GetNodeAt(e.X, e.Y);
        }

        /// <summary>
        /// Replacing the carriage return with a null character keeps Enter from putting a line
        /// break into the multiline description.
        /// </summary>
        private void txtDescripcion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
                return;
            e.KeyChar = char.MinValue;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            string sMensaje = string.Empty;
            bool bGuardado = false;
            // After trimming, at least four characters are required.
            if (this.txtDescripcion.Text.Trim().Length < 4)
            {
                MessageBox.Show(this, "La descripcion no puede ser menor o igual a 3 caracteres", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // The year box holds the current period ID as text, set in Load. Return 1 means
                // saved, 2 means incomplete data, and 0 or any other value is shown as an error.
                switch (this.formularioPadre.objNegocio.fnSaveCentroCostos(this.cbYear.Text, this.txtCodigo.Text, this.txtCodPadre.Text, this.txtDescripcion.Text, this.formularioPadre.iCurrentPeriodoID, this.formularioPadre.iCurrentUserID))
                {
                    case 0:
                        sMensaje = "Error, desconosido";
                        break;
                    case 1:
                        bGuardado = true;
                        // Reloads the main form's cost center tree, not this dialog's, and selects
                        // the new code there.
                        this.formularioPadre.fnLoadCentroCostos(this.txtCodigo.Text);
                        break;
                    case 2:
                        sMensaje = "Datos incompletos, llene todas las celdas";
                        break;
                    default:
                        sMensaje = "Error, SUPER Desconosido";
                        break;
                }
                if (!bGuardado)
                {
                    MessageBox.Show(this, sMensaje, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                    this.Close();
            }
        }

        private void TfrmNewCentroCostos_Enter(object sender, EventArgs e)
        {
            // Tells the main form that this dialog has focus so it can refresh the options it
            // offers.
            this.formularioPadre.iObjetoFocus = OBJETOFOCO.NUEVO_CENTROCOSTO;
            this.formularioPadre.fnActualizarOpciones();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resourceManager = new ComponentResourceManager(typeof(TfrmNewCentroCostos));
            this.ilImagenes16x16 = new ImageList(this.components);
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.tvCentroCosto = new TreeView();
            this.btnCancelar = new Button();
            this.btnAceptar = new Button();
            this.txtDescripcion = new TextBox();
            this.label4 = new Label();
            this.txtCodPadre = new TextBox();
            this.label3 = new Label();
            this.txtCodigo = new TextBox();
            this.label2 = new Label();
            this.cbYear = new ComboBox();
            this.label1 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            this.ilImagenes16x16.ImageStream = (ImageListStreamer)resourceManager.GetObject("ilImagenes16x16.ImageStream");
            this.ilImagenes16x16.TransparentColor = Color.Transparent;
            this.ilImagenes16x16.Images.SetKeyName(0, "location.ico");
            this.ilImagenes16x16.Images.SetKeyName(1, "categoria.ico");
            this.ilImagenes16x16.Images.SetKeyName(2, "vista.ico");
            this.ilImagenes16x16.Images.SetKeyName(3, "location01.ico");
            this.ilImagenes16x16.Images.SetKeyName(4, "location02.ico");
            this.ilImagenes16x16.Images.SetKeyName(5, "departamento01.ico");
            this.ilImagenes16x16.Images.SetKeyName(6, "departamento02.ico");
            this.ilImagenes16x16.Images.SetKeyName(7, "categoria01.ico");
            this.ilImagenes16x16.Images.SetKeyName(8, "categoria02.ico");
            this.ilImagenes16x16.Images.SetKeyName(9, "delete.ico");
            this.ilImagenes16x16.Images.SetKeyName(10, "empleado01.ico");
            this.ilImagenes16x16.Images.SetKeyName(11, "empleado02.ico");
            this.ilImagenes16x16.Images.SetKeyName(12, "empleadoX01.ico");
            this.ilImagenes16x16.Images.SetKeyName(13, "empleadoX02.ico");
            this.ilImagenes16x16.Images.SetKeyName(14, "proveedores01.ico");
            this.ilImagenes16x16.Images.SetKeyName(15, "proveedores02.ico");
            this.ilImagenes16x16.Images.SetKeyName(16, "expirados01.ico");
            this.ilImagenes16x16.Images.SetKeyName(17, "expirados02.ico");
            this.ilImagenes16x16.Images.SetKeyName(18, "nuevo_16x16.ico");
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.btnCancelar);
            this.groupBox1.Controls.Add(this.btnAceptar);
            this.groupBox1.Controls.Add(this.txtDescripcion);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtCodPadre);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtCodigo);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbYear);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(561, 356);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox2.Controls.Add(this.tvCentroCosto);
            this.groupBox2.Location = new Point(38, 39);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(252, 279);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Centro de costos";
            this.tvCentroCosto.HideSelection = false;
            this.tvCentroCosto.ImageIndex = 0;
            this.tvCentroCosto.ImageList = this.ilImagenes16x16;
            this.tvCentroCosto.Location = new Point(6, 19);
            this.tvCentroCosto.Name = "tvCentroCosto";
            this.tvCentroCosto.SelectedImageIndex = 0;
            this.tvCentroCosto.Size = new Size(240, 254);
            this.tvCentroCosto.TabIndex = 0;
            this.tvCentroCosto.MouseUp += new MouseEventHandler(this.tvCentroCosto_MouseUp);
            this.tvCentroCosto.AfterSelect += new TreeViewEventHandler(this.tvCentroCosto_AfterSelect);
            this.btnCancelar.Location = new Point(409, 291);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(94, 27);
            this.btnCancelar.TabIndex = 26;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            this.btnAceptar.Location = new Point(309, 291);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new Size(94, 27);
            this.btnAceptar.TabIndex = 25;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.txtDescripcion.CharacterCasing = CharacterCasing.Upper;
            this.txtDescripcion.Location = new Point(298, 165);
            this.txtDescripcion.MaxLength = 50;
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ScrollBars = ScrollBars.Vertical;
            this.txtDescripcion.Size = new Size(224, 84);
            this.txtDescripcion.TabIndex = 24;
            this.txtDescripcion.KeyPress += new KeyPressEventHandler(this.txtDescripcion_KeyPress);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(295, 149);
            this.label4.Name = "label4";
            this.label4.Size = new Size(69, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "Descripcion :";
            this.txtCodPadre.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtCodPadre.ForeColor = Color.Gray;
            this.txtCodPadre.Location = new Point(376, 115);
            this.txtCodPadre.Name = "txtCodPadre";
            this.txtCodPadre.ReadOnly = true;
            this.txtCodPadre.Size = new Size(146, 20);
            this.txtCodPadre.TabIndex = 22;
            this.txtCodPadre.TabStop = false;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(295, 118);
            this.label3.Name = "label3";
            this.label3.Size = new Size(77, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Codigo Padre :";
            this.txtCodigo.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtCodigo.ForeColor = Color.Gray;
            this.txtCodigo.Location = new Point(376, 87);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new Size(146, 20);
            this.txtCodigo.TabIndex = 20;
            this.txtCodigo.TabStop = false;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(326, 89);
            this.label2.Name = "label2";
            this.label2.Size = new Size(46, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Codigo :";
            this.cbYear.BackColor = SystemColors.Control;
            this.cbYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbYear.Enabled = false;
            this.cbYear.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cbYear.FormattingEnabled = true;
            this.cbYear.Items.AddRange(new object[5]
            {
        "2005",
        "2006",
        "2007",
        "2008",
        "2009"
            });
            this.cbYear.Location = new Point(376, 58);
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new Size(97, 22);
            this.cbYear.TabIndex = 18;
            this.cbYear.TabStop = false;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(340, 61);
            this.label1.Name = "label1";
            this.label1.Size = new Size(32, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Año :";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(585, 380);
            this.Controls.Add(this.groupBox1);
            this.Name = "TfrmNewCentroCostos";
            this.Text = "Nuevo centro de costos";
            this.Load += new EventHandler(this.TfrmNewCentroCostos_Load);
            this.Enter += new EventHandler(this.TfrmNewCentroCostos_Enter);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
