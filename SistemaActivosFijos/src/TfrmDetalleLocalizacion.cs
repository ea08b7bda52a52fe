/*
 * Lists the fixed assets of one location for the parent's current period and lets the user edit,
 * delete or reassign them from a context menu on the grid. Rows come from the parent's business
 * object into a DataTable bound to the grid, and every change calls that object and then reloads
 * the grid. Reloading keeps the cursor on the same row index when that index still exists.
 * Entering the form tells the parent this view has focus, so the parent can refresh its options.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;


namespace SistemaActivosFijos
{
	public partial class TfrmDetalleLocalizacion : Form
	{
		private frmMain frmPadre;
		/// <summary>
		/// Copied from the location once in the constructor; each reload queries by this id.
		/// </summary>
		private int LocacionID;
        public TLocacion Localizacion;


		public TfrmDetalleLocalizacion(frmMain frmPadreX, TLocacion LocalizacionX)
		{
			InitializeComponent();
            Localizacion = LocalizacionX;
			frmPadre = frmPadreX;
			LocacionID = Localizacion.locacionid;
		}


		void TfrmDetalleLocalizacion_Load(object sender, EventArgs e)
		{
			fnLoadDetalle();
			//Ajustando Encabezado y detalle
			lvDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
			lvDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			lvDetalle.RowHeadersVisible = false;
			lvDetalle.AllowUserToResizeRows = false;
			lvDetalle.AllowUserToAddRows = false;
			lvDetalle.AllowUserToDeleteRows = false;
		}

		private void fnLoadDetalle()
		{
			int IndiceActual = 0;
			if (lvDetalle.RowCount > 0)
			{
				// Remembers the cursor row so the reload does not jump back to the top.
				IndiceActual = lvDetalle.CurrentCell.RowIndex;
			}
            DbDataReader dataReader = frmPadre.objNegocio.fnGetActivosXLocalizacion(LocacionID, frmPadre.iCurrentPeriodoID);
            DataTable dt = new DataTable();
            dt.Load(dataReader);
            lblNroElementos.Text = dt.Rows.Count.ToString();
            lvDetalle.DataSource = dt;
            dataReader.Close();
			
			// Restores the cursor only if the index still exists: with the cursor on row 5 and 3
			// rows returned, 5 < 3 fails and the grid keeps its default cursor.
			if ((lvDetalle.RowCount > 0)&&(IndiceActual<lvDetalle.RowCount))
			{
				lvDetalle.CurrentCell = lvDetalle.Rows[IndiceActual].Cells[0];
			}
		}

		void mnuEditar_Click(object sender, EventArgs e)
		{
			int iActivoID=0;
			try
			{
				// The counter is bumped first because its new value is both the editor's Tag and
				// the slot in the parent's menu array that the lines below fill.
				frmPadre.iMenuVentanaCount++;
				
				// Column 0 holds the asset id; if it cannot be converted, the message below
				// reports the id as 0.
				iActivoID = Convert.ToInt32( lvDetalle.CurrentRow.Cells[0].Value.ToString());
				TfrmNewActivo frmNuevoActivo = new TfrmNewActivo(iActivoID, false, "", "", 0, 0);
				frmNuevoActivo.FormClosed += new FormClosedEventHandler(frmPadre.fnGeneral_OnFormClosed);
				frmNuevoActivo.Tag = frmPadre.iMenuVentanaCount;
                frmNuevoActivo.MdiParent = frmPadre;
				frmNuevoActivo.Show();
                frmNuevoActivo.WindowState = FormWindowState.Maximized;

				// Adds a window-menu entry tied to the editor through the shared slot number, so
				// the parent's menu click and form-closed handlers can find each other.
				frmPadre.mnuMatriz[frmPadre.iMenuVentanaCount].mnuSubMenu = new System.Windows.Forms.ToolStripMenuItem("Editar Activo");
				frmPadre.windowsMenu.DropDownItems.Add(frmPadre.mnuMatriz[frmPadre.iMenuVentanaCount].mnuSubMenu);
				frmPadre.mnuMatriz[frmPadre.iMenuVentanaCount].mnuSubMenu.Tag = frmPadre.iMenuVentanaCount;
				frmPadre.mnuMatriz[frmPadre.iMenuVentanaCount].mnuSubMenu.Click += new EventHandler(frmPadre.fnGeneral_OnMenuVentanaClick);
				frmPadre.mnuMatriz[frmPadre.iMenuVentanaCount].ftmFormulario = frmNuevoActivo;

                frmPadre.bNuevoActivoFijo = true;
			}
			catch(Exception err)
			{
				MessageBox.Show("Error al convertir ID "+iActivoID+" del activo fijo, informe a su administrador.\nERROR: "+err.Message);
			}
		}

		void mnuEliminar_Click(object sender, EventArgs e)
		{
			int iActivoID=0;
			try
			{
				iActivoID = Convert.ToInt32( lvDetalle.CurrentRow.Cells[0].Value.ToString());
				// Only positive ids reach the confirmation prompt; any other id does nothing.
				if (iActivoID>0)
				{
	        		if (MessageBox.Show(this, "¿Desea eliminar el activo?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						frmPadre.objNegocio.fnDeleteActivoFijo(iActivoID);
					}
					// The grid reloads whether the user answered Yes or No.
					fnLoadDetalle();
				}
			}
			catch(Exception err)
			{
				MessageBox.Show("Error al convertir ID "+iActivoID+" del activo fijo, informe a su administrador.\nError : "+err.Message);
			}
		}


		private void TfrmDetalleLocalizacion_Enter(object sender, EventArgs e)
		{
			// Lets the parent enable the menu options that fit this view.
			frmPadre.iObjetoFocus=OBJETOFOCO.DETALLE_LOCALIZACION;
			frmPadre.fnActualizarOpciones();
		}

		public void fnRefrescar()
		{
			fnLoadDetalle();
		}

		private void lvDetalle_Enter(object sender, EventArgs e)
		{
			// Selected rows show a stronger highlight while the grid has focus, and a grey one
			// after it leaves.
			lvDetalle.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(192,192,255);
		}

		private void lvDetalle_Leave(object sender, EventArgs e)
		{
			lvDetalle.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(220,220,220);
		}

		private void mnupEdicion_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Delete is disabled if the user lacks delete permission or the period is locked.
			if (!frmPadre.bPermisoEliminarActivo) mnuEliminar.Enabled=false;
			if (frmPadre.bPeriodoBloqueado) mnuEliminar.Enabled=false;
		}

		private void lvDetalle_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button==MouseButtons.Right)
			{
				DataGridView.HitTestInfo htInfo=lvDetalle.HitTest(e.X,e.Y);
				if (htInfo.Type==DataGridViewHitTestType.Cell)
				{
					// A right-click on an unselected cell makes that row the only selection and
					// the current row, so the context menu acts on the row under the pointer.
					if (!lvDetalle.Rows[htInfo.RowIndex].Selected)
					{
						lvDetalle.ClearSelection();
						lvDetalle.Rows[htInfo.RowIndex].Selected=true;
						lvDetalle.CurrentCell=lvDetalle.Rows[htInfo.RowIndex].Cells[0];
					}
					
				}
			}
		}

		private void mnuCambiarCentro_Click(object sender, EventArgs e)
		{
			if (lvDetalle.SelectedRows.Count>0)
			{
				// The search is limited to leaf cost centers.
				TfrmBuscarCentroCosto frm = new TfrmBuscarCentroCosto(frmPadre,"",TIPOBUSQUEDACENTRO.SOLO_HOJAS);
				if (frm.ShowDialog()==DialogResult.OK)
				{
					int nuevoCentroCosto = frm.iCodigoID;
					// Applies the chosen value to each selected row, records the current user's
					// id, then reloads the grid once.
					for(int i=0; i<lvDetalle.SelectedRows.Count; i++)
					{
						int index = lvDetalle.SelectedRows[i].Index;
						frmPadre.objNegocio.fnChangeCentroCostoActivo(Convert.ToInt32(lvDetalle.Rows[index].Cells[0].Value),nuevoCentroCosto,frmPadre.iCurrentUserID);
					}
					fnRefrescar();
				}
				// The dialog is disposed whether it returns OK or not, and focus goes back to the
				// grid.
				frm.Dispose();
				lvDetalle.Focus();
			}
		}

		private void mnuCambiarCategoria_Click(object sender, EventArgs e)
		{
			if (lvDetalle.SelectedRows.Count>0)
			{
				TfrmBuscarCategoria frm = new TfrmBuscarCategoria(frmPadre);
				if (frm.ShowDialog()==DialogResult.OK)
				{
					int nuevoCategoria = frm.iCodigoCategoria;
					for(int i=0; i<lvDetalle.SelectedRows.Count; i++)
					{
						int index = lvDetalle.SelectedRows[i].Index;
						frmPadre.objNegocio.fnChangeCategoria(Convert.ToInt32(lvDetalle.Rows[index].Cells[0].Value),nuevoCategoria,frmPadre.iCurrentUserID);
					}
					fnRefrescar();
				}
				frm.Dispose();
				lvDetalle.Focus();
			}
		}

		private void mnuCambiarResponsable_Click(object sender, EventArgs e)
		{
			if (lvDetalle.SelectedRows.Count>0)
			{
				TfrmBuscarEmpleado frm = new TfrmBuscarEmpleado(frmPadre);
				if (frm.ShowDialog()==DialogResult.OK)
				{
					int nuevoResponsable = frm.iCodigoTrabajador;
					for(int i=0; i<lvDetalle.SelectedRows.Count; i++)
					{
						int index = lvDetalle.SelectedRows[i].Index;
						frmPadre.objNegocio.fnChangeResponsable(Convert.ToInt32(lvDetalle.Rows[index].Cells[0].Value),nuevoResponsable,frmPadre.iCurrentUserID);
					}
					fnRefrescar();
				}
				frm.Dispose();
				lvDetalle.Focus();
			}
		}

	}
}
