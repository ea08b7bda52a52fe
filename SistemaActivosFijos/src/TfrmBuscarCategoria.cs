/*
 * Shows the categories of the parent form's current period as a flat list in a tree view, and lets
 * the user pick one in a modal dialog. On load, each reader row becomes a root node whose Tag
 * holds a TCategoria built from that row. Accept turns the selected node back into a TCategoria
 * through the parent form. For a positive id, it copies the id and name into the public fields,
 * which the caller reads once the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;  
using CoreFunctions.Validation;

namespace SistemaActivosFijos
{
	/// <summary>
	/// Descripción breve de TfrmBuscarCategoria.
	/// </summary>
	public class TfrmBuscarCategoria : System.Windows.Forms.Form
	{
        /// <summary>
        /// Supplies the data access object, the current period and the conversion from node to
        /// category, so it must be set before Load runs.
        /// </summary>
        private frmMain frmPadre;
        /// <summary>
        /// Set only by Accept when the id is positive; it stays 0 when the dialog is cancelled.
        /// </summary>
        public int iCodigoCategoria;
        public string sCategoriaDesc = String.Empty;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TreeView tvCategoria;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.ImageList ilImagenes16x16;

        public TfrmBuscarCategoria(frmMain frmPadreX)
		{
			InitializeComponent();

            frmPadre = frmPadreX;          
		}

        private void TfrmBuscarCategoria_Load(object sender, EventArgs e)
        {
            fnLoadCategorias();        
        }

        private void fnLoadCategorias()
        {
            // Clearing first keeps a repeated load from duplicating nodes.
            tvCategoria.Nodes.Clear();

            TreeNode nodo;
            TCategoria stCategoria;

            System.Data.Common.DbDataReader oDR;

            //-------------------------------------
            // Load data from database											
            //-------------------------------------
            oDR = frmPadre.objNegocio.fnGetCategorias(frmPadre.iCurrentPeriodoID);

            if (oDR.HasRows)
            {
                while (oDR.Read())
                {                    
                    // Column 1 is both the node text and the stored name; image 0 shows normally
                    // and image 1 when the node is selected.
                    nodo = tvCategoria.Nodes.Add(oDR[1].ToString());
                    nodo.ImageIndex = 0;
                    nodo.SelectedImageIndex = 1;

                    // Columns 0 and 3 are parsed as integers, so a non-numeric value throws
                    // FormatException and stops filling the tree.
                    stCategoria.categoriaid = int.Parse(oDR[0].ToString());
                    stCategoria.nombre = oDR[1].ToString();
                    stCategoria.descripcion = oDR[2].ToString();
                    stCategoria.periodoid = int.Parse(oDR[3].ToString());
                    
                    nodo.Tag = stCategoria;
                }
            }
            oDR.Close();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            TCategoria stCategoria = frmPadre.fnGetCategoriaFromNode(tvCategoria.SelectedNode);
            // With no usable selection or an id of 0 or less, nothing is set and the dialog stays
            // open; setting DialogResult is what closes the modal form.
            if (stCategoria.categoriaid > 0)
            {
                iCodigoCategoria = stCategoria.categoriaid;
                sCategoriaDesc = stCategoria.nombre;

                this.DialogResult = DialogResult.OK;
            }
        }

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador, no se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TfrmBuscarCategoria));
            this.tvCategoria = new System.Windows.Forms.TreeView();
            this.ilImagenes16x16 = new System.Windows.Forms.ImageList(this.components);
            this.button2 = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tvCategoria
            // 
            this.tvCategoria.HideSelection = false;
            this.tvCategoria.ImageIndex = 0;
            this.tvCategoria.ImageList = this.ilImagenes16x16;
            this.tvCategoria.Location = new System.Drawing.Point(8, 3);
            this.tvCategoria.Name = "tvCategoria";
            this.tvCategoria.SelectedImageIndex = 0;
            this.tvCategoria.Size = new System.Drawing.Size(285, 229);
            this.tvCategoria.TabIndex = 2;
            // 
            // ilImagenes16x16
            // 
            this.ilImagenes16x16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImagenes16x16.ImageStream")));
            this.ilImagenes16x16.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImagenes16x16.Images.SetKeyName(0, "categoria01.ico");
            this.ilImagenes16x16.Images.SetKeyName(1, "categoria02.ico");
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(152, 247);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(111, 25);
            this.button2.TabIndex = 4;
            this.button2.Text = "&Cancelar";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAceptar.Location = new System.Drawing.Point(35, 247);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(111, 25);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // TfrmBuscarCategoria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 284);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.tvCategoria);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TfrmChangeCategoria";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Buscar Categoria";
            this.Load += new System.EventHandler(this.TfrmBuscarCategoria_Load);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
