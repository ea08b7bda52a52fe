/*
 * Toolbar, menu and context-menu handlers for the main window, all steered by the shared field
 * iObjetoFocus. The Enter handlers of the trees and the category search box set that field.
 * Propiedades, Mover a, Eliminar and Refrescar then each switch on it to act on the matching area,
 * and fnActualizarOpciones re-derives which buttons are enabled from the focus, the selected node,
 * the period lock and the permission flags. Dialogs run modally: an OK result leads to a call
 * through objNegocio and a reload of the affected tree or active MDI detail form. The remaining
 * handlers cover password, users, inventories, emptying deleted items, help and period reports.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using CoreFunctions;

namespace SistemaActivosFijos
{
	/// <summary>
	/// Descripción breve de frmMain.
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Acts only when a Vista node is selected and it is of type EMPLEADO_DATA; any other node
		/// type, or no selection, does nothing. The dialog is prefilled from the node's
		/// TTrabajador. On OK the values read back from the dialog are saved with the current user
		/// id, and the whole view tree is reloaded.
		/// </summary>
		private void fnPropiedadesEmpleado()
		{
			if(tvVista.SelectedNode != null)
			{
				TVista objVista = fnGetVistaFromNode(tvVista.SelectedNode);

				switch(objVista.iTipoVista)
				{
					case TIPOVISTA.EMPLEADO_DATA :
					{
						// The cast relies on EMPLEADO_DATA nodes carrying a TTrabajador in DataX;
						// any other object there throws InvalidCastException out of this method.
						TTrabajador objEmpleado = (TTrabajador)objVista.DataX;

						TfrmPropiedadesEmpleado objFrm = new TfrmPropiedadesEmpleado(this, objEmpleado.trabajadorid);

						objFrm.txtCodigo.Text = objEmpleado.trabajadorid.ToString();
						objFrm.txtNombre.Text = objEmpleado.trab_nombres;
						objFrm.txtApellidos.Text = objEmpleado.trab_apellidos;
						objFrm.txtDNI.Text = objEmpleado.trab_dociden;
						
						// With the period locked, the dialog still opens so the data can be
						// viewed, but the fields are read-only and Aceptar is disabled.
						if(bPeriodoBloqueado)
						{
							objFrm.txtNombre.ReadOnly = true;
							objFrm.txtApellidos.ReadOnly = true;
							objFrm.txtDNI.ReadOnly = true;
							objFrm.btnAceptar.Enabled = false;
						}
						
						// The save and the reload happen only on OK, so Cancel leaves both the
						// database and the tree untouched.
						if (objFrm.ShowDialog() == DialogResult.OK)
						{
							objNegocio.fnUpdateEmpleado(objFrm.sNombre, objFrm.sApellidos, objFrm.sDni,
								objFrm.iCodigoEmpleado, iCurrentUserID);

							fnLoadVista();
						}
						// Forms shown with ShowDialog are not disposed when they close, so Dispose
						// is called here on both the OK and the Cancel path.
						objFrm.Dispose();
						break;
					}
				}
			}
		}

		private void mnuRefrescar_Click(object sender, EventArgs e)
		{
			fnLoadVista();
		}

		private void mnuPeriodoAdmin_Click(object sender, EventArgs e)
		{
			// The period dialog is owned by this window, and any change it confirms applies only
			// after the session is closed through fnCerrarSesion.
			TfrmConfigurarPeriodo objFrm = new TfrmConfigurarPeriodo(this);

			if (objFrm.ShowDialog() == DialogResult.OK)
			{
				// Cerrar la Sesion y volver a iniciar
				this.fnCerrarSesion();
			}

			objFrm.Dispose();
		}

		public void fnMensajePeriodoBloqueado()
		{
			// Passing this as owner keeps the message box centred over and modal to the main
			// window.
			MessageBox.Show(this, "El Periodo esta Bloqueado", "Sistema");
		}

		private void mnuCambiarPassword_Click(object sender, EventArgs e)
		{
			TfrmChangePassword objFrm = new TfrmChangePassword("Cambiar contraseña", true);

			if (objFrm.ShowDialog() == DialogResult.OK)
			{
				// The old and new passwords are read only after OK, so a cancelled dialog never
				// reaches objNegocio.
				string sOldpassword = objFrm.sOldPassword;
				string sNewpassword = objFrm.sNewPassword;

				// The result code picks the message: 1 and 2 both show the user-not-found text, 3
				// the wrong-password text and 99 the success text. Any other value shows nothing.
				switch(objNegocio.fnChangePassword(iCurrentUserID, sOldpassword, sNewpassword))
				{
					case 1 : //Usuario no existe
						MessageBox.Show("Usuario no existe.", "Error");
						break;
					case 2 : //Usuario no existe
						MessageBox.Show("Usuario no existe.", "Error");
						break;
					case 3 : //Password er erroneo
						MessageBox.Show("La contraseña es incorrecta.", "Error");
						break;
					case 99: //pasword modificado con sioeso
						MessageBox.Show(this, "Se ah cambiado su contraseña con exito.",
							"Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						break;
				}
			}

			objFrm.Dispose();
		}

		private void mnuUserManager_Click(object sender, EventArgs e)
		{
			// The user manager runs modally and nothing is refreshed when it closes.
			TfrmUserManager frm = new TfrmUserManager(this);
			frm.ShowDialog();
			frm.Dispose();
		}

		/// <summary>
		/// Each Enter handler sets iObjetoFocus before calling fnActualizarOpciones, because that
		/// method reads the field to choose which buttons to enable; reversing the order would
		/// apply the previous area's rules.
		/// </summary>
		private void tvCentroCosto_Enter(object sender, System.EventArgs e)
		{
			iObjetoFocus = OBJETOFOCO.CENTROCOSTO;

			this.fnActualizarOpciones();
		}

		private void tvCategoria_Enter(object sender, System.EventArgs e)
		{
			iObjetoFocus = OBJETOFOCO.CATEGORIA;
			this.fnActualizarOpciones();
		}

		/// <summary>
		/// Typing in the search box counts as category focus, so the toolbar keeps acting on the
		/// category tree while the user searches.
		/// </summary>
		private void txtTextoBuscarCategoria_Enter(object sender, System.EventArgs e)
		{
			iObjetoFocus = OBJETOFOCO.CATEGORIA;
			this.fnActualizarOpciones();
		}

		private void tvVista_Enter(object sender, System.EventArgs e)
		{
			iObjetoFocus = OBJETOFOCO.VISTA;
			this.fnActualizarOpciones();
		}

		/// <summary>
		/// A new selection keeps the focus but can change node-dependent buttons, so the enabled
		/// states are recomputed.
		/// </summary>
		private void tvCategoria_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			this.fnActualizarOpciones();
		}

		private void tvVista_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			this.fnActualizarOpciones();
		}

		private void btnPropiedades_Click(object sender, System.EventArgs e)
		{
			// Focus values with no case here, such as the detail and new-item ones, make the
			// button do nothing.
			switch(iObjetoFocus)
			{
				case OBJETOFOCO.CENTROCOSTO:
					this.fnPropiedadesCentroCosto();
					break;
				case OBJETOFOCO.CATEGORIA:
					this.fnPropiedadesCategoria();
					break;
				case OBJETOFOCO.VISTA:
					this.fnPropiedadesEmpleado();
					break;
				case OBJETOFOCO.LOCALIZACION :
				{
					this.fnPropiedadesLocalizacion();
					break;
				}
			}
		}

		private void btnMoverA_Click(object sender, System.EventArgs e)
		{
			switch(iObjetoFocus)
			{
				case OBJETOFOCO.CENTROCOSTO:
				{
					// For the cost centre tree, a positive id opens the move dialog. A
					// non-positive id is ignored silently on the root node but reported as an
					// error on any other node type.
					TCentroCosto objPadre = fnGetTCentroCostoFromNodo(tvCentroCosto.SelectedNode);

					if(objPadre.centrocostoid > 0)
					{
						TfrmMoverObjeto objFrm = new TfrmMoverObjeto(this, TIPOMOVER.CENTROCOSTOS, objPadre.centrocostoid, objPadre.cent_desc);

						if (objFrm.ShowDialog() == DialogResult.OK)
						{
							// The focus is still on the cost centre area here, so fnRefreshManager
							// reloads that tree and the move becomes visible.
							fnRefreshManager();
						}
						objFrm.Dispose();
					}
					else if(objPadre.iTipoNodo != TIPOCENTROCOSTO.RAIZ)
					{
						MessageBox.Show("Error el codigo del centro de costos es no valido");
					}
					break;
				}
				case OBJETOFOCO.CATEGORIA:
				{
					// The category and employee branches check for a selection first, and their
					// non-positive ids are skipped without any message.
					if(tvCategoria.SelectedNode != null)
					{
						TCategoria objPadre = fnGetCategoriaFromNode(tvCategoria.SelectedNode);

						if(objPadre.categoriaid > 0)
						{
							TfrmMoverObjeto objFrm = new TfrmMoverObjeto(this, TIPOMOVER.CATEGORIA, objPadre.categoriaid,
								objPadre.descripcion);

							if (objFrm.ShowDialog() == DialogResult.OK)
							{
								fnRefreshManager();
							}
							objFrm.Dispose();
						}
					}
					break;
				}
				case OBJETOFOCO.VISTA:
				{
					if(tvVista.SelectedNode != null)
					{
						TVista objVista = fnGetVistaFromNode(tvVista.SelectedNode);

						switch(objVista.iTipoVista)
						{
							case TIPOVISTA.EMPLEADO_DATA :
							{
								TTrabajador objEmpleado = (TTrabajador)objVista.DataX;

								if(objEmpleado.trabajadorid > 0)
								{
									// The display text is apellidos, a dash, then nombres;
									// surnames "A" and names "B" give "A - B".
									TfrmMoverObjeto objFrm = new TfrmMoverObjeto(this, TIPOMOVER.EMPLEADO, objEmpleado.trabajadorid,
										objEmpleado.trab_apellidos + " - " + objEmpleado.trab_nombres);

									if (objFrm.ShowDialog() == DialogResult.OK)
									{
										fnRefreshManager();
									}
									objFrm.Dispose();
								}
								break;
							}
						}
					}
					break;
				}
			}
		}

		private void btnEliminar_Click(object sender, System.EventArgs e)
		{
			fnDeleteManager();
		}

		/// <summary>
		/// Deletion is routed by focus; the detail and new-item focus values have no case here and
		/// do nothing.
		/// </summary>
		public void fnDeleteManager()
		{
			switch(iObjetoFocus)
			{
				case OBJETOFOCO.CENTROCOSTO :
					this.fnEliminarCentroCosto();
					break;
				case OBJETOFOCO.CATEGORIA :
					this.fnEliminarCategoria();
					break;
				case OBJETOFOCO.VISTA :
					this.fnEliminarEmpleado();
					break;
				case OBJETOFOCO.LOCALIZACION :
					this.fnEliminarLocalizacion();
					break;
			}
		}

		private void btnRefrescar_Click(object sender, System.EventArgs e)
		{
			fnRefreshManager();
		}

		public void fnRefreshManager()
		{
			// sCode starts empty, so when no node is selected the loader is called with an empty
			// code.
			string sCode = string.Empty;

			switch(iObjetoFocus)
			{
				case OBJETOFOCO.CENTROCOSTO : //CENTRO COSTOS 
					if(tvCentroCosto.SelectedNode != null)
					{
						// A Tag that is null, or that is not a TCentroCosto, throws on the cast or
						// on the field access; the catch then falls back to an empty code so the
						// tree still reloads.
						try
						{
							sCode = ((TCentroCosto)tvCentroCosto.SelectedNode.Tag).cent_codigo;
						}
						catch(Exception)
						{
							sCode = "";
						}
					}
					fnLoadCentroCostos(sCode);
				break;
				case OBJETOFOCO.CATEGORIA :
					fnLoadCategorias();
				break;
				case OBJETOFOCO.VISTA :	// VISTA
					fnLoadVista();
				break;
				case OBJETOFOCO.LOCALIZACION :
					if(tvLocalizacion.SelectedNode != null)
					{
						try
						{
							// TLocacion exposes the same cent_codigo field, so the location reload
							// follows the same pattern as the cost centre one.
							sCode = ((TLocacion)tvLocalizacion.SelectedNode.Tag).cent_codigo;
						}
						catch(Exception)
						{
							sCode = "";
						}
					}
					fnLoadLocacion(sCode);
				break;
				// Each detail case casts ActiveMdiChild to the form type its focus names. If a
				// different child form is active, the cast throws InvalidCastException, which is
				// caught and shown with ex.Message; with no active child nothing happens.
				case OBJETOFOCO.DETALLE_CENTROCOSTO :
					TfrmDetalleCentroCosto frmCentro;
					try
					{
						if(this.ActiveMdiChild != null)
						{
							frmCentro = (TfrmDetalleCentroCosto)this.ActiveMdiChild;
							frmCentro.fnRefrescar();
						}
					}
					catch(Exception ex)
					{
						MessageBox.Show("Un error a ocurrido al tratar" +
							"\nde refrescar el formulario de" +
							"\ndetalles de centro de costos." + 
							"\n\nInforme a su administrador de redes." +
							"\n\nError: " + ex.Message);
					}
				break;
				case OBJETOFOCO.DETALLE_LOCALIZACION :
					TfrmDetalleLocalizacion frmLocalizacion;
					try
					{
						if(this.ActiveMdiChild != null)
						{
							frmLocalizacion = (TfrmDetalleLocalizacion)this.ActiveMdiChild;
							frmLocalizacion.fnRefrescar();
						}
					}
					catch(Exception ex)
					{
						MessageBox.Show("Un error a ocurrido al tratar" +
							"\nde refrescar el formulario de" +
							"\ndetalles de localizacion." + 
							"\n\nInforme a su administrador de redes." +
							"\n\nError: " + ex.Message);
					}
				break;
				case OBJETOFOCO.DETALLE_CATEGORIA :
					TfrmDetalleCategoria frmCategoria;
					try
					{
						if(this.ActiveMdiChild != null)
						{
							frmCategoria = (TfrmDetalleCategoria)this.ActiveMdiChild;
							frmCategoria.fnRefrescar();
						}
					}
					catch(Exception ex)
					{
						MessageBox.Show("Un error a ocurrido al tratar" +
							"\nde refrescar el formulario de" +
							"\ndetalles de categoria." + 
							"\n\nInforme a su administrador de redes." +
							"\n\nError: " + ex.Message);
					}
				break;
				case OBJETOFOCO.DETALLE_EMPLEADO :
					TfrmDetalleEmpleado frmEmpleado;
					try
					{
						if(this.ActiveMdiChild != null)
						{
							frmEmpleado = (TfrmDetalleEmpleado)this.ActiveMdiChild;
							frmEmpleado.fnRefrescar();
						}
					}
					catch(Exception ex)
					{
						MessageBox.Show("Un error a ocurrido al tratar" +
							"\nde refrescar el formulario de" +
							"\ndetalles de empleado." + 
							"\n\nInforme a su administrador de redes." +
							"\n\nError: " + ex.Message);
					}
				break;
				case OBJETOFOCO.DETALLE_GARANTIA :
					TfrmDetalleGarantia frmGarantia;
					try
					{
						if(this.ActiveMdiChild != null)
						{
							frmGarantia = (TfrmDetalleGarantia)this.ActiveMdiChild;
							frmGarantia.fnRefrescar();
						}
					}
					catch(Exception ex)
					{
						MessageBox.Show("Un error a ocurrido al tratar" +
							"\nde refrescar el formulario de" +
							"\ndetalles de garantia." + 
							"\n\nInforme a su administrador de redes." +
							"\n\nError : " + ex.Message);
					}
				break;
				case OBJETOFOCO.DETALLE_PERSONALIZADO:
					TfrmDetallePersonalizado frmPersonalizado;
					try
					{
						if(this.ActiveMdiChild != null)
						{
							frmPersonalizado = (TfrmDetallePersonalizado)this.ActiveMdiChild;
							frmPersonalizado.fnRefrescar();
						}
					}
					catch(Exception ex)
					{
						MessageBox.Show("Un error a ocurrido al tratar" +
							"\nde refrescar el formulario de" +
							"\ndetalles de consulta personalizado." + 
							"\n\nInforme a su administrador de redes." +
							"\n\nError : " + ex.Message);
					}
				break;
				case OBJETOFOCO.DETALLE_SITUACION :
					TfrmDetalleSituacion frmSituacion;
					try
					{
						if(this.ActiveMdiChild != null)
						{
							frmSituacion = (TfrmDetalleSituacion)this.ActiveMdiChild;
							frmSituacion.fnRefrescar();
						}
					}
					catch(Exception ex)
					{
						MessageBox.Show("Un error a ocurrido al tratar" +
							"\nde refrescar el formulario de" +
							"\ndetalles de Situacion." + 
							"\n\nInforme a su administrador de redes." +
							"\n\nError : " + ex.Message);
					}
				break;
				case OBJETOFOCO.DETALLE_ELIMINADOS :
					TfrmDetalleEliminados frmEliminados;
					try
					{
						if(this.ActiveMdiChild != null)
						{
							frmEliminados = (TfrmDetalleEliminados)this.ActiveMdiChild;
							frmEliminados.fnRefrescar();
						}
					}
					catch(Exception ex)
					{
						MessageBox.Show("Un error a ocurrido al tratar" +
							"\nde refrescar el formulario de" +
							"\ndetalles de eliminados." + 
							"\n\nInforme a su administrador de redes." +
							"\n\nError : " + ex.Message);
					}
				break;
				// The new-item focus values do nothing on refresh. NUEVO_LOCACION has no case at
				// all, which has the same effect in a switch without a default.
				case OBJETOFOCO.NUEVO_ACTIVO :
				break;
				case OBJETOFOCO.NUEVO_CATEGORIA :
				break;
				case OBJETOFOCO.NUEVO_CENTROCOSTO :
				break;
				case OBJETOFOCO.NUEVO_PERSONAL :
				break;
				case OBJETOFOCO.NUEVO_PROVEEDOR :
				break;
			}
		}

		/// <summary>
		/// Sets toolbar buttons from the focused area (iObjetoFocus), the selected node type, the
		/// period lock and the user permissions. Must be called again whenever focus or selection
		/// changes, which the Enter and AfterSelect handlers do. With no session open every button
		/// stays off.
		/// </summary>
		public void fnActualizarOpciones()
		{
			if (!bSessionIniciada)
			{
				// The chained assignment switches off all six toolbar buttons in one statement
				// before leaving.
				btnNuevo.Enabled = btnPropiedades.Enabled = btnMoverA.Enabled = btnEliminar.Enabled = btnRefrescar.Enabled = btnPrintBarcode.Enabled = false;
				return;
			}
			switch(this.iObjetoFocus)
			{
				case OBJETOFOCO.CENTROCOSTO :
				{
					// All buttons start off in this case, so each node type below only has to turn
					// on what it allows.
					this.btnRefrescar.Enabled		= true;
					this.btnNuevo.Enabled			= false;
					this.btnPropiedades.Enabled	= false;
					this.btnMoverA.Enabled		= false;
					this.btnEliminar.Enabled		= false;
					this.btnPrintBarcode.Enabled		= false;

					TCentroCosto objPadre = fnGetTCentroCostoFromNodo(this.tvCentroCosto.SelectedNode);

					switch (objPadre.iTipoNodo)
					{
						// The root node allows only Nuevo, and only while the period is open.
						case TIPOCENTROCOSTO.RAIZ :
							if(!this.bPeriodoBloqueado)
							{
								this.btnNuevo.Enabled = true;
							}
							this.btnPropiedades.Enabled = false;
							this.btnMoverA.Enabled = false;
							this.btnEliminar.Enabled = false;
							break;
						case TIPOCENTROCOSTO.ELIMINADOS :
							if(!this.bPeriodoBloqueado)
							{
								this.btnNuevo.Enabled = true;
								this.btnMoverA.Enabled = false;
							}
							this.btnPropiedades.Enabled = false;
							this.btnEliminar.Enabled = false;
							break;
						// A regular node always allows Propiedades. Mover a and Eliminar are
						// possible only on a leaf node, with an open period and the matching
						// permission: a node with two children keeps both off whatever the user's
						// permissions.
						case TIPOCENTROCOSTO.NODO :
							if(!this.bPeriodoBloqueado)
							{
								this.btnNuevo.Enabled = true;
							}
							this.btnPropiedades.Enabled = true;
							// SelectedNode is dereferenced here, so this case expects a node to be
							// selected whenever the helper reports NODO.
							if (tvCentroCosto.SelectedNode.Nodes.Count > 0)
							{
								this.btnMoverA.Enabled = false;
								this.btnEliminar.Enabled = false;
							}
							else
							{
								if(!this.bPeriodoBloqueado)
								{
									if(this.bPermisoEditarActivo)
										this.btnMoverA.Enabled = true;
									else
										this.btnMoverA.Enabled = false;
									// Moving depends on bPermisoEditarActivo and deleting on
									// bPermisoEliminarCentro, so a user may be allowed one without
									// the other.
									if(this.bPermisoEliminarCentro)
										this.btnEliminar.Enabled = true;
									else
										this.btnEliminar.Enabled = false;
								}
							}
							break;
						default :
							if(!this.bPeriodoBloqueado)
							{
								this.btnNuevo.Enabled = true;
							}
							this.btnPropiedades.Enabled = false;
							this.btnEliminar.Enabled = false;
							break;
					}
					break;
				}
				case OBJETOFOCO.CATEGORIA:
				{
					this.btnRefrescar.Enabled	= true;
					this.btnPrintBarcode.Enabled	= false;

					// Any selected category, at any depth, allows Propiedades; Mover a and
					// Eliminar also follow the lock and the category permissions.
					if (tvCategoria.SelectedNode != null)
					{
						this.btnPropiedades.Enabled = true;
						if(!this.bPeriodoBloqueado)
						{
							if(this.bPermisoEditarCategoria)
								this.btnMoverA.Enabled = true;
							else
								this.btnMoverA.Enabled = false;
							if(this.bPermisoEliminarCategoria)
								this.btnEliminar.Enabled = true;
							else
								this.btnEliminar.Enabled = false;
						}
					}
					else
					{
						//Si esta vacio
						this.btnPropiedades.Enabled = false;
						this.btnMoverA.Enabled = false;
						this.btnEliminar.Enabled = false;
					}
				break;
				}
				case OBJETOFOCO.VISTA:
				{
					this.btnRefrescar.Enabled		= true;
					this.btnPrintBarcode.Enabled	= false;

					// In the view tree only employee data nodes enable Propiedades, which matches
					// fnPropiedadesEmpleado acting only on that node type.
					if (this.tvVista.SelectedNode != null)
					{
						TVista objVista = fnGetVistaFromNode(this.tvVista.SelectedNode);

						switch(objVista.iTipoVista)
						{
							case TIPOVISTA.EMPLEADO_DATA :
								this.btnPropiedades.Enabled = true;
								if(!this.bPeriodoBloqueado)
								{
									if(this.bPermisoEditarEmpleado)
										this.btnMoverA.Enabled = true;
									else
										this.btnMoverA.Enabled = false;
									if(this.bPermisoEliminarEmpleado)
										this.btnEliminar.Enabled = true;
									else
										this.btnEliminar.Enabled = false;
								}
								break;
							default :
								this.btnPropiedades.Enabled = false;
								if(!this.bPeriodoBloqueado)
								{
									this.btnMoverA.Enabled = false;
									this.btnEliminar.Enabled = false;
								}
								break;
						}
					}
					else
					{
						//Si esta vacio
						this.btnPropiedades.Enabled = false;
						this.btnMoverA.Enabled = false;
						this.btnEliminar.Enabled = false;
					}
					break;
				}
				case OBJETOFOCO.LOCALIZACION:
				{
					this.btnRefrescar.Enabled	= true;
					this.btnNuevo.Enabled		= false;
					this.btnPropiedades.Enabled	= false;
					this.btnMoverA.Enabled		= false;
					this.btnEliminar.Enabled		= false;
					this.btnPrintBarcode.Enabled		= false;

					// Same rules as the cost centre tree, applied to the location tree with the
					// same node types and the same permissions, but for Mover a.
					TLocacion objPadre = fnGetTLocacionFromNodo(this.tvLocalizacion.SelectedNode);

					switch (objPadre.iTipoNodo)
					{
						case TIPOCENTROCOSTO.RAIZ :
							if(!this.bPeriodoBloqueado)
							{
								this.btnNuevo.Enabled = true;
							}
							this.btnPropiedades.Enabled = false;
							this.btnMoverA.Enabled = false;
							this.btnEliminar.Enabled = false;
							break;
						case TIPOCENTROCOSTO.ELIMINADOS :
							if(!this.bPeriodoBloqueado)
							{
								this.btnNuevo.Enabled = true;
								this.btnMoverA.Enabled = false;
							}
							this.btnPropiedades.Enabled = false;
							this.btnEliminar.Enabled = false;
							break;
						case TIPOCENTROCOSTO.NODO :
							if(!this.bPeriodoBloqueado)
							{
								this.btnNuevo.Enabled = true;
							}
							this.btnPropiedades.Enabled = true;
							// As with cost centres, a location with child nodes can never be
							// deleted from the toolbar.
							if (tvLocalizacion.SelectedNode.Nodes.Count > 0)
							{
								this.btnMoverA.Enabled = false;
								this.btnEliminar.Enabled = false;
							}
							else
							{
								// btnMoverA_Click has no location case (nothing moves a location), so
								// Mover a keeps the disabled state set at the top of this case.
								if(!this.bPeriodoBloqueado)
								{
									if(this.bPermisoEliminarCentro)
										this.btnEliminar.Enabled = true;
									else
										this.btnEliminar.Enabled = false;
								}
							}
							break;
						default :
							if(!this.bPeriodoBloqueado)
							{
								this.btnNuevo.Enabled = true;
							}
							this.btnPropiedades.Enabled = false;
							this.btnEliminar.Enabled = false;
							break;
					}
					break;
				}
				// The detail forms allow only Refrescar, which fnRefreshManager turns into a call
				// to the active MDI child's fnRefrescar.
				case OBJETOFOCO.DETALLE_CENTROCOSTO :
				{
					this.btnPropiedades.Enabled	= false;
					this.btnMoverA.Enabled		= false;
					this.btnEliminar.Enabled		= false;
					this.btnRefrescar.Enabled	= true;
					this.btnPrintBarcode.Enabled		= false;
					break;
				}
				case OBJETOFOCO.DETALLE_CATEGORIA :
				{
					this.btnPropiedades.Enabled	= false;
					this.btnMoverA.Enabled		= false;
					this.btnEliminar.Enabled		= false;
					this.btnRefrescar.Enabled	= true;
					this.btnPrintBarcode.Enabled		= false;
					break;
				}
				case OBJETOFOCO.DETALLE_EMPLEADO :
				{
					this.btnPropiedades.Enabled	= false;
					this.btnMoverA.Enabled		= false;
					this.btnEliminar.Enabled		= false;
					this.btnRefrescar.Enabled	= true;
					this.btnPrintBarcode.Enabled		= false;
					break;
				}
				case OBJETOFOCO.DETALLE_GARANTIA :
				{
					this.btnPropiedades.Enabled	= false;
					this.btnMoverA.Enabled		= false;
					this.btnEliminar.Enabled		= false;
					this.btnRefrescar.Enabled	= true;
					this.btnPrintBarcode.Enabled		= false;
					break;
				}
				case OBJETOFOCO.DETALLE_PERSONALIZADO :
				{
					this.btnPropiedades.Enabled	= false;
					this.btnMoverA.Enabled		= false;
					this.btnEliminar.Enabled		= false;
					this.btnRefrescar.Enabled	= true;
					this.btnPrintBarcode.Enabled		= false;
					break;
				}
				case OBJETOFOCO.DETALLE_SITUACION :
				{
					this.btnPropiedades.Enabled	= false;
					this.btnMoverA.Enabled		= false;
					this.btnEliminar.Enabled		= false;
					this.btnRefrescar.Enabled	= true;
					this.btnPrintBarcode.Enabled		= false;
					break;
				}
				// NUEVO_ACTIVO is the only focus in this method that enables btnPrintBarcode.
				// Refrescar is off for all new-item focus values because fnRefreshManager has
				// nothing to refresh for them.
				case OBJETOFOCO.NUEVO_ACTIVO :
				{
					this.btnPropiedades.Enabled	= false;
					this.btnMoverA.Enabled		= false;
					this.btnEliminar.Enabled		= false;
					this.btnRefrescar.Enabled	= false;
					this.btnPrintBarcode.Enabled		= true;
					break;
				}
				case OBJETOFOCO.NUEVO_CATEGORIA :
				{
					this.btnPropiedades.Enabled	= false;
					this.btnMoverA.Enabled		= false;
					this.btnEliminar.Enabled		= false;
					this.btnRefrescar.Enabled	= false;
					this.btnPrintBarcode.Enabled		= false;
					break;
				}
				case OBJETOFOCO.NUEVO_CENTROCOSTO :
				{
					this.btnPropiedades.Enabled	= false;
					this.btnMoverA.Enabled		= false;
					this.btnEliminar.Enabled		= false;
					this.btnRefrescar.Enabled	= false;
					this.btnPrintBarcode.Enabled		= false;
					break;
				}
				case OBJETOFOCO.NUEVO_LOCACION :
				{
					this.btnPropiedades.Enabled	= false;
					this.btnMoverA.Enabled		= false;
					this.btnEliminar.Enabled		= false;
					this.btnRefrescar.Enabled	= false;
					this.btnPrintBarcode.Enabled		= false;
					break;
				}
				case OBJETOFOCO.NUEVO_PERSONAL :
				{
					this.btnPropiedades.Enabled	= false;
					this.btnMoverA.Enabled		= false;
					this.btnEliminar.Enabled		= false;
					this.btnRefrescar.Enabled	= false;
					this.btnPrintBarcode.Enabled		= false;
					break;
				}
				case OBJETOFOCO.NUEVO_PROVEEDOR :
				{
					this.btnPropiedades.Enabled	= false;
					this.btnMoverA.Enabled		= false;
					this.btnEliminar.Enabled		= false;
					this.btnRefrescar.Enabled	= false;
					this.btnPrintBarcode.Enabled		= false;
					break;
				}

				// DETALLE_ELIMINADOS has no case of its own and lands here, which leaves Refrescar
				// on so fnRefreshManager can refresh the deleted-items form.
				default :
				{
					this.btnPropiedades.Enabled	= false;
					this.btnMoverA.Enabled		= false;
					this.btnEliminar.Enabled		= false;
					this.btnRefrescar.Enabled	= true;
					this.btnPrintBarcode.Enabled		= false;
					break;
				}
			}
		}

		private void btnBuscaCategoria_Click(object sender, EventArgs e)
		{
			fnBuscarEnCategoria();
		}

		private void fnBuscarEnCategoria()
		{
			// The search starts at the top-level category nodes. On a match the tree takes focus
			// and shows the selection; otherwise the search text is selected so it can be retyped
			// at once.
			if(fnBuscarTextoEnNodo(tvCategoria.Nodes, this.txtTextoBuscarCategoria.Text))
			{
				tvCategoria.Focus();
			}
			else
			{
				MessageBox.Show(this, "No se encontro algun elemento que cohincida.");
				this.txtTextoBuscarCategoria.Focus();
				this.txtTextoBuscarCategoria.SelectAll();
			}
		}

		/// <summary>
		/// Depth-first, case-insensitive substring search: each node is tested before its children
		/// and the first hit ends the search. A non-matching node is expanded while its subtree is
		/// searched and collapsed again if nothing is found there, so only the path to the hit
		/// stays open. Searching "silla" under a node "Muebles" that has a child "Sillas" expands
		/// Muebles, selects Sillas and returns true. An empty search text matches the first node,
		/// since every string contains the empty string.
		/// </summary>
		private bool fnBuscarTextoEnNodo(TreeNodeCollection  nodes, string strSearchValue)
		{
			bool bFind = false;
			for (int i = 0; i < nodes.Count; i++)
			{
				if (nodes[i].Text.ToUpper().Contains(strSearchValue.ToUpper()))
				{
					// The selection always goes to tvCategoria, whatever collection is passed in.
					tvCategoria.SelectedNode = nodes[i];
					tvCategoria.Select();
					bFind = true;
					break;
				}
				else
				{
					bFind = false;
					nodes[i].Expand();
					bFind = fnBuscarTextoEnNodo(nodes[i].Nodes, strSearchValue);
					
					if(bFind)
						break;

					nodes[i].Collapse();
				}
			}
			return bFind;
		}

		private void vaciarElementosEliminadosToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(MessageBox.Show(this, "Usted va vaciar los elementos eliminados." + 
				"\n\n¿Desea continuar..?", "Vaciar Eliminados",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// The emptying runs only after Yes and applies to the current period, recorded
				// against the current user.
				objNegocio.fnVaciarEliminados(this.iCurrentPeriodoID, this.iCurrentUserID);

				// The is check refreshes only a deleted-items form and skips any other active
				// child without throwing.
				if(this.ActiveMdiChild != null)
					if(this.ActiveMdiChild is TfrmDetalleEliminados)
						((TfrmDetalleEliminados)this.ActiveMdiChild).fnRefrescar();
			}
		}

		private void mnupEliminados_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The item is enabled only when the period is open and the user holds both the edit
			// and the delete asset permissions.
			if(this.bPeriodoBloqueado)
			{
				mnuVaciarEliminados.Enabled = false;
			}
			else
			{
				if(bPermisoEditarActivo && bPermisoEliminarActivo)
					mnuVaciarEliminados.Enabled = true;
				else
					mnuVaciarEliminados.Enabled = false;
			}
		}

		private void pmnuEmpleado_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// These checks run each time the menu opens; a locked period disables both items
			// whatever the permissions say.
			if(!bPermisoNuevoEmpleado) mnuNuevoEmpleado.Enabled = false;

			if(!bPermisoEliminarEmpleado) mnuEliminarEmpleado.Enabled = false;

			if(bPeriodoBloqueado)
			{
				this.mnuNuevoEmpleado.Enabled = false;
				this.mnuEliminarEmpleado.Enabled = false;
			}
		}

		private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// All three help entries open the same file, sAyudaSistema, at the contents, index or
			// search page.
			Help.ShowHelp(this, sAyudaSistema, HelpNavigator.TableOfContents);
		}

		private void indexToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, sAyudaSistema, HelpNavigator.Index);
		}

		private void searchToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, sAyudaSistema, HelpNavigator.Find);
		}

		private void mnuInventarios_Click(object sender, EventArgs e)
		{
			// The inventory administration form runs modally with this window as owner, and
			// nothing is reloaded afterwards.
			TfrmAdminInventario objFrm = new TfrmAdminInventario(this);
			objFrm.ShowDialog();
			objFrm.Dispose();
		}

		private void mnuReporteActivosFijos_Click(object sender, System.EventArgs e)
		{
			// Each report call passes a report layout, the data source name that layout expects
			// and data for the current period. This report and the next share fnGetActivosReporte1
			// and differ only in the layout file.
			fnShowReport("rptactivoscentrocosto.rdlc", "DataSetConectadoIDE_activos",
				objNegocio.fnGetActivosReporte1(this.iCurrentPeriodoID), false);
		}

		private void mnuReporteActivoCentroCostoSinCodigoBarras_Click(object sender, EventArgs e)
		{
			fnShowReport("rptactivoscentrocosto2.rdlc", "DataSetConectadoIDE_activos",
				objNegocio.fnGetActivosReporte1(this.iCurrentPeriodoID), false);
		}

		private void mnuReportesCentrocostos_Click(object sender, System.EventArgs e)
		{
			fnShowReport("rptcentrocostos.rdlc", "DataSetConectadoIDE_activos",
				objNegocio.fnGetCentrosReporte1(this.iCurrentPeriodoID), false);
		}

		private void mnuEtiquetasCodbar_Click(object sender, System.EventArgs e)
		{
			// The barcode labels and the per-account report use their own data source names and
			// their own data queries for the current period.
			fnShowReport("rptetiquetaactivo.rdlc", "db_pruebasDataSet_activos",
				objNegocio.fnGetCodigosActivosReporte1(this.iCurrentPeriodoID), false);
		}

		private void mnuActivosCuenta_Click(object sender, EventArgs e)
		{
			fnShowReport("rptactivoscuenta.rdlc", "db_pruebasDataSet1_activos",
				objNegocio.fnGetCuentasActivosReporte1(this.iCurrentPeriodoID), false);
		}
	}
}
