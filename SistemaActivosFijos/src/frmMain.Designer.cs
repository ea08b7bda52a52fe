namespace SistemaActivosFijos
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCerrarSesion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLeftToolbar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCambiarPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUserManager = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPeriodoAdmin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInventarios = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAuditor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReportes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReporteActivosFijos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReporteActivoCentroCostoSinCodigoBarras = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReportesCentrocostos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActivosCuenta = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEtiquetasCodbar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReportePersonalizado01 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReportePersonalizado02 = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbHerramienta = new System.Windows.Forms.ToolStrip();
            this.btnNuevo = new System.Windows.Forms.ToolStripButton();
            this.btnPropiedades = new System.Windows.Forms.ToolStripButton();
            this.btnMoverA = new System.Windows.Forms.ToolStripButton();
            this.btnEliminar = new System.Windows.Forms.ToolStripButton();
            this.btnRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrintBarcode = new System.Windows.Forms.ToolStripButton();
            this.btnAdminCuentas = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.lblBuscarActivo = new System.Windows.Forms.ToolStripLabel();
            this.cbTipoBusqueda = new System.Windows.Forms.ToolStripComboBox();
            this.txtCodigoBuscar = new System.Windows.Forms.ToolStripTextBox();
            this.btnBuscarActivo = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblUsuario = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblPeriodo = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblMensaje2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblNum = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblInsert = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCaps = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlLeftToolbar = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbCentroCosto = new System.Windows.Forms.TabPage();
            this.tvCentroCosto = new System.Windows.Forms.TreeView();
            this.ilImagenes16x16 = new System.Windows.Forms.ImageList(this.components);
            this.tbCategoria = new System.Windows.Forms.TabPage();
            this.tvCategoria = new System.Windows.Forms.TreeView();
            this.pnBuscarCategoria = new System.Windows.Forms.Panel();
            this.btnBuscaCategoria = new System.Windows.Forms.Button();
            this.txtTextoBuscarCategoria = new System.Windows.Forms.TextBox();
            this.tbVista = new System.Windows.Forms.TabPage();
            this.tvVista = new System.Windows.Forms.TreeView();
            this.tbLocalizacion = new System.Windows.Forms.TabPage();
            this.tvLocalizacion = new System.Windows.Forms.TreeView();
            this.pnTituloFastbar = new System.Windows.Forms.Panel();
            this.btnCerrarLeftToolbar = new System.Windows.Forms.PictureBox();
            this.lblTituloFastbar = new System.Windows.Forms.Label();
            this.pnLogin = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.LinkLabel();
            this.label10 = new System.Windows.Forms.LinkLabel();
            this.label9 = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.LinkLabel();
            this.btnCerrarSistema = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.cbPeriodos = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTituloLogin = new System.Windows.Forms.Label();
            this.pmnuCentroCostos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAgregarNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregarCentro = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregarNuevoActivo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPPropiedades = new System.Windows.Forms.ToolStripMenuItem();
            this.mnupEliminados = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuVaciarEliminados = new System.Windows.Forms.ToolStripMenuItem();
            this.pmnuCategoria = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuNuevaCategoria = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminarCategoriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPropiedades = new System.Windows.Forms.ToolStripMenuItem();
            this.pmnuEmpleado = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuNuevoEmpleado = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEliminarEmpleado = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPropiedadesEmpleado = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRefrescar = new System.Windows.Forms.ToolStripMenuItem();
            this.pmnuLocacionX = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAgregarLocalizacion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregarActivo2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEliminarLocacion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPropiedadesLocacion = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrTeclas = new System.Windows.Forms.Timer(this.components);
            this.menuStrip.SuspendLayout();
            this.tbHerramienta.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.pnlLeftToolbar.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tbCentroCosto.SuspendLayout();
            this.tbCategoria.SuspendLayout();
            this.pnBuscarCategoria.SuspendLayout();
            this.tbVista.SuspendLayout();
            this.tbLocalizacion.SuspendLayout();
            this.pnTituloFastbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCerrarLeftToolbar)).BeginInit();
            this.pnLogin.SuspendLayout();
            this.pmnuCentroCostos.SuspendLayout();
            this.mnupEliminados.SuspendLayout();
            this.pmnuCategoria.SuspendLayout();
            this.pmnuEmpleado.SuspendLayout();
            this.pmnuLocacionX.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.viewMenu,
            this.toolsMenu,
            this.mnuReportes,
            this.windowsMenu,
            this.helpMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1016, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.mnuCerrarSesion,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(60, 20);
            this.fileMenu.Text = "&Archivo";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.newToolStripMenuItem.Text = "&Nuevo...";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = global::SistemaActivosFijos.Properties.Resources.abrir01;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.openToolStripMenuItem.Text = "&Abrir...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.OpenFile);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveAsToolStripMenuItem.Text = "Guardar &como...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.SaveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // mnuCerrarSesion
            // 
            this.mnuCerrarSesion.Name = "mnuCerrarSesion";
            this.mnuCerrarSesion.Size = new System.Drawing.Size(180, 22);
            this.mnuCerrarSesion.Text = "Cerrar &sesion";
            this.mnuCerrarSesion.Click += new System.EventHandler(this.mnuCerrarSesion_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exitToolStripMenuItem.Text = "&Salir";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // viewMenu
            // 
            this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBarToolStripMenuItem,
            this.statusBarToolStripMenuItem,
            this.mnuLeftToolbar});
            this.viewMenu.Name = "viewMenu";
            this.viewMenu.Size = new System.Drawing.Size(35, 20);
            this.viewMenu.Text = "&Ver";
            // 
            // toolBarToolStripMenuItem
            // 
            this.toolBarToolStripMenuItem.Checked = true;
            this.toolBarToolStripMenuItem.CheckOnClick = true;
            this.toolBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolBarToolStripMenuItem.Name = "toolBarToolStripMenuItem";
            this.toolBarToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.toolBarToolStripMenuItem.Text = "Barra de &herramientas";
            this.toolBarToolStripMenuItem.Click += new System.EventHandler(this.ToolBarToolStripMenuItem_Click);
            // 
            // statusBarToolStripMenuItem
            // 
            this.statusBarToolStripMenuItem.Checked = true;
            this.statusBarToolStripMenuItem.CheckOnClick = true;
            this.statusBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
            this.statusBarToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.statusBarToolStripMenuItem.Text = "Barra de &estado";
            this.statusBarToolStripMenuItem.Click += new System.EventHandler(this.StatusBarToolStripMenuItem_Click);
            // 
            // mnuLeftToolbar
            // 
            this.mnuLeftToolbar.Checked = true;
            this.mnuLeftToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuLeftToolbar.Name = "mnuLeftToolbar";
            this.mnuLeftToolbar.Size = new System.Drawing.Size(220, 22);
            this.mnuLeftToolbar.Text = "Barra de &acceso rapido";
            this.mnuLeftToolbar.Click += new System.EventHandler(this.mnuLeftToolbar_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCambiarPassword,
            this.mnuUserManager,
            this.mnuPeriodoAdmin,
            this.mnuInventarios,
            this.mnuAuditor,
            this.toolStripSeparator3,
            this.optionsToolStripMenuItem});
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Size = new System.Drawing.Size(90, 20);
            this.toolsMenu.Text = "&Herramientas";
            // 
            // mnuCambiarPassword
            // 
            this.mnuCambiarPassword.Image = global::SistemaActivosFijos.Properties.Resources.llavepng;
            this.mnuCambiarPassword.Name = "mnuCambiarPassword";
            this.mnuCambiarPassword.Size = new System.Drawing.Size(210, 22);
            this.mnuCambiarPassword.Text = "Cambiar &contraseña...";
            this.mnuCambiarPassword.Click += new System.EventHandler(this.mnuCambiarPassword_Click);
            // 
            // mnuUserManager
            // 
            this.mnuUserManager.Name = "mnuUserManager";
            this.mnuUserManager.Size = new System.Drawing.Size(210, 22);
            this.mnuUserManager.Text = "&Usuarios del sistema...";
            this.mnuUserManager.Click += new System.EventHandler(this.mnuUserManager_Click);
            // 
            // mnuPeriodoAdmin
            // 
            this.mnuPeriodoAdmin.Name = "mnuPeriodoAdmin";
            this.mnuPeriodoAdmin.Size = new System.Drawing.Size(210, 22);
            this.mnuPeriodoAdmin.Text = "&Periodos...";
            this.mnuPeriodoAdmin.Click += new System.EventHandler(this.mnuPeriodoAdmin_Click);
            // 
            // mnuInventarios
            // 
            this.mnuInventarios.Name = "mnuInventarios";
            this.mnuInventarios.Size = new System.Drawing.Size(210, 22);
            this.mnuInventarios.Text = "&Inventarios...";
            this.mnuInventarios.Click += new System.EventHandler(this.mnuInventarios_Click);
            // 
            // mnuAuditor
            // 
            this.mnuAuditor.Name = "mnuAuditor";
            this.mnuAuditor.Size = new System.Drawing.Size(210, 22);
            this.mnuAuditor.Text = "&Auditor...";
            this.mnuAuditor.Click += new System.EventHandler(this.mnuAuditor_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(207, 6);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Image = global::SistemaActivosFijos.Properties.Resources.emus_tools;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.optionsToolStripMenuItem.Text = "&Opciones...";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // mnuReportes
            // 
            this.mnuReportes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReporteActivosFijos,
            this.mnuReporteActivoCentroCostoSinCodigoBarras,
            this.mnuReportesCentrocostos,
            this.mnuActivosCuenta,
            this.mnuEtiquetasCodbar,
            this.toolStripSeparator4,
            this.mnuReportePersonalizado01,
            this.mnuReportePersonalizado02});
            this.mnuReportes.Name = "mnuReportes";
            this.mnuReportes.Size = new System.Drawing.Size(65, 20);
            this.mnuReportes.Text = "&Reportes";
            // 
            // mnuReporteActivosFijos
            // 
            this.mnuReporteActivosFijos.Name = "mnuReporteActivosFijos";
            this.mnuReporteActivosFijos.Size = new System.Drawing.Size(360, 22);
            this.mnuReporteActivosFijos.Text = "Activos fijos por centro de costos";
            this.mnuReporteActivosFijos.Click += new System.EventHandler(this.mnuReporteActivosFijos_Click);
            // 
            // mnuReporteActivoCentroCostoSinCodigoBarras
            // 
            this.mnuReporteActivoCentroCostoSinCodigoBarras.Name = "mnuReporteActivoCentroCostoSinCodigoBarras";
            this.mnuReporteActivoCentroCostoSinCodigoBarras.Size = new System.Drawing.Size(360, 22);
            this.mnuReporteActivoCentroCostoSinCodigoBarras.Text = "Activos fijos por centro de costos (sin codigo de barras)";
            this.mnuReporteActivoCentroCostoSinCodigoBarras.Click += new System.EventHandler(this.mnuReporteActivoCentroCostoSinCodigoBarras_Click);
            // 
            // mnuReportesCentrocostos
            // 
            this.mnuReportesCentrocostos.Name = "mnuReportesCentrocostos";
            this.mnuReportesCentrocostos.Size = new System.Drawing.Size(360, 22);
            this.mnuReportesCentrocostos.Text = "Centros de costos";
            this.mnuReportesCentrocostos.Click += new System.EventHandler(this.mnuReportesCentrocostos_Click);
            // 
            // mnuActivosCuenta
            // 
            this.mnuActivosCuenta.Name = "mnuActivosCuenta";
            this.mnuActivosCuenta.Size = new System.Drawing.Size(360, 22);
            this.mnuActivosCuenta.Text = "Activos fijos por cuenta";
            this.mnuActivosCuenta.Click += new System.EventHandler(this.mnuActivosCuenta_Click);
            // 
            // mnuEtiquetasCodbar
            // 
            this.mnuEtiquetasCodbar.Name = "mnuEtiquetasCodbar";
            this.mnuEtiquetasCodbar.Size = new System.Drawing.Size(360, 22);
            this.mnuEtiquetasCodbar.Text = "Etiquetas con codigo de barras";
            this.mnuEtiquetasCodbar.Click += new System.EventHandler(this.mnuEtiquetasCodbar_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(357, 6);
            // 
            // mnuReportePersonalizado01
            // 
            this.mnuReportePersonalizado01.Name = "mnuReportePersonalizado01";
            this.mnuReportePersonalizado01.Size = new System.Drawing.Size(360, 22);
            this.mnuReportePersonalizado01.Text = "Reporte personalizado especifico...";
            this.mnuReportePersonalizado01.Click += new System.EventHandler(this.mnuReportePersonalizado01_Click);
            // 
            // mnuReportePersonalizado02
            // 
            this.mnuReportePersonalizado02.Name = "mnuReportePersonalizado02";
            this.mnuReportePersonalizado02.Size = new System.Drawing.Size(360, 22);
            this.mnuReportePersonalizado02.Text = "Reporte personalizado generico...";
            this.mnuReportePersonalizado02.Click += new System.EventHandler(this.mnuReportePersonalizado02_Click);
            // 
            // windowsMenu
            // 
            this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascadeToolStripMenuItem,
            this.tileVerticalToolStripMenuItem,
            this.tileHorizontalToolStripMenuItem,
            this.arrangeIconsToolStripMenuItem,
            this.toolStripSeparator5});
            this.windowsMenu.Name = "windowsMenu";
            this.windowsMenu.Size = new System.Drawing.Size(57, 20);
            this.windowsMenu.Text = "V&entana";
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.cascadeToolStripMenuItem.Text = "&Cascada";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            // 
            // tileVerticalToolStripMenuItem
            // 
            this.tileVerticalToolStripMenuItem.Name = "tileVerticalToolStripMenuItem";
            this.tileVerticalToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.tileVerticalToolStripMenuItem.Text = "Mosaico &vertical";
            this.tileVerticalToolStripMenuItem.Click += new System.EventHandler(this.TileVerticalToolStripMenuItem_Click);
            // 
            // tileHorizontalToolStripMenuItem
            // 
            this.tileHorizontalToolStripMenuItem.Name = "tileHorizontalToolStripMenuItem";
            this.tileHorizontalToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.tileHorizontalToolStripMenuItem.Text = "Mosaico &horizontal";
            this.tileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // arrangeIconsToolStripMenuItem
            // 
            this.arrangeIconsToolStripMenuItem.Name = "arrangeIconsToolStripMenuItem";
            this.arrangeIconsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.arrangeIconsToolStripMenuItem.Text = "&Organizar iconos";
            this.arrangeIconsToolStripMenuItem.Click += new System.EventHandler(this.ArrangeIconsToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(177, 6);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.indexToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.toolStripSeparator6,
            this.aboutToolStripMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(50, 20);
            this.helpMenu.Text = "Ay&uda";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.contentsToolStripMenuItem.Text = "&Contenido";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.indexToolStripMenuItem.Text = "&Indice";
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.searchToolStripMenuItem.Text = "&Buscar";
            this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(177, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aboutToolStripMenuItem.Text = "&Acerca de...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // tbHerramienta
            // 
            this.tbHerramienta.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNuevo,
            this.btnPropiedades,
            this.btnMoverA,
            this.btnEliminar,
            this.btnRefrescar,
            this.toolStripSeparator7,
            this.btnPrintBarcode,
            this.btnAdminCuentas,
            this.toolStripSeparator8,
            this.lblBuscarActivo,
            this.cbTipoBusqueda,
            this.txtCodigoBuscar,
            this.btnBuscarActivo});
            this.tbHerramienta.Location = new System.Drawing.Point(0, 24);
            this.tbHerramienta.Name = "tbHerramienta";
            this.tbHerramienta.Size = new System.Drawing.Size(1016, 25);
            this.tbHerramienta.TabIndex = 1;
            this.tbHerramienta.Text = "ToolStrip";
            // 
            // btnNuevo
            // 
            this.btnNuevo.Enabled = false;
            this.btnNuevo.Image = global::SistemaActivosFijos.Properties.Resources.generic_alt;
            this.btnNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(62, 22);
            this.btnNuevo.Text = "Nuevo";
            this.btnNuevo.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // btnPropiedades
            // 
            this.btnPropiedades.Enabled = false;
            this.btnPropiedades.Image = global::SistemaActivosFijos.Properties.Resources.details;
            this.btnPropiedades.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPropiedades.Name = "btnPropiedades";
            this.btnPropiedades.Size = new System.Drawing.Size(92, 22);
            this.btnPropiedades.Text = "Propiedades";
            this.btnPropiedades.Click += new System.EventHandler(this.btnPropiedades_Click);
            // 
            // btnMoverA
            // 
            this.btnMoverA.Enabled = false;
            this.btnMoverA.Image = global::SistemaActivosFijos.Properties.Resources.Cut;
            this.btnMoverA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMoverA.Name = "btnMoverA";
            this.btnMoverA.Size = new System.Drawing.Size(68, 22);
            this.btnMoverA.Text = "Mover a";
            this.btnMoverA.Click += new System.EventHandler(this.btnMoverA_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Enabled = false;
            this.btnEliminar.Image = global::SistemaActivosFijos.Properties.Resources.delete;
            this.btnEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(70, 22);
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnRefrescar
            // 
            this.btnRefrescar.Enabled = false;
            this.btnRefrescar.Image = global::SistemaActivosFijos.Properties.Resources.recargar;
            this.btnRefrescar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Size = new System.Drawing.Size(76, 22);
            this.btnRefrescar.Text = "Refrescar";
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // btnPrintBarcode
            // 
            this.btnPrintBarcode.Enabled = false;
            this.btnPrintBarcode.Image = global::SistemaActivosFijos.Properties.Resources.barcode;
            this.btnPrintBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintBarcode.Name = "btnPrintBarcode";
            this.btnPrintBarcode.Size = new System.Drawing.Size(120, 22);
            this.btnPrintBarcode.Text = "Codigo de barras";
            this.btnPrintBarcode.Click += new System.EventHandler(this.btnPrintBarcode_Click);
            // 
            // btnAdminCuentas
            // 
            this.btnAdminCuentas.Image = global::SistemaActivosFijos.Properties.Resources.cuentas;
            this.btnAdminCuentas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdminCuentas.Name = "btnAdminCuentas";
            this.btnAdminCuentas.Size = new System.Drawing.Size(67, 22);
            this.btnAdminCuentas.Text = "Cuentas";
            this.btnAdminCuentas.Click += new System.EventHandler(this.btnAdminCuentas_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // lblBuscarActivo
            // 
            this.lblBuscarActivo.Name = "lblBuscarActivo";
            this.lblBuscarActivo.Size = new System.Drawing.Size(80, 22);
            this.lblBuscarActivo.Text = "Buscar activo:";
            // 
            // cbTipoBusqueda
            // 
            this.cbTipoBusqueda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoBusqueda.Items.AddRange(new object[] {
            "Codigo",
            "Etiqueta"});
            this.cbTipoBusqueda.Name = "cbTipoBusqueda";
            this.cbTipoBusqueda.Size = new System.Drawing.Size(90, 25);
            this.cbTipoBusqueda.SelectedIndexChanged += new System.EventHandler(this.cbTipoBusqueda_SelectedIndexChanged);
            // 
            // txtCodigoBuscar
            // 
            this.txtCodigoBuscar.MaxLength = 8;
            this.txtCodigoBuscar.Name = "txtCodigoBuscar";
            this.txtCodigoBuscar.Size = new System.Drawing.Size(120, 25);
            this.txtCodigoBuscar.Enter += new System.EventHandler(this.txtCodigoBuscar_Enter);
            this.txtCodigoBuscar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigoBuscar_KeyPress);
            // 
            // btnBuscarActivo
            // 
            this.btnBuscarActivo.Image = global::SistemaActivosFijos.Properties.Resources.bmpBuscar03;
            this.btnBuscarActivo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBuscarActivo.Name = "btnBuscarActivo";
            this.btnBuscarActivo.Size = new System.Drawing.Size(62, 22);
            this.btnBuscarActivo.Text = "Buscar";
            this.btnBuscarActivo.Click += new System.EventHandler(this.btnBuscarActivo_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblUsuario,
            this.lblPeriodo,
            this.lblMensaje2,
            this.lblNum,
            this.lblInsert,
            this.lblCaps});
            this.statusStrip.Location = new System.Drawing.Point(0, 712);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1016, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // lblUsuario
            // 
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(0, 17);
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(0, 17);
            // 
            // lblMensaje2
            // 
            this.lblMensaje2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensaje2.Name = "lblMensaje2";
            this.lblMensaje2.Size = new System.Drawing.Size(530, 17);
            this.lblMensaje2.Spring = true;
            this.lblMensaje2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = false;
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(35, 17);
            // 
            // lblInsert
            // 
            this.lblInsert.AutoSize = false;
            this.lblInsert.Name = "lblInsert";
            this.lblInsert.Size = new System.Drawing.Size(35, 17);
            // 
            // lblCaps
            // 
            this.lblCaps.AutoSize = false;
            this.lblCaps.Name = "lblCaps";
            this.lblCaps.Size = new System.Drawing.Size(35, 17);
            // 
            // pnlLeftToolbar
            // 
            this.pnlLeftToolbar.Controls.Add(this.tabControl1);
            this.pnlLeftToolbar.Controls.Add(this.pnTituloFastbar);
            this.pnlLeftToolbar.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftToolbar.Location = new System.Drawing.Point(0, 49);
            this.pnlLeftToolbar.Name = "pnlLeftToolbar";
            this.pnlLeftToolbar.Size = new System.Drawing.Size(260, 663);
            this.pnlLeftToolbar.TabIndex = 4;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbCentroCosto);
            this.tabControl1.Controls.Add(this.tbCategoria);
            this.tabControl1.Controls.Add(this.tbVista);
            this.tabControl1.Controls.Add(this.tbLocalizacion);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 21);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(260, 642);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Enter += new System.EventHandler(this.tabControl1_Enter);
            this.tabControl1.Leave += new System.EventHandler(this.tabControl1_Leave);
            // 
            // tbCentroCosto
            // 
            this.tbCentroCosto.Controls.Add(this.tvCentroCosto);
            this.tbCentroCosto.Location = new System.Drawing.Point(4, 22);
            this.tbCentroCosto.Name = "tbCentroCosto";
            this.tbCentroCosto.Size = new System.Drawing.Size(252, 616);
            this.tbCentroCosto.TabIndex = 0;
            this.tbCentroCosto.Text = "Centros";
            this.tbCentroCosto.UseVisualStyleBackColor = true;
            this.tbCentroCosto.Enter += new System.EventHandler(this.tbCentroCosto_Enter);
            // 
            // tvCentroCosto
            // 
            this.tvCentroCosto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCentroCosto.HideSelection = false;
            this.tvCentroCosto.ImageIndex = 0;
            this.tvCentroCosto.ImageList = this.ilImagenes16x16;
            this.tvCentroCosto.Location = new System.Drawing.Point(0, 0);
            this.tvCentroCosto.Name = "tvCentroCosto";
            this.tvCentroCosto.SelectedImageIndex = 0;
            this.tvCentroCosto.Size = new System.Drawing.Size(252, 616);
            this.tvCentroCosto.TabIndex = 0;
            this.tvCentroCosto.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCentroCosto_AfterSelect);
            this.tvCentroCosto.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvCentroCosto_NodeMouseDoubleClick);
            this.tvCentroCosto.Enter += new System.EventHandler(this.tvCentroCosto_Enter);
            this.tvCentroCosto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvCentroCosto_MouseUp);
            // 
            // ilImagenes16x16
            // 
            this.ilImagenes16x16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImagenes16x16.ImageStream")));
            this.ilImagenes16x16.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tbCategoria
            // 
            this.tbCategoria.Controls.Add(this.tvCategoria);
            this.tbCategoria.Controls.Add(this.pnBuscarCategoria);
            this.tbCategoria.Location = new System.Drawing.Point(4, 22);
            this.tbCategoria.Name = "tbCategoria";
            this.tbCategoria.Size = new System.Drawing.Size(252, 616);
            this.tbCategoria.TabIndex = 1;
            this.tbCategoria.Text = "Categorias";
            this.tbCategoria.UseVisualStyleBackColor = true;
            this.tbCategoria.Enter += new System.EventHandler(this.tbCategoria_Enter);
            // 
            // tvCategoria
            // 
            this.tvCategoria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCategoria.HideSelection = false;
            this.tvCategoria.ImageIndex = 0;
            this.tvCategoria.ImageList = this.ilImagenes16x16;
            this.tvCategoria.Location = new System.Drawing.Point(0, 28);
            this.tvCategoria.Name = "tvCategoria";
            this.tvCategoria.SelectedImageIndex = 0;
            this.tvCategoria.Size = new System.Drawing.Size(252, 588);
            this.tvCategoria.TabIndex = 1;
            this.tvCategoria.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCategoria_AfterSelect);
            this.tvCategoria.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvCategoria_NodeMouseDoubleClick);
            this.tvCategoria.Enter += new System.EventHandler(this.tvCategoria_Enter);
            this.tvCategoria.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvCategoria_MouseUp);
            // 
            // pnBuscarCategoria
            // 
            this.pnBuscarCategoria.Controls.Add(this.btnBuscaCategoria);
            this.pnBuscarCategoria.Controls.Add(this.txtTextoBuscarCategoria);
            this.pnBuscarCategoria.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBuscarCategoria.Location = new System.Drawing.Point(0, 0);
            this.pnBuscarCategoria.Name = "pnBuscarCategoria";
            this.pnBuscarCategoria.Size = new System.Drawing.Size(252, 28);
            this.pnBuscarCategoria.TabIndex = 0;
            // 
            // btnBuscaCategoria
            // 
            this.btnBuscaCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscaCategoria.Location = new System.Drawing.Point(187, 3);
            this.btnBuscaCategoria.Name = "btnBuscaCategoria";
            this.btnBuscaCategoria.Size = new System.Drawing.Size(62, 22);
            this.btnBuscaCategoria.TabIndex = 1;
            this.btnBuscaCategoria.Text = "Buscar";
            this.btnBuscaCategoria.UseVisualStyleBackColor = true;
            this.btnBuscaCategoria.Click += new System.EventHandler(this.btnBuscaCategoria_Click);
            // 
            // txtTextoBuscarCategoria
            // 
            this.txtTextoBuscarCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTextoBuscarCategoria.Location = new System.Drawing.Point(3, 4);
            this.txtTextoBuscarCategoria.Name = "txtTextoBuscarCategoria";
            this.txtTextoBuscarCategoria.Size = new System.Drawing.Size(180, 20);
            this.txtTextoBuscarCategoria.TabIndex = 0;
            this.txtTextoBuscarCategoria.Enter += new System.EventHandler(this.txtTextoBuscarCategoria_Enter);
            this.txtTextoBuscarCategoria.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTextoBuscarCategoria_KeyPress);
            // 
            // tbVista
            // 
            this.tbVista.Controls.Add(this.tvVista);
            this.tbVista.Location = new System.Drawing.Point(4, 22);
            this.tbVista.Name = "tbVista";
            this.tbVista.Size = new System.Drawing.Size(252, 616);
            this.tbVista.TabIndex = 2;
            this.tbVista.Text = "Vistas";
            this.tbVista.UseVisualStyleBackColor = true;
            this.tbVista.Enter += new System.EventHandler(this.tbVista_Enter);
            // 
            // tvVista
            // 
            this.tvVista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvVista.HideSelection = false;
            this.tvVista.ImageIndex = 0;
            this.tvVista.ImageList = this.ilImagenes16x16;
            this.tvVista.Location = new System.Drawing.Point(0, 0);
            this.tvVista.Name = "tvVista";
            this.tvVista.SelectedImageIndex = 0;
            this.tvVista.Size = new System.Drawing.Size(252, 616);
            this.tvVista.TabIndex = 0;
            this.tvVista.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvVista_AfterSelect);
            this.tvVista.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvVista_NodeMouseDoubleClick);
            this.tvVista.Enter += new System.EventHandler(this.tvVista_Enter);
            this.tvVista.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvVista_MouseUp);
            // 
            // tbLocalizacion
            // 
            this.tbLocalizacion.Controls.Add(this.tvLocalizacion);
            this.tbLocalizacion.Location = new System.Drawing.Point(4, 22);
            this.tbLocalizacion.Name = "tbLocalizacion";
            this.tbLocalizacion.Size = new System.Drawing.Size(252, 616);
            this.tbLocalizacion.TabIndex = 3;
            this.tbLocalizacion.Text = "Locaciones";
            this.tbLocalizacion.UseVisualStyleBackColor = true;
            // 
            // tvLocalizacion
            // 
            this.tvLocalizacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvLocalizacion.HideSelection = false;
            this.tvLocalizacion.ImageIndex = 0;
            this.tvLocalizacion.ImageList = this.ilImagenes16x16;
            this.tvLocalizacion.Location = new System.Drawing.Point(0, 0);
            this.tvLocalizacion.Name = "tvLocalizacion";
            this.tvLocalizacion.SelectedImageIndex = 0;
            this.tvLocalizacion.Size = new System.Drawing.Size(252, 616);
            this.tvLocalizacion.TabIndex = 0;
            this.tvLocalizacion.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvLocalizacion_AfterSelect);
            this.tvLocalizacion.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvLocalizacion_NodeMouseDoubleClick);
            this.tvLocalizacion.Enter += new System.EventHandler(this.tvLocalizacion_Enter);
            this.tvLocalizacion.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvLocalizacion_MouseUp);
            // 
            // pnTituloFastbar
            // 
            this.pnTituloFastbar.BackColor = System.Drawing.Color.Gray;
            this.pnTituloFastbar.Controls.Add(this.btnCerrarLeftToolbar);
            this.pnTituloFastbar.Controls.Add(this.lblTituloFastbar);
            this.pnTituloFastbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTituloFastbar.Location = new System.Drawing.Point(0, 0);
            this.pnTituloFastbar.Name = "pnTituloFastbar";
            this.pnTituloFastbar.Size = new System.Drawing.Size(260, 21);
            this.pnTituloFastbar.TabIndex = 0;
            // 
            // btnCerrarLeftToolbar
            // 
            this.btnCerrarLeftToolbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrarLeftToolbar.BackColor = System.Drawing.Color.Transparent;
            this.btnCerrarLeftToolbar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCerrarLeftToolbar.Image = global::SistemaActivosFijos.Properties.Resources.bmp_cerrar;
            this.btnCerrarLeftToolbar.Location = new System.Drawing.Point(241, 2);
            this.btnCerrarLeftToolbar.Name = "btnCerrarLeftToolbar";
            this.btnCerrarLeftToolbar.Size = new System.Drawing.Size(16, 16);
            this.btnCerrarLeftToolbar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnCerrarLeftToolbar.TabIndex = 1;
            this.btnCerrarLeftToolbar.TabStop = false;
            this.btnCerrarLeftToolbar.Click += new System.EventHandler(this.btnCerrarLeftToolbar_Click);
            // 
            // lblTituloFastbar
            // 
            this.lblTituloFastbar.AutoSize = true;
            this.lblTituloFastbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloFastbar.ForeColor = System.Drawing.Color.White;
            this.lblTituloFastbar.Location = new System.Drawing.Point(4, 4);
            this.lblTituloFastbar.Name = "lblTituloFastbar";
            this.lblTituloFastbar.Size = new System.Drawing.Size(140, 13);
            this.lblTituloFastbar.TabIndex = 0;
            this.lblTituloFastbar.Text = "Barra de acceso rapido";
            // 
            // pnLogin
            // 
            this.pnLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnLogin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnLogin.Controls.Add(this.label11);
            this.pnLogin.Controls.Add(this.label10);
            this.pnLogin.Controls.Add(this.label9);
            this.pnLogin.Controls.Add(this.label8);
            this.pnLogin.Controls.Add(this.label7);
            this.pnLogin.Controls.Add(this.btnCerrarSistema);
            this.pnLogin.Controls.Add(this.btnAceptar);
            this.pnLogin.Controls.Add(this.cbPeriodos);
            this.pnLogin.Controls.Add(this.label3);
            this.pnLogin.Controls.Add(this.txtPassword);
            this.pnLogin.Controls.Add(this.label2);
            this.pnLogin.Controls.Add(this.txtUsuario);
            this.pnLogin.Controls.Add(this.label1);
            this.pnLogin.Controls.Add(this.lblTituloLogin);
            this.pnLogin.Location = new System.Drawing.Point(470, 250);
            this.pnLogin.Name = "pnLogin";
            this.pnLogin.Size = new System.Drawing.Size(330, 215);
            this.pnLogin.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(200, 190);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 13);
            this.label11.TabIndex = 11;
            this.label11.TabStop = true;
            this.label11.Text = "Contactenos";
            this.label11.Visible = false;
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(110, 190);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 13);
            this.label10.TabIndex = 10;
            this.label10.TabStop = true;
            this.label10.Text = "Otros productos";
            this.label10.Visible = false;
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(200, 170);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 13);
            this.label9.TabIndex = 9;
            this.label9.TabStop = true;
            this.label9.Text = "Actualizaciones";
            this.label9.Visible = false;
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(110, 170);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 13);
            this.label8.TabIndex = 8;
            this.label8.TabStop = true;
            this.label8.Text = "Soporte tecnico";
            this.label8.Visible = false;
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 170);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 7;
            this.label7.TabStop = true;
            this.label7.Text = "Sitio web";
            this.label7.Visible = false;
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // btnCerrarSistema
            // 
            this.btnCerrarSistema.Location = new System.Drawing.Point(210, 132);
            this.btnCerrarSistema.Name = "btnCerrarSistema";
            this.btnCerrarSistema.Size = new System.Drawing.Size(95, 25);
            this.btnCerrarSistema.TabIndex = 4;
            this.btnCerrarSistema.Text = "&Cerrar sistema";
            this.btnCerrarSistema.UseVisualStyleBackColor = true;
            this.btnCerrarSistema.Click += new System.EventHandler(this.btnCerrarSistema_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(110, 132);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(95, 25);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // cbPeriodos
            // 
            this.cbPeriodos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPeriodos.FormattingEnabled = true;
            this.cbPeriodos.Location = new System.Drawing.Point(110, 98);
            this.cbPeriodos.Name = "cbPeriodos";
            this.cbPeriodos.Size = new System.Drawing.Size(195, 21);
            this.cbPeriodos.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Periodo :";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(110, 70);
            this.txtPassword.MaxLength = 20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(195, 20);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Contraseña :";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(110, 42);
            this.txtUsuario.MaxLength = 20;
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(195, 20);
            this.txtUsuario.TabIndex = 0;
            this.txtUsuario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUsuario_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Usuario :";
            // 
            // lblTituloLogin
            // 
            this.lblTituloLogin.AutoSize = true;
            this.lblTituloLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloLogin.Location = new System.Drawing.Point(12, 10);
            this.lblTituloLogin.Name = "lblTituloLogin";
            this.lblTituloLogin.Size = new System.Drawing.Size(120, 16);
            this.lblTituloLogin.TabIndex = 5;
            this.lblTituloLogin.Text = "Inicio de sesion";
            // 
            // pmnuCentroCostos
            // 
            this.pmnuCentroCostos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgregarNuevo,
            this.mnuPEliminar,
            this.toolStripSeparator9,
            this.mnuPPropiedades});
            this.pmnuCentroCostos.Name = "pmnuCentroCostos";
            this.pmnuCentroCostos.Size = new System.Drawing.Size(150, 76);
            this.pmnuCentroCostos.Opening += new System.ComponentModel.CancelEventHandler(this.pmnuCentroCostos_Opening);
            // 
            // mnuAgregarNuevo
            // 
            this.mnuAgregarNuevo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgregarCentro,
            this.mnuAgregarNuevoActivo});
            this.mnuAgregarNuevo.Name = "mnuAgregarNuevo";
            this.mnuAgregarNuevo.Size = new System.Drawing.Size(149, 22);
            this.mnuAgregarNuevo.Text = "Agregar nuevo";
            // 
            // mnuAgregarCentro
            // 
            this.mnuAgregarCentro.Name = "mnuAgregarCentro";
            this.mnuAgregarCentro.Size = new System.Drawing.Size(170, 22);
            this.mnuAgregarCentro.Text = "Centro de costos";
            this.mnuAgregarCentro.Click += new System.EventHandler(this.mnuAgregarCentro_Click);
            // 
            // mnuAgregarNuevoActivo
            // 
            this.mnuAgregarNuevoActivo.Name = "mnuAgregarNuevoActivo";
            this.mnuAgregarNuevoActivo.Size = new System.Drawing.Size(170, 22);
            this.mnuAgregarNuevoActivo.Text = "Activo fijo";
            this.mnuAgregarNuevoActivo.Click += new System.EventHandler(this.mnuAgregarNuevoActivo_Click);
            // 
            // mnuPEliminar
            // 
            this.mnuPEliminar.Image = global::SistemaActivosFijos.Properties.Resources.delete;
            this.mnuPEliminar.Name = "mnuPEliminar";
            this.mnuPEliminar.Size = new System.Drawing.Size(149, 22);
            this.mnuPEliminar.Text = "Eliminar";
            this.mnuPEliminar.Click += new System.EventHandler(this.mnuPEliminar_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(146, 6);
            // 
            // mnuPPropiedades
            // 
            this.mnuPPropiedades.Image = global::SistemaActivosFijos.Properties.Resources.details;
            this.mnuPPropiedades.Name = "mnuPPropiedades";
            this.mnuPPropiedades.Size = new System.Drawing.Size(149, 22);
            this.mnuPPropiedades.Text = "Propiedades";
            this.mnuPPropiedades.Click += new System.EventHandler(this.mnuPPropiedades_Click);
            // 
            // mnupEliminados
            // 
            this.mnupEliminados.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuVaciarEliminados});
            this.mnupEliminados.Name = "mnupEliminados";
            this.mnupEliminados.Size = new System.Drawing.Size(220, 26);
            this.mnupEliminados.Opening += new System.ComponentModel.CancelEventHandler(this.mnupEliminados_Opening);
            // 
            // mnuVaciarEliminados
            // 
            this.mnuVaciarEliminados.Name = "mnuVaciarEliminados";
            this.mnuVaciarEliminados.Size = new System.Drawing.Size(219, 22);
            this.mnuVaciarEliminados.Text = "Vaciar elementos eliminados";
            this.mnuVaciarEliminados.Click += new System.EventHandler(this.vaciarElementosEliminadosToolStripMenuItem_Click);
            // 
            // pmnuCategoria
            // 
            this.pmnuCategoria.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNuevaCategoria,
            this.eliminarCategoriaToolStripMenuItem,
            this.toolStripSeparator10,
            this.mnuPropiedades});
            this.pmnuCategoria.Name = "pmnuCategoria";
            this.pmnuCategoria.Size = new System.Drawing.Size(170, 76);
            this.pmnuCategoria.Opening += new System.ComponentModel.CancelEventHandler(this.pmnuCategoria_Opening);
            // 
            // mnuNuevaCategoria
            // 
            this.mnuNuevaCategoria.Name = "mnuNuevaCategoria";
            this.mnuNuevaCategoria.Size = new System.Drawing.Size(169, 22);
            this.mnuNuevaCategoria.Text = "Nueva categoria";
            this.mnuNuevaCategoria.Click += new System.EventHandler(this.mnuNuevaCategoria_Click);
            // 
            // eliminarCategoriaToolStripMenuItem
            // 
            this.eliminarCategoriaToolStripMenuItem.Image = global::SistemaActivosFijos.Properties.Resources.delete;
            this.eliminarCategoriaToolStripMenuItem.Name = "eliminarCategoriaToolStripMenuItem";
            this.eliminarCategoriaToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.eliminarCategoriaToolStripMenuItem.Text = "Eliminar categoria";
            this.eliminarCategoriaToolStripMenuItem.Click += new System.EventHandler(this.eliminarCategoriaToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(166, 6);
            // 
            // mnuPropiedades
            // 
            this.mnuPropiedades.Image = global::SistemaActivosFijos.Properties.Resources.details;
            this.mnuPropiedades.Name = "mnuPropiedades";
            this.mnuPropiedades.Size = new System.Drawing.Size(169, 22);
            this.mnuPropiedades.Text = "Propiedades";
            this.mnuPropiedades.Click += new System.EventHandler(this.mnuPropiedades_Click);
            // 
            // pmnuEmpleado
            // 
            this.pmnuEmpleado.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNuevoEmpleado,
            this.mnuEliminarEmpleado,
            this.toolStripSeparator11,
            this.mnuPropiedadesEmpleado,
            this.mnuRefrescar});
            this.pmnuEmpleado.Name = "pmnuEmpleado";
            this.pmnuEmpleado.Size = new System.Drawing.Size(170, 98);
            this.pmnuEmpleado.Opening += new System.ComponentModel.CancelEventHandler(this.pmnuEmpleado_Opening);
            // 
            // mnuNuevoEmpleado
            // 
            this.mnuNuevoEmpleado.Image = global::SistemaActivosFijos.Properties.Resources.newtrabajador;
            this.mnuNuevoEmpleado.Name = "mnuNuevoEmpleado";
            this.mnuNuevoEmpleado.Size = new System.Drawing.Size(169, 22);
            this.mnuNuevoEmpleado.Text = "Nuevo empleado";
            this.mnuNuevoEmpleado.Click += new System.EventHandler(this.mnuNuevoEmpleado_Click);
            // 
            // mnuEliminarEmpleado
            // 
            this.mnuEliminarEmpleado.Image = global::SistemaActivosFijos.Properties.Resources.delete;
            this.mnuEliminarEmpleado.Name = "mnuEliminarEmpleado";
            this.mnuEliminarEmpleado.Size = new System.Drawing.Size(169, 22);
            this.mnuEliminarEmpleado.Text = "Eliminar empleado";
            this.mnuEliminarEmpleado.Click += new System.EventHandler(this.mnuEliminarEmpleado_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(166, 6);
            // 
            // mnuPropiedadesEmpleado
            // 
            this.mnuPropiedadesEmpleado.Image = global::SistemaActivosFijos.Properties.Resources.details;
            this.mnuPropiedadesEmpleado.Name = "mnuPropiedadesEmpleado";
            this.mnuPropiedadesEmpleado.Size = new System.Drawing.Size(169, 22);
            this.mnuPropiedadesEmpleado.Text = "Propiedades";
            this.mnuPropiedadesEmpleado.Click += new System.EventHandler(this.mnuPropiedadesEmpleado_Click);
            // 
            // mnuRefrescar
            // 
            this.mnuRefrescar.Image = global::SistemaActivosFijos.Properties.Resources.recargar;
            this.mnuRefrescar.Name = "mnuRefrescar";
            this.mnuRefrescar.Size = new System.Drawing.Size(169, 22);
            this.mnuRefrescar.Text = "Refrescar";
            this.mnuRefrescar.Click += new System.EventHandler(this.mnuRefrescar_Click);
            // 
            // pmnuLocacionX
            // 
            this.pmnuLocacionX.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgregarLocalizacion,
            this.mnuAgregarActivo2,
            this.mnuEliminarLocacion,
            this.toolStripSeparator12,
            this.mnuPropiedadesLocacion});
            this.pmnuLocacionX.Name = "pmnuLocacionX";
            this.pmnuLocacionX.Size = new System.Drawing.Size(180, 98);
            // 
            // mnuAgregarLocalizacion
            // 
            this.mnuAgregarLocalizacion.Name = "mnuAgregarLocalizacion";
            this.mnuAgregarLocalizacion.Size = new System.Drawing.Size(179, 22);
            this.mnuAgregarLocalizacion.Text = "Agregar localizacion";
            this.mnuAgregarLocalizacion.Click += new System.EventHandler(this.mnuAgregarLocalizacion_Click);
            // 
            // mnuAgregarActivo2
            // 
            this.mnuAgregarActivo2.Name = "mnuAgregarActivo2";
            this.mnuAgregarActivo2.Size = new System.Drawing.Size(179, 22);
            this.mnuAgregarActivo2.Text = "Agregar activo fijo";
            this.mnuAgregarActivo2.Click += new System.EventHandler(this.mnuAgregarActivo2_Click);
            // 
            // mnuEliminarLocacion
            // 
            this.mnuEliminarLocacion.Image = global::SistemaActivosFijos.Properties.Resources.delete;
            this.mnuEliminarLocacion.Name = "mnuEliminarLocacion";
            this.mnuEliminarLocacion.Size = new System.Drawing.Size(179, 22);
            this.mnuEliminarLocacion.Text = "Eliminar";
            this.mnuEliminarLocacion.Click += new System.EventHandler(this.mnuEliminarLocacion_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(176, 6);
            // 
            // mnuPropiedadesLocacion
            // 
            this.mnuPropiedadesLocacion.Image = global::SistemaActivosFijos.Properties.Resources.details;
            this.mnuPropiedadesLocacion.Name = "mnuPropiedadesLocacion";
            this.mnuPropiedadesLocacion.Size = new System.Drawing.Size(179, 22);
            this.mnuPropiedadesLocacion.Text = "Propiedades";
            this.mnuPropiedadesLocacion.Click += new System.EventHandler(this.mnuPropiedadesLocacion_Click);
            // 
            // tmrTeclas
            // 
            this.tmrTeclas.Enabled = true;
            this.tmrTeclas.Interval = 500;
            this.tmrTeclas.Tick += new System.EventHandler(this.tmrTeclas_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.pnLogin);
            this.Controls.Add(this.pnlLeftToolbar);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.tbHerramienta);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmMain";
            this.Text = "Sistema de Activos Fijos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.MdiChildActivate += new System.EventHandler(this.frmMain_MdiChildActivate);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tbHerramienta.ResumeLayout(false);
            this.tbHerramienta.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.pnlLeftToolbar.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tbCentroCosto.ResumeLayout(false);
            this.tbCategoria.ResumeLayout(false);
            this.pnBuscarCategoria.ResumeLayout(false);
            this.pnBuscarCategoria.PerformLayout();
            this.tbVista.ResumeLayout(false);
            this.tbLocalizacion.ResumeLayout(false);
            this.pnTituloFastbar.ResumeLayout(false);
            this.pnTituloFastbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCerrarLeftToolbar)).EndInit();
            this.pnLogin.ResumeLayout(false);
            this.pnLogin.PerformLayout();
            this.pmnuCentroCostos.ResumeLayout(false);
            this.mnupEliminados.ResumeLayout(false);
            this.pmnuCategoria.ResumeLayout(false);
            this.pmnuEmpleado.ResumeLayout(false);
            this.pmnuLocacionX.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuCerrarSesion;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewMenu;
        private System.Windows.Forms.ToolStripMenuItem toolBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuLeftToolbar;
        private System.Windows.Forms.ToolStripMenuItem toolsMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuCambiarPassword;
        private System.Windows.Forms.ToolStripMenuItem mnuUserManager;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodoAdmin;
        private System.Windows.Forms.ToolStripMenuItem mnuInventarios;
        private System.Windows.Forms.ToolStripMenuItem mnuAuditor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuReportes;
        private System.Windows.Forms.ToolStripMenuItem mnuReporteActivosFijos;
        private System.Windows.Forms.ToolStripMenuItem mnuReporteActivoCentroCostoSinCodigoBarras;
        private System.Windows.Forms.ToolStripMenuItem mnuReportesCentrocostos;
        private System.Windows.Forms.ToolStripMenuItem mnuActivosCuenta;
        private System.Windows.Forms.ToolStripMenuItem mnuEtiquetasCodbar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuReportePersonalizado01;
        private System.Windows.Forms.ToolStripMenuItem mnuReportePersonalizado02;
        public System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem cascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileVerticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileHorizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrangeIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStrip tbHerramienta;
        private System.Windows.Forms.ToolStripButton btnNuevo;
        private System.Windows.Forms.ToolStripButton btnPropiedades;
        private System.Windows.Forms.ToolStripButton btnMoverA;
        private System.Windows.Forms.ToolStripButton btnEliminar;
        private System.Windows.Forms.ToolStripButton btnRefrescar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnPrintBarcode;
        private System.Windows.Forms.ToolStripButton btnAdminCuentas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripLabel lblBuscarActivo;
        private System.Windows.Forms.ToolStripComboBox cbTipoBusqueda;
        private System.Windows.Forms.ToolStripTextBox txtCodigoBuscar;
        private System.Windows.Forms.ToolStripButton btnBuscarActivo;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblUsuario;
        private System.Windows.Forms.ToolStripStatusLabel lblPeriodo;
        private System.Windows.Forms.ToolStripStatusLabel lblMensaje2;
        private System.Windows.Forms.ToolStripStatusLabel lblNum;
        private System.Windows.Forms.ToolStripStatusLabel lblInsert;
        private System.Windows.Forms.ToolStripStatusLabel lblCaps;
        private System.Windows.Forms.Panel pnlLeftToolbar;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbCentroCosto;
        private System.Windows.Forms.TreeView tvCentroCosto;
        private System.Windows.Forms.ImageList ilImagenes16x16;
        private System.Windows.Forms.TabPage tbCategoria;
        private System.Windows.Forms.TreeView tvCategoria;
        private System.Windows.Forms.Panel pnBuscarCategoria;
        private System.Windows.Forms.Button btnBuscaCategoria;
        private System.Windows.Forms.TextBox txtTextoBuscarCategoria;
        private System.Windows.Forms.TabPage tbVista;
        private System.Windows.Forms.TreeView tvVista;
        private System.Windows.Forms.TabPage tbLocalizacion;
        private System.Windows.Forms.TreeView tvLocalizacion;
        private System.Windows.Forms.Panel pnTituloFastbar;
        private System.Windows.Forms.PictureBox btnCerrarLeftToolbar;
        private System.Windows.Forms.Label lblTituloFastbar;
        private System.Windows.Forms.Panel pnLogin;
        private System.Windows.Forms.LinkLabel label11;
        private System.Windows.Forms.LinkLabel label10;
        private System.Windows.Forms.LinkLabel label9;
        private System.Windows.Forms.LinkLabel label8;
        private System.Windows.Forms.LinkLabel label7;
        private System.Windows.Forms.Button btnCerrarSistema;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.ComboBox cbPeriodos;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUsuario;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTituloLogin;
        private System.Windows.Forms.ContextMenuStrip pmnuCentroCostos;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarNuevo;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarCentro;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarNuevoActivo;
        private System.Windows.Forms.ToolStripMenuItem mnuPEliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem mnuPPropiedades;
        private System.Windows.Forms.ContextMenuStrip mnupEliminados;
        private System.Windows.Forms.ToolStripMenuItem mnuVaciarEliminados;
        private System.Windows.Forms.ContextMenuStrip pmnuCategoria;
        private System.Windows.Forms.ToolStripMenuItem mnuNuevaCategoria;
        private System.Windows.Forms.ToolStripMenuItem eliminarCategoriaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem mnuPropiedades;
        private System.Windows.Forms.ContextMenuStrip pmnuEmpleado;
        private System.Windows.Forms.ToolStripMenuItem mnuNuevoEmpleado;
        private System.Windows.Forms.ToolStripMenuItem mnuEliminarEmpleado;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem mnuPropiedadesEmpleado;
        private System.Windows.Forms.ToolStripMenuItem mnuRefrescar;
        private System.Windows.Forms.ContextMenuStrip pmnuLocacionX;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarLocalizacion;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarActivo2;
        private System.Windows.Forms.ToolStripMenuItem mnuEliminarLocacion;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem mnuPropiedadesLocacion;
        private System.Windows.Forms.Timer tmrTeclas;
    }
}
