/*
 * Runs the main MDI window. The constructor reads the stored settings, opens TNegocio and fills
 * the period list. The login panel then checks the user, fixes the period and loads the
 * cost-center, location, category and view trees on the left. The current user, the period,
 * whether that period is locked, and the permission flags from fnAsignarRoles are shared state.
 * The menus, the toolbar and the tree context menus read them to enable or disable items. Each
 * child window opened here takes a numbered slot in mnuMatriz and an entry under Ventana, and
 * gives both back through fnGeneral_OnFormClosed when it closes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CoreFunctions;
using CoreFunctions.Globals;
using CoreFunctions.Validation;

namespace SistemaActivosFijos
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Caption used by the program's own message boxes.
        /// </summary>
        private const string CONST_SYSTEMNAME = "Sistema de Activos Fijos";
        /// <summary>
        /// Database name passed to TNegocio together with the configured server and SQL account.
        /// </summary>
        private const string CONST_DATABASE = "db_pruebas";
        // Names of the settings kept through fConfiguracion.
        private const string CONST_KEY_SERVER = "Server";
        private const string CONST_KEY_SQLUSER = "SQLUser";
        private const string CONST_KEY_SQLPASS = "SQLPass";
        private const string CONST_KEY_REPORT = "Report";
        private const string CONST_KEY_AUTOSTART = "AutoStart";
        private const string CONST_KEY_REM_PASS = "RemPass";
        private const string CONST_KEY_LASTUSER = "LastUser";
        private const string CONST_KEY_TOOLBAR = "Toolbar";

        /// <summary>
        /// Built once in the constructor from the settings read there; fnCerrarTodo calls its
        /// fnDestroy before the window closes.
        /// </summary>
        public TNegocio objNegocio;
        public TFunciones objFunciones;
        private TConfiguracion fConfiguracion;

        // One slot per MDI child window, indexed by the window's Tag.
        public TVentanaHija[] mnuMatriz;
        /// <summary>
        /// Highest slot number handed out so far. It starts at 0, so the first child window gets
        /// slot 1 and slot 0 is never used.
        /// </summary>
        public int iMenuVentanaCount;

        /// <summary>
        /// Id of the period chosen at login, taken from MatrizPeriodos; the tree loaders filter
        /// their rows by it.
        /// </summary>
        public int iCurrentPeriodoID;
        public int iCurrentUserID;
        private string sCurrentUserName;
        public OBJETOFOCO iObjetoFocus;
        /// <summary>
        /// True when the period chosen at login is not the last one loaded in cbPeriodos.
        /// pmnuCentroCostos_Opening then turns off adding and deleting.
        /// </summary>
        public bool bPeriodoBloqueado;
        // Period ids in the order of the cbPeriodos items.
        private int[] MatrizPeriodos;
        /// <summary>
        /// Number of entries filled in both MatrizPeriodos and cbPeriodos. The entry at
        /// iPeriodoCounter - 1 counts as the active period.
        /// </summary>
        private int iPeriodoCounter;
        /// <summary>
        /// Failed login tries, counted by btnAceptar_Click; once it has reached 3, the next failure
        /// closes the program.
        /// </summary>
        private int iIntentosLogeo;
        /// <summary>
        /// Read by fnAsignarRoles to enable the items that need an open session, so it must be set
        /// before each call to it.
        /// </summary>
        private bool bSessionIniciada;

        /// <summary>
        /// Settings loaded in the constructor. Changes made in Opciones are saved and kept here,
        /// but objNegocio keeps the server and account it was built with.
        /// </summary>
        private string sServidor, sSQLServerUser, sSQLServerPass, sRutaReportes, sAyudaSistema;
        /// <summary>
        /// In-memory copies of the AutoStart and RemPass settings, which are stored as 1 or 0.
        /// </summary>
        private bool bStartWindows, bRememberLastUser;

        // Permissions of the logged-in user, set by fnAsignarRoles.
        private bool bPermisoNuevoActivo, bPermisoNuevoEmpleado, bPermisoNuevoCentro, bPermisoNuevoProveedor, bPermisoNuevoCategoria;
        private bool bPermisoEliminarCentro, bPermisoEditarCategoria, bPermisoEliminarCategoria, bPermisoEditarEmpleado, bPermisoEliminarEmpleado;
        public bool bPermisoEditarActivo, bPermisoEliminarActivo;

        // True while a window of that kind is open; fnGeneral_OnFormClosed resets them.
        public bool bNuevoActivoFijo;
        private bool bNuevoCentroCostos, bNuevoProveedor, bNuevoCategoria, bNuevoVocalista, bNuevoUsuarioInterno;
        private bool bDetalleCentroCostos, bDetalleActivoEliminados, bDetalleCategoria, bDetalleEmpleado,
            bDetallePersonalizado, bDetalleSituacion, bDetalleGarantiaSinExpirar;

        public frmMain()
        {
            // Runs first because the settings below write into txtUsuario, pnlLeftToolbar and
            // mnuLeftToolbar, which it creates.
            InitializeComponent();

            fConfiguracion = new TConfiguracion();
            objFunciones = new TFunciones();

            // An absent setting reads as its default: the server on this machine, the account
            // that the schema script creates and the Reportes folder beside the program.
            sServidor = fConfiguracion.fnGetStringValue(CONST_KEY_SERVER, "localhost");
            sSQLServerUser = fConfiguracion.fnGetStringValue(CONST_KEY_SQLUSER, "activos");
            sSQLServerPass = fConfiguracion.fnGetStringValue(CONST_KEY_SQLPASS, "activos");
            sRutaReportes = fConfiguracion.fnGetStringValue(CONST_KEY_REPORT, Path.Combine(Application.StartupPath, "Reportes") + Path.DirectorySeparatorChar);
            // These flags are stored as integers: only 1 means on, and 0 or any other value reads
            // as off.
            bStartWindows = (fConfiguracion.fnGetIntegerValue(CONST_KEY_AUTOSTART, 0) == 1);
            bRememberLastUser = (fConfiguracion.fnGetIntegerValue(CONST_KEY_REM_PASS, 0) == 1);
            if (bRememberLastUser)
            {
                // Only the user name is restored; the password field always starts empty.
                txtUsuario.Text = fConfiguracion.fnGetStringValue(CONST_KEY_LASTUSER, "");
            }
            // One setting drives both the panel's visibility and the menu check mark, defaulting
            // to shown.
            pnlLeftToolbar.Visible = mnuLeftToolbar.Checked = fConfiguracion.fnGetBooleanValue(CONST_KEY_TOOLBAR, true);
            sAyudaSistema = Path.Combine(Application.StartupPath, "SistemaActivosFijos.htm");

            // TNegocio opens the connection at once. When it fails, fnLoadPeriodos finds no
            // periods and leaves the login fields disabled.
            objNegocio = new TNegocio(sServidor, CONST_DATABASE, sSQLServerUser, sSQLServerPass);
            // Slot i holds the child window whose Tag is i, plus its Ventana menu item; the fields
            // are written in place when a window opens.
            mnuMatriz = new TVentanaHija[1000];
            // Room for 100 period ids; fnLoadPeriodos fills it from index 0 in the order the rows
            // arrive.
            MatrizPeriodos = new int[100];
            fnLoadPeriodos();
            // No session is open yet: fnAsignarRoles leaves only the login and the plain menus on.
            fnAsignarRoles(iCurrentUserID);
            // Starts the search on the first entry, Codigo.
            cbTipoBusqueda.SelectedIndex = 0;
            // Mono lays a toolbar text box out as wide as its text, none while it is empty.
            txtCodigoBuscar.TextBox.MinimumSize = new System.Drawing.Size(120, 0);
            // The MdiClient exists because IsMdiContainer is set; its Enter is routed to the same
            // handler as MdiChildActivate.
            foreach (Control ctlControl in this.Controls)
            {
                if (ctlControl is MdiClient)
                    ctlControl.Enter += new EventHandler(frmMain_MdiChildActivate);
            }
        }

        private void frmMain_MdiChildActivate(object sender, EventArgs e)
        {
            // Mono raises no Enter on an MDI child when it becomes active or when the focus comes
            // back to it from the trees (only the MDI client area gets Enter), and each child sets
            // iObjetoFocus in its Enter handler; so the active child's Enter is raised here.
            if (this.ActiveMdiChild != null)
            {
                // OnEnter is protected on Control, so it is reached through reflection; invoking
                // it raises the child's Enter event with empty arguments.
                typeof(Control).GetMethod("OnEnter", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(this.ActiveMdiChild, new object[] { EventArgs.Empty });
            }
        }

        /// <summary>
        /// The modal TfrmNuevo reports the chosen kind in iOpcion. Each case checks its permission
        /// flag and then opens the window as an MDI child with the same steps. An option outside 0
        /// to 5, or a dialog not closed with OK, opens nothing.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            TfrmNuevo frmNewDialog = new TfrmNuevo(this);

            if (frmNewDialog.ShowDialog(this) == DialogResult.OK)
            {
                switch (frmNewDialog.iOpcion)
                {
                    /***
                     * NUEVO ACTIVO FIJO
                     * 
                     */
                    case 0:
                        if (bPermisoNuevoActivo)
                        {
                            // Takes the next slot number. The window's Tag and its menu item's Tag
                            // both carry it, so the shared handlers can find the slot.
                            iMenuVentanaCount++;
                            //  FORMULARIO NUEVO ACTIVO FIJO
                            TfrmNewActivo frmNewActivo = new TfrmNewActivo(0, true, "", "", 0, 0);

                            // Attached before Show so the slot and the menu item are released
                            // however the window ends up closing.
                            frmNewActivo.FormClosed += new FormClosedEventHandler(fnGeneral_OnFormClosed);
                            frmNewActivo.Tag = iMenuVentanaCount;
                            frmNewActivo.MdiParent = this;
                            frmNewActivo.Show();
                            // Maximized only after Show, once the form is already an MDI child of
                            // this window.
                            frmNewActivo.WindowState = FormWindowState.Maximized;
                            mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Nuevo activo");
                            windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
                            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
                            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += new EventHandler(fnGeneral_OnMenuVentanaClick);
                            mnuMatriz[iMenuVentanaCount].ftmFormulario = frmNewActivo;
                            // Marks a new-asset window as open. tvCentroCosto_MouseUp disables
                            // Agregar activo while this is set, and fnGeneral_OnFormClosed clears
                            // it.
                            bNuevoActivoFijo = true;
                        }
                        break;
                    /**
                     * 
                     * NUEVO TRABAJADOR
                     * 
                     */
                    case 1:
                        if (bPermisoNuevoEmpleado)
                        {
                            // The employee window goes through a helper that repeats the same
                            // opening steps as the other cases.
                            fnLlamarNuevoTrabajador();
                        }
                        break;
                    /***
                     * 
                     * NUEVO CENTRO DE COSTOS
                     * 
                     */
                    case 2:
                        if (bPermisoNuevoCentro)
                        {
                            iMenuVentanaCount++;
                            //  FORMULARIO NUEVO CENTRO DE COSTOS
                            TfrmNewCentroCostos frmNewCentro = new TfrmNewCentroCostos("");

                            frmNewCentro.FormClosed += new FormClosedEventHandler(fnGeneral_OnFormClosed);
                            frmNewCentro.Tag = iMenuVentanaCount;
                            frmNewCentro.MdiParent = this;
                            frmNewCentro.Show();
                            frmNewCentro.WindowState = FormWindowState.Maximized;
                            mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Nuevo Centro de Costos");
                            windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
                            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
                            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += new EventHandler(fnGeneral_OnMenuVentanaClick);
                            mnuMatriz[iMenuVentanaCount].ftmFormulario = frmNewCentro;
                            bNuevoCentroCostos = true;
                        }
                        break;
                    /***  
                     * 
                     * NUEVO PROVEEDOR
                     * 
                     */ 
                    case 3:
                        if (bPermisoNuevoProveedor)
                        {
                            iMenuVentanaCount++;
                            //  FORMULARIO NUEVO PROVEEDOR
                            TfrmNewProveedor frmNewProveedor = new TfrmNewProveedor(this);

                            frmNewProveedor.FormClosed += new FormClosedEventHandler(fnGeneral_OnFormClosed);
                            frmNewProveedor.Tag = iMenuVentanaCount;
                            frmNewProveedor.MdiParent = this;
                            frmNewProveedor.Show();
                            frmNewProveedor.WindowState = FormWindowState.Maximized;
                            mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Nuevo Proveedor");
                            windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
                            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
                            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += new EventHandler(fnGeneral_OnMenuVentanaClick);
                            mnuMatriz[iMenuVentanaCount].ftmFormulario = frmNewProveedor;
                            bNuevoProveedor = true;
                        }
                        break; 
                    
                    /****
                     * 
                     * NUEVO CATEGORIA
                     * 
                     */     
                    case 4:
                        if (bPermisoNuevoCategoria)
                        {
                            iMenuVentanaCount++;
                            //  FORMULARIO NUEVA CATEGORIA
                            TfrmNewCategoria frmNewCategoria = new TfrmNewCategoria(this);

                            frmNewCategoria.FormClosed += new FormClosedEventHandler(fnGeneral_OnFormClosed);
                            frmNewCategoria.Tag = iMenuVentanaCount;
                            frmNewCategoria.MdiParent = this;
                            frmNewCategoria.Show();
                            frmNewCategoria.WindowState = FormWindowState.Maximized;
                            mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Nueva Categoria");
                            windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
                            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
                            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += new EventHandler(fnGeneral_OnMenuVentanaClick);
                            mnuMatriz[iMenuVentanaCount].ftmFormulario = frmNewCategoria;
                            bNuevoCategoria = true;
                        }
                        break;
                    /***
                     * 
                     * NUEVO VOCALISTA
                     * 
                     */
                    case 5:
                        // Same opening steps as the cases above, with bNuevoVocalista as the flag
                        // that marks the window open.
                        iMenuVentanaCount++;
                        //  FORMULARIO NUEVO VOCALISTA
                        TfrmNewVocalista frmNewVocalista = new TfrmNewVocalista();

                        frmNewVocalista.FormClosed += new FormClosedEventHandler(fnGeneral_OnFormClosed);
                        frmNewVocalista.Tag = iMenuVentanaCount;
                        frmNewVocalista.MdiParent = this;
                        frmNewVocalista.Show();
                        frmNewVocalista.WindowState = FormWindowState.Maximized;
                        mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Nuevo vocalista");
                        windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
                        mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
                        mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += new EventHandler(fnGeneral_OnMenuVentanaClick);
                        mnuMatriz[iMenuVentanaCount].ftmFormulario = frmNewVocalista;
                        bNuevoVocalista = true;
                        break;
                }
            }
            // ShowDialog does not dispose the form when it closes, so it is disposed here after
            // iOpcion has been read.
            frmNewDialog.Dispose();
        }
        
        /// <summary>
        /// Opens a TfrmNewPersonalInterno as a maximized MDI child in the next slot and lists it
        /// under Ventana. No permission is checked here; ShowNewForm checks bPermisoNuevoEmpleado
        /// before calling it.
        /// </summary>
        private void fnLlamarNuevoTrabajador()
        {
            iMenuVentanaCount++;
            //  FORMULARIO NUEVO USUARIO INTERNO
            TfrmNewPersonalInterno frmNewPersonalInterno = new TfrmNewPersonalInterno(this);
            
            frmNewPersonalInterno.FormClosed += new FormClosedEventHandler(fnGeneral_OnFormClosed);
            frmNewPersonalInterno.Tag = iMenuVentanaCount;
            frmNewPersonalInterno.MdiParent = this;
            frmNewPersonalInterno.Show();
            frmNewPersonalInterno.WindowState = FormWindowState.Maximized;
            mnuMatriz[iMenuVentanaCount].mnuSubMenu = new ToolStripMenuItem("Nuevo usuario interno");
            windowsMenu.DropDownItems.Add(mnuMatriz[iMenuVentanaCount].mnuSubMenu);
            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Tag = iMenuVentanaCount;
            mnuMatriz[iMenuVentanaCount].mnuSubMenu.Click += new EventHandler(fnGeneral_OnMenuVentanaClick);
            mnuMatriz[iMenuVentanaCount].ftmFormulario = frmNewPersonalInterno;
            bNuevoUsuarioInterno = true;
        }

        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog = new OpenFileDialog();
            OpenFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            OpenFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (OpenFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = OpenFileDialog.FileName;
            }
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFileDialog = new SaveFileDialog();
            SaveFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            SaveFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (SaveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
               string FileName = SaveFileDialog.FileName;
            }
        }

        /// <summary>
        /// A Yes ends the session and closes the main window through fnCerrarTodo; No is the
        /// default button.
        /// </summary>
        private void ExitToolsStripMenuItem_Click(object sender,  EventArgs e)
        {
            if (MessageBox.Show(this, "¿Desea cerrar su sesion...?", CONST_SYSTEMNAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                bSessionIniciada = false;
                this.fnCerrarTodo(true);
            }
        }

        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick is set on this item, so Checked has already been flipped when Click
            // runs, and the bar simply follows it.
            tbHerramienta.Visible = this.toolBarToolStripMenuItem.Checked;
        }

        private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the toolbar item: CheckOnClick has already toggled Checked before this runs.
            statusStrip.Visible = statusBarToolStripMenuItem.Checked;
        }

        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// Fills the dialog from the current values. On OK every field is saved and also kept in
        /// memory, except the server, which is saved only when it changed.
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmConfiguracion frmConfig = new frmConfiguracion();

            frmConfig.txtServer.Text = sServidor;
            frmConfig.chkStartWithWindow.Checked = bStartWindows;
            frmConfig.chkRememberPassword.Checked = bRememberLastUser;
            frmConfig.txtRutaReporte.Text = sRutaReportes;
            frmConfig.txtSQLUser.Text = sSQLServerUser;
            frmConfig.txtSQLPass.Text = sSQLServerPass;

            if (frmConfig.ShowDialog() == DialogResult.OK)
            {
                bStartWindows = frmConfig.chkStartWithWindow.Checked;
                bRememberLastUser = frmConfig.chkRememberPassword.Checked;

                if (bStartWindows)
                {
                    fConfiguracion.fnSetIntegerValue(CONST_KEY_AUTOSTART, 1);
                }
                else
                {
                    fConfiguracion.fnSetIntegerValue(CONST_KEY_AUTOSTART, 0);
                }

                if (bRememberLastUser)
                {
                    fConfiguracion.fnSetIntegerValue(CONST_KEY_REM_PASS, 1);
                    // Saves the name last typed at login. btnAceptar_Click sets sCurrentUserName
                    // before checking it, so this can be a name that failed.
                    fConfiguracion.fnSetStringValue(CONST_KEY_LASTUSER, sCurrentUserName);
                }
                else
                {
                    fConfiguracion.fnSetIntegerValue(CONST_KEY_REM_PASS, 0);
                }

                fConfiguracion.fnSetStringValue(CONST_KEY_REPORT, frmConfig.txtRutaReporte.Text);
                sRutaReportes = frmConfig.txtRutaReporte.Text;

                fConfiguracion.fnSetStringValue(CONST_KEY_SQLUSER, frmConfig.txtSQLUser.Text);
                sSQLServerUser = frmConfig.txtSQLUser.Text;

                fConfiguracion.fnSetStringValue(CONST_KEY_SQLPASS, frmConfig.txtSQLPass.Text);
                sSQLServerPass = frmConfig.txtSQLPass.Text;

                // objNegocio keeps using the old server. Only when the new one is saved
                // successfully is the login panel hidden and a restart requested.
                if (sServidor != frmConfig.txtServer.Text)
                {
                    sServidor = frmConfig.txtServer.Text;
                    
                    if (fConfiguracion.fnSetStringValue(CONST_KEY_SERVER, sServidor))
                    {
                        pnLogin.Visible = false;
                        MessageBox.Show(this, "El cambio del servidor que realizo,\nrequiere que reinicie el sistema para\nque haga efecto.", CONST_SYSTEMNAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            // Disposed here because ShowDialog leaves the form undisposed after it closes.
            frmConfig.Dispose();
        }

        private void btnCerrarSistema_Click(object sender, EventArgs e)
        {
            // Closes every child and the main window without asking.
            this.fnCerrarTodo(true);
        }

        /// <summary>
        /// Checks the login form and, on success, opens the session for the chosen period and loads
        /// the trees. Both buttons are disabled while it runs and re-enabled at the end of every
        /// path.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            string sPassword;
            bool bExitWithOopsMessage = false;
            btnAceptar.Enabled = false;
            btnCerrarSistema.Enabled = false;

            sCurrentUserName = objFunciones.fnFormatearTexto(txtUsuario.Text);
            sPassword = objFunciones.fnFormatearTexto(txtPassword.Text);

            // Lengths are measured after fnFormatearTexto. Only the first failing rule is
            // reported, because the password rule is checked only when the name passed.
            if (sCurrentUserName.Length < 3)
            {
                MessageBox.Show(this, "Nombre de usuario debe tener almenos 3 caracteres", "Validador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                bExitWithOopsMessage = true;
            }
            if (sPassword.Length < 3 && bExitWithOopsMessage == false)
            {
                MessageBox.Show(this, "Contraseña de usuario debe tener almenos 3 caracteres", "Validador",  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                bExitWithOopsMessage = true;  
            }
            if (bExitWithOopsMessage == false)
            {
                toolsMenu.Enabled = false;
                // A positive id means the name and password matched; 0 or less is handled as a
                // failed login.
                iCurrentUserID = objNegocio.fnPersonalExists(sCurrentUserName, sPassword);
                if (iCurrentUserID > 0)
                {
                    txtUsuario.Text = "";
                    txtPassword.Text = "";
                    bSessionIniciada = true;
                    pnLogin.Visible = false;
                    lblUsuario.Text = "User: " + sCurrentUserName;
                    // cbPeriodos and MatrizPeriodos share indexes, so the position of the selected
                    // item gives the period id.
                    iCurrentPeriodoID = MatrizPeriodos[cbPeriodos.SelectedIndex];
                    lblPeriodo.Text = "Periodo: " + cbPeriodos.Text;

                    // Only the last loaded period is open. With ids 3, 5 and 8 loaded,
                    // iPeriodoCounter is 3 and MatrizPeriodos[2] is 8, so picking 8 clears
                    // bPeriodoBloqueado and picking 3 or 5 sets it.
                    if (iCurrentPeriodoID == MatrizPeriodos[iPeriodoCounter - 1])
                    {
                        lblMensaje2.ForeColor = System.Drawing.Color.Black;
                        lblMensaje2.Text = "¡¡ Periodo Activo !!";
                        bPeriodoBloqueado = false;
                    }
                    else
                    {
                        lblMensaje2.ForeColor = System.Drawing.Color.Red;
                        lblMensaje2.Text = "¡¡ Periodo Bloqueado !!";
                        bPeriodoBloqueado = true;
                    }

                    // Loaded only after iCurrentPeriodoID is set, because the loaders filter by
                    // it. An empty code leaves the root of the cost-center tree selected.
                    fnLoadCentroCostos("");
                    fnLoadLocacion("");
                    fnLoadCategorias();
                    fnLoadVista();
                    tvCentroCosto.Focus();
                    // Roles are assigned before the options are refreshed, so the permission
                    // flags from this user decide what stays enabled.
                    fnAsignarRoles(iCurrentUserID);
                    fnActualizarOpciones();
                }
                else
                {
                    MessageBox.Show(this, "Usuario o contraseña no existe.", CONST_SYSTEMNAME, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtPassword.Text = "";
                    txtUsuario.SelectAll();
                    txtUsuario.Focus();

                    // Failed tries 1 to 3 raise iIntentosLogeo to 3, and the fourth failure closes
                    // the program. Validation failures in the else branch below add to the same
                    // counter.
                    if (iIntentosLogeo >= 3)
                    {
                        this.fnCerrarTodo(true);
                    }
                    else
                    {
                        iIntentosLogeo++;
                    }
                }
                
                toolsMenu.Enabled = true;
                // The link labels become visible once a credential lookup has run, whatever its
                // result.
                label7.Visible = true;
                label8.Visible = true;
                label9.Visible = true;
                label10.Visible = true;
                label11.Visible = true;

            }
            else
            {
                if (iIntentosLogeo >= 3)
                {
                    this.fnCerrarTodo(true);
                }
                else
                {
                    iIntentosLogeo++;
                }
            }
            // Reached on every path, so the login buttons never stay disabled after a check.
            btnAceptar.Enabled = true;
            btnCerrarSistema.Enabled = true;
        }

        /// <summary>
        /// Keeps quotes and spaces out of the user name and submits the login on Enter.
        /// </summary>
        private void txtUsuario_KeyPress(object sender, KeyPressEventArgs e)
        {
             if (e.KeyChar == '\'' || e.KeyChar == '"' || e.KeyChar == ' ')
            {
                // Setting KeyChar to char 0 replaces the typed character, so the quote or space is
                // not entered as typed.
                e.KeyChar = (char)0;
                MessageBox.Show(this, "Caracteres no validos : ', \", [Espacio en blanco]", "Validador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
             else
             {
                 // Char 13 is Enter. The call passes null sender and arguments, which
                 // btnAceptar_Click never reads.
                 if (e.KeyChar == (char)13)
                 {
                     this.btnAceptar_Click(null, null);
                 }
             }
        }

        /// <summary>
        /// Same filter as for the user name, except that spaces are allowed in the password.
        /// </summary>
        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\'' || e.KeyChar == '"')
            {
                e.KeyChar = (char)0;
                MessageBox.Show(this, "Caracteres no validos : ', \"", "Validador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            else
            {
                if (e.KeyChar == (char)13)
                {
                    this.btnAceptar_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Releases objNegocio through fnDestroy before closing the children, then closes this form
        /// only when bClose is true.
        /// </summary>
        public void fnCerrarTodo(bool bClose)
        {
            objNegocio.fnDestroy();
            // MdiChildren returns an array, so closing children inside the loop does not change
            // what is iterated. Each Close raises FormClosed, and fnGeneral_OnFormClosed then
            // frees the child's slot and menu item.
            foreach (Form ChildForm in this.MdiChildren)
            {
                ChildForm.Close();
            }

            if (bClose)
            {
                Close();
            }
        }

        private void mnuCerrarSesion_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(this, "¿Desea cerrar su sesion de usuario ?", CONST_SYSTEMNAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                fnCerrarSesion();
            }
        }

        /// <summary>
        /// Undoes the login: closes the child windows, drops the user and the permissions,
        /// empties the trees and shows the login panel again with the periods reloaded.
        /// </summary>
        public void fnCerrarSesion()
        {
            foreach (Form ChildForm in this.MdiChildren)
            {
                ChildForm.Close();
            }
            // The session flag and the user id are cleared before fnAsignarRoles, so it computes
            // the no-session set of enabled items.
            bSessionIniciada = false;
            iCurrentUserID = 0;
            fnAsignarRoles(iCurrentUserID);
            fnActualizarOpciones();
            tvCentroCosto.Nodes.Clear();
            tvLocalizacion.Nodes.Clear();
            tvCategoria.Nodes.Clear();
            tvVista.Nodes.Clear();
            lblUsuario.Text = "";
            lblPeriodo.Text = "";
            lblMensaje2.Text = "";
            // Reloading the periods lets the login panel offer the current list and preselect the
            // last period again.
            fnLoadPeriodos();
            pnLogin.Visible = true;
            txtUsuario.Focus();
        }

        /// <summary>
        /// Sets the permission flags from the user's role: the administrator (RAIZ) may do
        /// everything, a user (USER) may create and edit but not delete, any other role, and
        /// user 0 (no session), only looks. Only the administrator manages the system users.
        /// While no session is open only the login panel, Opciones, the Ver, Ventana and Ayuda
        /// menus and Salir act.
        /// </summary>
        private void fnAsignarRoles(int iUserID)
        {
            // User 0 skips the database lookup and gets NULO; any other id is cast from
            // fnGetUserRol's result.
            TIPOSYSTEMUSER iRol = (iUserID > 0 ? (TIPOSYSTEMUSER)objNegocio.fnGetUserRol(iUserID) : TIPOSYSTEMUSER.NULO);
            bool bCrearEditar = (iRol == TIPOSYSTEMUSER.RAIZ || iRol == TIPOSYSTEMUSER.USER);

            bPermisoNuevoActivo = bPermisoNuevoEmpleado = bPermisoNuevoCentro = bPermisoNuevoProveedor = bPermisoNuevoCategoria = bCrearEditar;
            bPermisoEditarActivo = bPermisoEditarCategoria = bPermisoEditarEmpleado = bCrearEditar;
            bPermisoEliminarActivo = bPermisoEliminarCentro = bPermisoEliminarCategoria = bPermisoEliminarEmpleado = (iRol == TIPOSYSTEMUSER.RAIZ);

            // The context-menu Opening handlers only ever disable these items, so they start
            // enabled again for each user and those handlers apply the flags set above.
            mnuAgregarNuevo.Enabled = mnuAgregarCentro.Enabled = mnuNuevaCategoria.Enabled = true;
            eliminarCategoriaToolStripMenuItem.Enabled = mnuNuevoEmpleado.Enabled = mnuEliminarEmpleado.Enabled = true;

            // These items follow bSessionIniciada, not the role, so callers set that flag first.
            // btnAceptar_Click sets it true before calling, and fnCerrarSesion sets it false.
            newToolStripMenuItem.Enabled = mnuCerrarSesion.Enabled = mnuReportes.Enabled = bSessionIniciada;
            mnuCambiarPassword.Enabled = mnuPeriodoAdmin.Enabled = mnuInventarios.Enabled = mnuAuditor.Enabled = bSessionIniciada;
            btnAdminCuentas.Enabled = cbTipoBusqueda.Enabled = txtCodigoBuscar.Enabled = btnBuscarActivo.Enabled = bSessionIniciada;
            // Only RAIZ reaches the user manager, even when a session is open.
            mnuUserManager.Enabled = (iRol == TIPOSYSTEMUSER.RAIZ);
        }

        /// <summary>
        /// Shared FormClosed handler of the MDI children. The form's Tag is its slot in mnuMatriz:
        /// its Window menu item is removed, the slot is freed (the top slot is handed out again)
        /// and the flag saying that a window of its kind is open is reset.
        /// </summary>
        public void fnGeneral_OnFormClosed(object sender, FormClosedEventArgs e)
        {
            // The Tag was set to an int when the window opened and is unboxed back here.
            int iVentana = (int)((Form)sender).Tag;

            windowsMenu.DropDownItems.Remove(mnuMatriz[iVentana].mnuSubMenu);
            mnuMatriz[iVentana].mnuSubMenu = null;
            mnuMatriz[iVentana].ftmFormulario = null;
            // Only the top slot is handed back. With windows in slots 1, 2 and 3, closing 2 leaves
            // the count at 3, so the next window gets 4. Closing 3 drops the count to 2, and the
            // next window gets 3.
            if (iVentana == iMenuVentanaCount)
            {
                iMenuVentanaCount--;
            }

            // Each kind resets the flag its opener sets.
            if (sender is TfrmNewActivo) bNuevoActivoFijo = false;
            else if (sender is TfrmNewCentroCostos || sender is TfrmNewLocacion) bNuevoCentroCostos = false;
            else if (sender is TfrmNewProveedor) bNuevoProveedor = false;
            else if (sender is TfrmNewCategoria) bNuevoCategoria = false;
            else if (sender is TfrmNewVocalista) bNuevoVocalista = false;
            else if (sender is TfrmNewPersonalInterno) bNuevoUsuarioInterno = false;
            else if (sender is TfrmDetalleCentroCosto || sender is TfrmDetalleLocalizacion) bDetalleCentroCostos = false;
            else if (sender is TfrmDetalleEliminados) bDetalleActivoEliminados = false;
            else if (sender is TfrmDetalleCategoria) bDetalleCategoria = false;
            else if (sender is TfrmDetalleEmpleado) bDetalleEmpleado = false;
            else if (sender is TfrmDetallePersonalizado) bDetallePersonalizado = false;
            else if (sender is TfrmDetalleSituacion) bDetalleSituacion = false;
            else if (sender is TfrmDetalleGarantia) bDetalleGarantiaSinExpirar = false;
        }

        /// <summary>
        /// Shared Click handler of the Window menu items: brings the item's window forward,
        /// restored when it is minimized. The item's Tag is the window's slot in mnuMatriz.
        /// </summary>
        public void fnGeneral_OnMenuVentanaClick(object sender, EventArgs e)
        {
            // The slot still holds the form, because the menu item is removed in the same step
            // that clears the slot.
            Form frmVentana = mnuMatriz[(int)((ToolStripMenuItem)sender).Tag].ftmFormulario;
            if (frmVentana.WindowState == FormWindowState.Minimized)
                frmVentana.WindowState = FormWindowState.Normal;
            frmVentana.Activate();
        }

        /// <summary>
        /// The report folder, ending with a directory separator.
        /// </summary>
        public string fnGetRutaReportes()
        {
            return sRutaReportes;
        }

        /// <summary>
        /// Shown modally and disposed afterwards, since ShowDialog leaves the form undisposed.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TfrmAbout frmAbout = new TfrmAbout();
            frmAbout.ShowDialog(this);
            frmAbout.Dispose();
        }

        private void btnCerrarLeftToolbar_Click(object sender, EventArgs e)
        {
            // Hides the panel and unchecks the menu item together, then stores false so the next
            // start keeps the panel hidden.
            pnlLeftToolbar.Visible = mnuLeftToolbar.Checked = false;
            fConfiguracion.fnSetBooleanValue(CONST_KEY_TOOLBAR, pnlLeftToolbar.Visible);
        }

        private void mnuLeftToolbar_Click(object sender, EventArgs e)
        {
            // This item has no CheckOnClick, so the handler flips Checked itself and the panel
            // follows. The new state is saved for the next start.
            pnlLeftToolbar.Visible = mnuLeftToolbar.Checked = !mnuLeftToolbar.Checked;
            fConfiguracion.fnSetBooleanValue(CONST_KEY_TOOLBAR, pnlLeftToolbar.Visible);
        }


        /// <summary>
        /// Runs as the menu is shown, after tvCentroCosto_MouseUp has set the items, so the
        /// permission and locked-period rules override that handler's choices. It only ever
        /// disables items.
        /// </summary>
        private void pmnuCentroCostos_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (!bPermisoNuevoActivo)
            {
                mnuAgregarNuevoActivo.Enabled = false;
            }

            if (!bPermisoNuevoCentro)
            {
                mnuAgregarCentro.Enabled = false;
            }

            if (!bPermisoEliminarCentro)
            {
                mnuPEliminar.Enabled = false;
            }

            // A locked period disables the whole Agregar nuevo submenu and Eliminar, leaving only
            // Propiedades usable.
            if (bPeriodoBloqueado)
            {
                mnuAgregarNuevo.Enabled = false;
                mnuAgregarNuevoActivo.Enabled = false;
                mnuAgregarCentro.Enabled = false;
                mnuPEliminar.Enabled = false;
            }
        }

        /// <summary>
        /// A right click moves the selection to the node under the pointer, then opens the context
        /// menu that fits the node's type. A node whose Tag is not a TCentroCosto reads as NULO and
        /// opens no menu.
        /// </summary>
        private void tvCentroCosto_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Off any node, GetNodeAt gives null, the selection is cleared and no menu opens.
                // The change raises AfterSelect and so refreshes the options.
                tvCentroCosto.SelectedNode = tvCentroCosto.GetNodeAt(e.X, e.Y);
                if (tvCentroCosto.SelectedNode != null)
                {
                    TIPOCENTROCOSTO iTipoCentroCosto = fnGetCentroCostosNodeType(tvCentroCosto.SelectedNode);

                    switch (iTipoCentroCosto)
                    {
                        case TIPOCENTROCOSTO.NODO:
                        case TIPOCENTROCOSTO.RAIZ:
                            // fnPuedoAgregarCentroCostos gives null for the root and for centers
                            // with children, so those get neither Eliminar nor Agregar activo. A
                            // leaf center gets both, but Agregar activo only while no new-asset
                            // window is open.
                            if (fnPuedoAgregarCentroCostos() == null)
                            {
                                mnuPEliminar.Enabled = false;
                                mnuAgregarNuevoActivo.Enabled = false;
                                pmnuCentroCostos.Show(tvCentroCosto, e.Location);
                            }
                            else
                            {
                                mnuPEliminar.Enabled = true;
                                if (bNuevoActivoFijo)
                                {
                                    mnuAgregarNuevoActivo.Enabled = false;
                                }
                                else
                                {
                                    mnuAgregarNuevoActivo.Enabled = true;
                                }
                                
                                pmnuCentroCostos.Show(tvCentroCosto, e.Location);
                            }
                            break;
                        case TIPOCENTROCOSTO.ELIMINADOS:
                            mnupEliminados.Show(tvCentroCosto, e.Location);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Every selection change refreshes the options, including the ones made in code by
        /// tvCentroCosto_MouseUp and fnLoadCentroCostos.
        /// </summary>
        private void tvCentroCosto_AfterSelect(object sender, TreeViewEventArgs e)
        {
            fnActualizarOpciones();
        }

        /// <summary>
        /// Builds a TCentroCosto and adds it as a node under ndoPadreX, or at the top level when
        /// ndoPadreX is null. A record whose period differs from iCurrentPeriodoID gets no node,
        /// and the method returns null.
        /// </summary>
        TreeNode fnAddNodeCentroCostos(TreeNode ndoPadreX, int centrocostoidX, string cent_anoX, string cent_codigoX, 
            string cent_codpadreX, string cent_descX, TIPOCENTROCOSTO iTipoNodoX, byte iIconoAX, byte iIconoBX,
            int PeriodoIDX)
        {
            // TCentroCosto is a struct, since its fields are assigned here without new. The Tag
            // therefore receives a boxed copy, and each node keeps its own values.
            TCentroCosto tCentroCosto;

            tCentroCosto.centrocostoid = centrocostoidX;
            // Only the year is trimmed; codes keep any padding, and the search trims both sides
            // when comparing.
            tCentroCosto.cent_ano = cent_anoX.Trim();
            tCentroCosto.cent_codigo = cent_codigoX;
            tCentroCosto.cent_codpadre = cent_codpadreX;
            tCentroCosto.cent_desc = cent_descX;
            tCentroCosto.iTipoNodo = iTipoNodoX;
            tCentroCosto.iIconoA = iIconoAX;
            tCentroCosto.iIconoB = iIconoBX;
            tCentroCosto.bMostrado = false;
            tCentroCosto.periodoid = PeriodoIDX;

            TreeNode ndoResultado =  null;

            if (tCentroCosto.periodoid == iCurrentPeriodoID)
            {
                if (ndoPadreX == null)
                {
                    ndoResultado = tvCentroCosto.Nodes.Add(tCentroCosto.cent_desc);
                    ndoResultado.ImageIndex = tCentroCosto.iIconoA;
                    ndoResultado.SelectedImageIndex = tCentroCosto.iIconoB;
                    ndoResultado.Tag = tCentroCosto;
                }
                else
                {
                    ndoResultado = ndoPadreX.Nodes.Add(tCentroCosto.cent_desc);
                    ndoResultado.ImageIndex = tCentroCosto.iIconoA;
                    ndoResultado.SelectedImageIndex = tCentroCosto.iIconoB;
                    ndoResultado.Tag = tCentroCosto;
                }
            }

            return ndoResultado;
        }

        /// <summary>
        /// Depth-first search from NodoPadre for the node whose cent_codigo equals sCodPadre after
        /// trimming. When nothing matches, it returns the root, tvCentroCosto.Nodes[0].
        /// </summary>
        TreeNode fnSearchForNodeNameFatherCentroCostos(TreeNode NodoPadre, string sCodPadre)
        {
            TCentroCosto tCentroCosto = fnGetTCentroCostoFromNodo(NodoPadre);

            // The root carries an empty code, so a row with an empty or blank parent code matches
            // it here and is placed at the top.
            if (tCentroCosto.cent_codigo.Trim() == sCodPadre.Trim())
            {
                return NodoPadre;
            }
            else
            {
                if (NodoPadre.Nodes.Count > 0)
                {
                    int iContador;
                    TreeNode ndoBusqueda;

                    for (iContador = 0;  iContador < NodoPadre.Nodes.Count; iContador++)
                    {
                        tCentroCosto = fnGetTCentroCostoFromNodo(NodoPadre.Nodes[iContador]);

                        if (tCentroCosto.cent_codigo.Trim() == sCodPadre.Trim())
                        {
                            return NodoPadre.Nodes[iContador];
                        }
                        else
                        {
                            if (NodoPadre.Nodes[iContador].Nodes.Count > 0)
                            {
                                ndoBusqueda = fnSearchForNodeNameFatherCentroCostos(NodoPadre.Nodes[iContador], sCodPadre);

                                // A failed inner search comes back as the root, whose type is
                                // RAIZ. This check tells a real match from that fallback, so the
                                // loop goes on to the next child.
                                tCentroCosto = fnGetTCentroCostoFromNodo(ndoBusqueda);

                                if (tCentroCosto.iTipoNodo != TIPOCENTROCOSTO.RAIZ && tCentroCosto.iTipoNodo != TIPOCENTROCOSTO.ELIMINADOS)
                                {
                                    return ndoBusqueda;
                                }
                            }
                        }
                    }
                }
            }
            // Reached when neither NodoPadre nor any node below it has the code.
            return tvCentroCosto.Nodes[0];    
        }

        /// <summary>
        /// Rebuilds the tree for iCurrentPeriodoID: the root, one node per row placed under its
        /// parent, then the Elementos eliminados node. When sNodoSeleccionadoPorCodigo is not
        /// empty, the center with that code is selected; otherwise the root is.
        /// </summary>
        public void fnLoadCentroCostos(string sNodoSeleccionadoPorCodigo)
        {

            bool bNodoSeleccionadoPorCodigo = sNodoSeleccionadoPorCodigo.Length > 0;

            tvCentroCosto.Nodes.Clear();
            TreeNode ndoSeleccionado = fnAddNodeCentroCostos(null, 0, "", "", "", "Centro costos", TIPOCENTROCOSTO.RAIZ,
                3, 4, iCurrentPeriodoID);
            TreeNode ndoCentroCosto;

            System.Data.Common.DbDataReader drDatos = objNegocio.fnGetCentroCostos(iCurrentPeriodoID);
            if (drDatos.HasRows)
            {
                while (drDatos.Read())
                {
                    // The parent is looked up among the nodes already added, so a row must come
                    // after its parent's row; otherwise it lands under the root. Columns are read
                    // by position: 0 id, 2 code, 3 parent code, 4 description and 5 period.
                    ndoCentroCosto = fnAddNodeCentroCostos(fnSearchForNodeNameFatherCentroCostos(tvCentroCosto.Nodes[0], drDatos["cent_codpadre"].ToString()),
                        int.Parse(drDatos[0].ToString()), drDatos["cent_ano"].ToString(), drDatos[2].ToString(),
                        drDatos[3].ToString(), drDatos[4].ToString(), TIPOCENTROCOSTO.NODO, 5, 6,
                        int.Parse(drDatos[5].ToString()));
                    if (bNodoSeleccionadoPorCodigo)
                    {
                        // The compare ignores case and surrounding spaces. If several rows match,
                        // the last one wins.
                        if (drDatos[2].ToString().ToLower().Trim() == sNodoSeleccionadoPorCodigo.ToLower().Trim())
                        {
                            ndoSeleccionado = ndoCentroCosto;
                        }
                    }
                }
            }

            // Added after the rows so it stays last at the top level and is never found as a
            // parent during the loop.
            fnAddNodeCentroCostos(null, 0, "", "", "", "Elementos eliminados", TIPOCENTROCOSTO.ELIMINADOS, 9, 9,
                iCurrentPeriodoID);
            tvCentroCosto.Nodes[0].Expand();
            drDatos.Close();
            // Setting the selection raises AfterSelect, which refreshes the options for the newly
            // loaded tree.
            tvCentroCosto.SelectedNode = ndoSeleccionado;
        }

        /// <summary>
        /// Fills the category tree as a flat list for iCurrentPeriodoID. Each row becomes one node,
        /// reading columns 0 id, 1 name, 2 description and 3 period into a TCategoria stored in the
        /// Tag.
        /// </summary>
        public void fnLoadCategorias()
        {
            tvCategoria.Nodes.Clear();
            TreeNode ndoCategoria;
            TCategoria tcTempCategoria;
            System.Data.Common.DbDataReader drDatos = objNegocio.fnGetCategorias(iCurrentPeriodoID);

            if (drDatos.HasRows)
            {
                while (drDatos.Read())
                {
                    ndoCategoria = tvCategoria.Nodes.Add(drDatos[1].ToString());
                    ndoCategoria.ImageIndex = 7;
                    ndoCategoria.SelectedImageIndex = 8;
                    // One struct is reused across rows. Each Tag assignment boxes a copy, so later
                    // rows do not alter earlier nodes.
                    tcTempCategoria.categoriaid = int.Parse(drDatos[0].ToString());
                    tcTempCategoria.nombre = drDatos[1].ToString();
                    tcTempCategoria.descripcion = drDatos[2].ToString();
                    tcTempCategoria.periodoid = int.Parse(drDatos[3].ToString());
                    ndoCategoria.Tag = tcTempCategoria;
                }
            }
            drDatos.Close();
        }

        /// <summary>
        /// Builds the Vistas tree: fixed Garantia, Situacion and Filtrar groups whose nodes each
        /// carry a TVista naming the view, then one node per employee from fnGetEmpleados under
        /// Personal Interno.
        /// </summary>
        public void fnLoadVista()
        {
            TreeNode ndoTemporal, ndoSituacion, ndoGarantia, ndoEmpleados, ndoFiltrar;
            TTrabajador tTrabajador = new TTrabajador(0);
            TVista tVista;

            // Every fixed node carries this TTrabajador built with id 0. Employee nodes get DataX
            // reassigned after their fields are filled.
            tVista.DataX = tTrabajador;

            tvVista.Nodes.Clear();

            // tVista is one struct reused for every node. Assigning it to a Tag boxes a copy, so
            // changing iTipoVista for the next node leaves the earlier nodes unchanged.
            tVista.iTipoVista = TIPOVISTA.GARANTIA_TITLE;

            ndoGarantia = tvVista.Nodes.Add("Garantia");
            ndoGarantia.ImageIndex = 21;
            ndoGarantia.SelectedImageIndex = 22;
            ndoGarantia.Tag = tVista;

            tVista.iTipoVista = TIPOVISTA.GARANTIA_ITEM_EXPIRADO;
            ndoTemporal = ndoGarantia.Nodes.Add("Garantia Expirado");
            ndoTemporal.ImageIndex = 21;
            ndoTemporal.SelectedImageIndex = 22;
            ndoTemporal.Tag = tVista;

            tVista.iTipoVista = TIPOVISTA.GARANTIA_ITEM_SINEXPIRAR;
            ndoTemporal = ndoGarantia.Nodes.Add("Garantia sin Expirar");
            ndoTemporal.ImageIndex = 21;
            ndoTemporal.SelectedImageIndex = 22;
            ndoTemporal.Tag = tVista;

            tVista.iTipoVista = TIPOVISTA.SITUACION_TITLE;
            ndoSituacion = tvVista.Nodes.Add("Situacion de activos");
            ndoSituacion.ImageIndex = 16;
            ndoSituacion.SelectedImageIndex = 17;
            ndoSituacion.Tag = tVista;

            tVista.iTipoVista = TIPOVISTA.SITUACION_HABIDO;
            ndoTemporal = ndoSituacion.Nodes.Add("Habidos");
            ndoTemporal.ImageIndex = 16;
            ndoTemporal.SelectedImageIndex = 17;
            ndoTemporal.Tag = tVista;

            

            tVista.iTipoVista = TIPOVISTA.SITUACION_NOHABIDO;
            ndoTemporal = ndoSituacion.Nodes.Add("No Habidos");
            ndoTemporal.ImageIndex = 23;
            ndoTemporal.SelectedImageIndex = 24;
            ndoTemporal.Tag = tVista;

            tVista.iTipoVista = TIPOVISTA.FILTRAR_TITLE;
            ndoFiltrar = tvVista.Nodes.Add("Filtrar Datos");
            ndoFiltrar.ImageIndex = 25;
            ndoFiltrar.SelectedImageIndex = 26;
            ndoFiltrar.Tag = tVista;

            tVista.iTipoVista = TIPOVISTA.FILTRAR_PROVEEDOR;
            ndoTemporal = ndoFiltrar.Nodes.Add("Filtro proveedores");
            ndoTemporal.ImageIndex = 10;
            ndoTemporal.SelectedImageIndex = 11;
            ndoTemporal.Tag = tVista;

            tVista.iTipoVista = TIPOVISTA.FILTRAR_PERSONALIZADO;
            ndoTemporal = ndoFiltrar.Nodes.Add("Filtro personalizado especifico");
            ndoTemporal.ImageIndex = 25;
            ndoTemporal.SelectedImageIndex = 26;
            ndoTemporal.Tag = tVista;

            tVista.iTipoVista = TIPOVISTA.FILTRAR_PERSONALIZADO2;
            ndoTemporal = ndoFiltrar.Nodes.Add("Filtro personalizado generico");
            ndoTemporal.ImageIndex = 25;
            ndoTemporal.SelectedImageIndex = 26;
            ndoTemporal.Tag = tVista;

            tVista.iTipoVista = TIPOVISTA.EMPLEADO_TITLE;
            ndoEmpleados = tvVista.Nodes.Add("Personal Interno");
            ndoEmpleados.ImageIndex = 14;
            ndoEmpleados.SelectedImageIndex = 15;
            ndoEmpleados.Tag = tVista;


            System.Data.Common.DbDataReader drDatos = objNegocio.fnGetEmpleados();
            
            if (drDatos.HasRows)
            {
                while (drDatos.Read())
                {
                    tVista.iTipoVista = TIPOVISTA.EMPLEADO_DATA;
                    // The node text is column 2, a semicolon, then column 1, matching
                    // trab_apellidos and trab_nombres below.
                    ndoTemporal = ndoEmpleados.Nodes.Add(drDatos[2].ToString() + "; " + drDatos[1].ToString());
                    ndoTemporal.ImageIndex = 12;
                    ndoTemporal.SelectedImageIndex = 13;


                    tTrabajador.trabajadorid = int.Parse(drDatos[0].ToString());
                    tTrabajador.trab_nombres = drDatos[1].ToString();
                    tTrabajador.trab_apellidos = drDatos[2].ToString();
                    tTrabajador.trab_dociden = drDatos[3].ToString();

                    tVista.DataX = tTrabajador;

                    ndoTemporal.Tag = tVista;
                }
            }
            drDatos.Close();

            // The three fixed groups start expanded; Personal Interno stays collapsed.
            ndoSituacion.Expand();
            ndoFiltrar.Expand();
            ndoGarantia.Expand();

        }
        
        /// <summary>
        /// Reloads cbPeriodos and MatrizPeriodos from fnGetPeriodos in row order and selects the
        /// last row, which btnAceptar_Click treats as the active period.
        /// </summary>
        private void fnLoadPeriodos()
        {
            try
            {
                System.Data.Common.DbDataReader drDatos = objNegocio.fnGetPeriodos();
                cbPeriodos.Items.Clear();
                iPeriodoCounter = 0;
                if (drDatos.HasRows)
                {

                    while (drDatos.Read())
                    {
                        cbPeriodos.Items.Add(drDatos[1].ToString());
                        MatrizPeriodos[iPeriodoCounter] = int.Parse(drDatos[0].ToString());
                        iPeriodoCounter++;
                    }
                }
                // With no rows, the index is -1, which leaves the combo with no selection.
                cbPeriodos.SelectedIndex = iPeriodoCounter - 1;
                drDatos.Close();
            }
            catch (Exception)
            {
                // Any failure, such as a connection that could not be opened, disables the login
                // fields without showing a message.
                cbPeriodos.Enabled = false;
                txtUsuario.Enabled = false;
                txtPassword.Enabled = false;
            }
        
        }

        /// <summary>
        /// A null node, or a Tag that is not a boxed TCentroCosto, throws on the unboxing cast; the
        /// catch turns that into NULO. Callers can therefore pass SelectedNode without checking it
        /// first.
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
        /// Returns the selected node only when it is a cost center with no children. The root, the
        /// Eliminados node, a parent center or no selection all give null.
        /// </summary>
        public TreeNode fnPuedoAgregarCentroCostos()
        {

            if (fnGetCentroCostosNodeType(tvCentroCosto.SelectedNode) == TIPOCENTROCOSTO.NODO)
            {
                if (tvCentroCosto.SelectedNode.Nodes.Count > 0)
                {
                    return null;
                }
                else
                {
                    return tvCentroCosto.SelectedNode;
                }
            }
            return null;
        }
    }
}
