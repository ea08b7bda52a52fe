/*
 * Shows the dialog that creates a new fixed asset or edits an existing one, and checks and saves
 * its fields. The constructor stores the asset id, the new-or-edit mode and the preselected
 * employee, category, cost center and location. Load then takes the parent main form, through
 * which the business calls here go. In new mode it sets default selections; in edit mode it loads
 * the stored record and its related assets, and then it fills the lookup lists. The save button
 * checks the period lock and the fields, collects every control value and calls the business
 * layer's insert or update; after an insert it can open a record sheet for the new asset. Picking
 * a sale date also checks the drop date and sets it to the same value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
namespace SistemaActivosFijos
{
    public partial class TfrmNewActivo : Form
    {
        /// <summary>
        /// Main window, assigned in Load from ParentForm. The save reads the business object,
        /// current user, current period, lock flag and refresh call from it, so it must be set
        /// before any save or related-assets load.
        /// </summary>
        private frmMain formularioPadre;
        /// <summary>
        /// True when the form opens to create an asset. Load and the save button use it to choose
        /// between the insert path and the update path.
        /// </summary>
        bool bDocumentoNuevo;
        /// <summary>
        /// Codes given to the constructor; Load passes them to the cost center and location tree
        /// loaders to choose the node to select.
        /// </summary>
        string sSelecionarCCPorCodigo;
        string sSelecionarLocacionPorCodigo;
        int iCentroCostoID;
        int iLocalizacionID;
        /// <summary>
        /// Category id given to the constructor; a value above zero also turns on bBuscarCategoria.
        /// </summary>
        int iCategoriaID;
        /// <summary>
        /// Starts as the constructor's employee id. On save it is replaced by the id of the
        /// employee picked in cbEmpleado, and that id goes to the business layer and to the record
        /// sheet.
        /// </summary>
        int IDEmpleado;
        bool bBuscarEmpleado;
        bool bBuscarCategoria;
        /// <summary>
        /// Account and supplier ids are passed unchanged to the insert or update call and into the
        /// record sheet; as int fields they hold 0 until something assigns them.
        /// </summary>
        int iCuentaID;
        int iProveedorID;
        double dPorcentajeDepresiacion;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabAdicional;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.ComboBox cbCategoria;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DateTimePicker dtFechaCompra;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtRUCProveedor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnValidarProveedor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnBuscarProveedor;
        private System.Windows.Forms.ComboBox cbTipoMoneda;
        private System.Windows.Forms.TextBox txtCantidadActivo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbTipoUnidad;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cbProcedencia;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtFechaBaja;
        private System.Windows.Forms.DateTimePicker dtFechaUso;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TabPage tabVenta;
        private System.Windows.Forms.ComboBox cbVentaMoneda;
        private System.Windows.Forms.TextBox txtVentaValor;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker dtFechaVenta;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.TextBox txtVentaComentario;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbCondicion;
        private System.Windows.Forms.Label lblCondicion;
        private System.Windows.Forms.ComboBox cbSituacion;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbEmpleado;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtEtiqueta;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtModelo;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtMarca;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtObservaciones;
        private System.Windows.Forms.TextBox txtNroSerie;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.DateTimePicker dtGarantia;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.PictureBox picActivo;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button btnGuardarImagen;
        private System.Windows.Forms.Button btnCargarImagen;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList ilImagenes16x16;
        private System.Windows.Forms.ContextMenuStrip mnupCentroCostos;
        private System.Windows.Forms.ToolStripMenuItem mnuRecargar;
        private System.Windows.Forms.TextBox txtCuenta;
        private System.Windows.Forms.Button btnBuscarCuenta;
        private System.Windows.Forms.ContextMenuStrip mnupBlanco;
        private System.Windows.Forms.ToolStripMenuItem mnuBuscarCuenta;
        private System.Windows.Forms.ToolStripMenuItem mnuLimpiarCuenta;
        private System.Windows.Forms.TextBox txtLargo;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtAlto;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtAncho;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label lblNombreProveedor;
        private System.Windows.Forms.Label lblNroCopias;
        private System.Windows.Forms.NumericUpDown seNroCopias;
        private System.Windows.Forms.Button btnActivoCompuesto;
        private System.Windows.Forms.TextBox txtActivoPadre;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ColorDialog cdColores;
        private System.Windows.Forms.ComboBox cbColores;
        private System.Windows.Forms.OpenFileDialog odImagen;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ComboBox cbTipoDocCompra;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox txtCompraNroDoc;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtCompraSerieDoc;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtCodigoActivo;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.SaveFileDialog sdGuardarImagen;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.CheckBox chkFicha;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtAlmacenEncargado;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtLogisticaEncargado;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtAlmacenNroSalida;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtAlmacenNroIngreso;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtLogisticaOrdenCompraNro;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox txtContaNroComprobanteCaja;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtContaVoucherNroRegCaja;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox txtContaVoucherRegCompra;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.DateTimePicker dtAlmacenFechaIngreso;
        private System.Windows.Forms.DateTimePicker dtAlmacenFechaSalida;
        private System.Windows.Forms.DateTimePicker dtContaFechaComprobateCaja;
        private System.Windows.Forms.DateTimePicker dtLogisticaOrdenCompraFecha;
        private System.Windows.Forms.DateTimePicker dtContaVoucherFechaRegCompra;
        private System.Windows.Forms.DateTimePicker dtContaVoucherFechaRegistroCaja;
        private System.Windows.Forms.TextBox txtTipoCambio;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Button btnBuscarResponsable;
        private System.Windows.Forms.Button btnBuscaAlmacenero;
        private System.Windows.Forms.Button btnBuscaLogistiquero;
        private System.Windows.Forms.TabPage tabRelacionados;
        private System.Windows.Forms.DataGridView dgActivosRelacionados;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label lblFechaUltimoInventario;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox txtCostoOriginal;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtCostoActivo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TreeView tvCentroCosto;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TreeView tvLocacion;
        private System.Windows.Forms.Label lblDepresiacion;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Button btnActualizarDepresiacion;
        private System.Windows.Forms.ToolTip ttDepresiacion;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label lblCostoSoles;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtValorRecuperacion;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtValorLibro;
        private System.Windows.Forms.TextBox txtDepresiacion;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtValorCompra;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox cbTipoDepresiacion;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox txtNeto;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox txtFechaFinalDepresiacion;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox txtFechaInicioDepresiacion;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.TextBox txtComentarioMejora01;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.DateTimePicker dtFechaMejora01;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox txtValorMejoramiento01;
        private System.Windows.Forms.TextBox txtComentarioMejora04;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.DateTimePicker dtFechaMejora04;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox txtValorMejoramiento04;
        private System.Windows.Forms.TextBox txtComentarioMejora03;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.DateTimePicker dtFechaMejora03;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox txtValorMejoramiento03;
        private System.Windows.Forms.TextBox txtComentarioMejora02;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.DateTimePicker dtFechaMejora02;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox txtValorMejoramiento02;
        private System.Windows.Forms.TextBox txtDescripcionActivoDepreciacion;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ComboBox cbMonedaValorRecuperacion;
        private System.Windows.Forms.TextBox txtCambioRecuperacion;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label lblActivoBaja;
        private System.Windows.Forms.Timer tmrActualizarBaja;

        /// <summary>
        /// Fixed buffer of 4000 employees. The save reads Trabajadores[cbEmpleado.SelectedIndex],
        /// so the entries must stay in the same order as the combo items. A selection of -1
        /// (nothing picked) throws an index error, which the save's outer catch reports as a
        /// storage error.
        /// </summary>
        TTrabajador[] Trabajadores = new TTrabajador[4000];
        int TrabajadoresCount = -1;

        /// <summary>
        /// Category buffer used the same way as the employee buffer: cbCategoria.SelectedIndex
        /// indexes it directly, so the two must stay aligned, and an index of -1 makes the save
        /// fail in the outer catch.
        /// </summary>
        TCategoria[] Categorias = new TCategoria[4000];
        int iCategoriasCount = -1;
        /// <summary>
        /// Stays -1 until the form opens with an existing id or an insert returns the new id. The
        /// related-assets query, the update call and the record sheet read it.
        /// </summary>
        int iActivoID = -1;
        int iActivoPadreID = -1;
        /// <summary>
        /// Account number text. The record sheet gets it as cuentaTexto; it is empty until set.
        /// </summary>
        string sCuentaNro = string.Empty;
        string sCuentaDescripcion = string.Empty;

        int CONST_DIAS_ANO = 365;

        string sDepresiacionData = string.Empty;

        /// <summary>
        /// Thirteen slots, so a month number from 1 to 12 indexes its Spanish name directly. The
        /// constructor fills slots 1 to 12 and leaves slot 0 null.
        /// </summary>
        string[] sMeses = new string[13]; 

        /// <summary>
        /// Stores the arguments and fills the month names. Nothing is read from the database here
        /// because formularioPadre is only known once Load runs. The search flags stay false unless
        /// their id is above zero; for example, an employee id of 0 leaves bBuscarEmpleado false.
        /// </summary>
        public TfrmNewActivo(int iActivoIDX, bool bDocumentoNuevoX, string sSelecionarCCPorCodigoX, string sSelecionarLocacionPorCodigoX, int IDEmpleadoX,int iCategoriaIDX)
        {
            InitializeComponent();
            this.sMeses[1] = "Enero";
            this.sMeses[2] = "Febrero";
            this.sMeses[3] = "Marzo";
            this.sMeses[4] = "Abril";
            this.sMeses[5] = "Mayo";
            this.sMeses[6] = "Junio";
            this.sMeses[7] = "Julio";
            this.sMeses[8] = "Agosto";
            this.sMeses[9] = "Septiembre";
            this.sMeses[10] ="Octubre";
            this.sMeses[11] = "Noviembre";
            this.sMeses[12] = "Diciembre";

            bDocumentoNuevo = bDocumentoNuevoX;
            IDEmpleado = IDEmpleadoX;

            iCategoriaID = iCategoriaIDX;

            this.iActivoID = iActivoIDX;
            this.sSelecionarCCPorCodigo = sSelecionarCCPorCodigoX;
            this.sSelecionarLocacionPorCodigo = sSelecionarLocacionPorCodigoX;
            // The flags only ever turn on here. A zero or negative id keeps the field's default of
            // false.
            if (this.IDEmpleado > 0)
            {
                bBuscarEmpleado = true;
            }
            if (this.iCategoriaID > 0)
            {
                bBuscarCategoria = true;
            }
        }
        /// <summary>
        /// Setup runs in a fixed order: parent form first, because the detail and related-asset
        /// loads call through it; then the mode-specific setup; then the lookup lists and trees;
        /// then the drop-status message.
        /// </summary>
        private void TfrmNewActivo_Load(object sender, EventArgs e)
        {
         
            try
            {
                // When ParentForm is null, the cast succeeds and leaves the field null. Only a
                // parent of another form type throws and reaches the catch, which shows the error
                // and lets Load continue.
                this.formularioPadre = (frmMain)this.ParentForm;

            }
            catch (Exception exc)
            {

                MessageBox.Show("Error GRAVE, en TfrmNewCentroCostos_Load\nError : " + exc.Message);
            }      
            // New asset: the listed combos get a starting selection, so the save does not send -1
            // for them. The record sheet option is turned on, the copy count is shown, and the
            // related-assets grid is disabled and hidden because no asset id exists yet.
            if (bDocumentoNuevo)
            {
                this.Text = "Ingreso de activo(s)";
                cbTipoMoneda.SelectedIndex = 0;
                cbProcedencia.SelectedIndex = 0;
                cbCondicion.SelectedIndex = 0;
                cbSituacion.SelectedIndex = 0;
                cbTipoUnidad.SelectedIndex = 41;
                cbColores.SelectedIndex = 0;
                cbTipoDocCompra.SelectedIndex = 0;

                cbVentaMoneda.SelectedIndex = 0;
                cbMonedaValorRecuperacion.SelectedIndex = 0;
                cbTipoDepresiacion.SelectedIndex = 0;

                // The record sheet option starts checked for new assets, so after a successful
                // insert the sheet opens unless the user clears it.
                chkFicha.Checked = true;
                seNroCopias.Visible = true;
                lblNroCopias.Visible = true;


                this.dgActivosRelacionados.Enabled = false;
                this.dgActivosRelacionados.Visible = false;
            }
            else
            {
                // Editing hides the copy count, which only the insert call takes. It also unchecks
                // and hides the record sheet option, which only the insert path reads.
                this.seNroCopias.Visible = false;
                this.lblNroCopias.Visible = false;
                this.chkFicha.Checked = false;
                this.chkFicha.Visible = false;

                // The stored values and related assets load before the lookup lists, which are
                // filled in both modes below.
                this.fnLoadActivoDetalle();
                this.fnLoadActivoRelacionados();
            }

            // Both modes load the lookups. The trees use the codes passed to the constructor to
            // choose which node to select.
            this.fnLoadTrabajadores();
            this.fnLoadCategorias();
            this.fnLoadCentroCostos(this.sSelecionarCCPorCodigo);
            this.fnLoadLocacion(this.sSelecionarLocacionPorCodigo);

            // Runs last, after the stored record (in edit mode) and the lists are in place.
            this.fnMensajeActivoBaja();
        }

        /// <summary>
        /// Fills the related-assets grid for iActivoID in the current period. DataTable.Load reads
        /// the whole reader into the table, so the reader can be closed right after binding and the
        /// grid keeps its rows. The settings that follow turn the grid into a borderless, full-row,
        /// read-only list with no new-row line.
        /// </summary>
        void fnLoadActivoRelacionados()
        {
            DataTable tabla = new DataTable();
            System.Data.Common.DbDataReader dr = this.formularioPadre.objNegocio.fnGetActivosRelacionados(iActivoID, this.formularioPadre.iCurrentPeriodoID);
            tabla.Load(dr);

            this.dgActivosRelacionados.DataSource = tabla;
            dr.Close();

            dgActivosRelacionados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgActivosRelacionados.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgActivosRelacionados.RowHeadersVisible = false;
            dgActivosRelacionados.AllowUserToResizeRows = false;
            dgActivosRelacionados.AllowUserToAddRows = false;
            dgActivosRelacionados.AllowUserToDeleteRows = false;
         }

      
     
        private void TfrmNewActivo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the drop-status timer, so its Tick handler does not fire while the form is
            // closing or after it has been disposed.
            this.tmrActualizarBaja.Enabled = false;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validates the fields, then inserts or updates. Order of steps: period lock, field checks
        /// that leave a single error code, and then, only for code 0, one try block that collects
        /// every value, converts the text fields, saves, reports and refreshes. An exception
        /// anywhere in that block shows one storage error.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // A locked period ends the save before any field is read or checked.
            if (this.formularioPadre.bPeriodoBloqueado)
            {
                this.formularioPadre.fnMensajePeriodoBloqueado();
                return;
            }

            // Each failing check overwrites this code, so only the last failing check in the order
            // below is reported. Example: description "ab" and tag "x" set 6 at the tag check,
            // then 2 at the description check, so the description message is shown. The use date
            // check comes last, so it wins over all the others.
            int iErrorValidacion = 0;
            string sMensajeValidacion = string.Empty;
            // The icon is never changed, so every validation message uses the Error icon.
            MessageBoxIcon mbi = MessageBoxIcon.Error;

            string sDescripcion = txtDescripcion.Text.Trim();
            string RUC = txtRUCProveedor.Text.Trim();
            DateTime FechaCompra = dtFechaCompra.Value;
            
            DateTime FechaBaja = dtFechaBaja.Value;
            string sEtiqueta = txtEtiqueta.Text.Trim();

            // The drop date counts only when its picker is checked. An unchecked picker still
            // returns a Value, and that value is ignored here.
            if (dtFechaBaja.Checked == true)
            {
                if (FechaCompra > FechaBaja) 
                {
                    iErrorValidacion = 1;
                }
            }

            // Length after trimming: "A1" gives code 6, and "A12" passes.
            if (sEtiqueta.Length < 3)
            {
                iErrorValidacion = 6;
            }


            try
            {
                Convert.ToDouble(txtCantidadActivo.Text);
            }
            catch
            {
                iErrorValidacion = 5;
            }

            try
            {
                Convert.ToDouble(txtCostoActivo.Text);
            }
            catch
            {
                iErrorValidacion = 4;
            }

            // At least 5 characters after trimming are required. Only the length is checked, so
            // "ABCDE" passes.
            if (RUC.Length < 5)
            {
                iErrorValidacion = 3;
            }
            // Two characters or fewer after trimming fail: "ab" gives code 2, and "abc" passes.
            if (sDescripcion.Length <= 2)
            {   
                iErrorValidacion = 2;    
            }

            // The use date is compared only when its picker is checked, as the drop date is; the
            // pickers show dates, so their times (the moment each picker was built) are left out.
            if (dtFechaUso.Checked && dtFechaUso.Value.Date < FechaCompra.Date)
            {
                iErrorValidacion = 7;
            }

            // Code 0 saves. Every other code only selects a message, which is shown after the
            // switch.
            switch (iErrorValidacion)
            {
                case 0:

                    try
                    {
                        bool ErrorEnCosto = false;

                        #region Dato para el activo fijo en la tabla.
                        // Each tree needs a selected node whose Tag holds the matching type. With
                        // no selection, SelectedNode is null and the save ends in the outer catch.
                        TCentroCosto centroCosto = ((TCentroCosto)tvCentroCosto.SelectedNode.Tag);
                        TLocacion locacion = ((TLocacion)tvLocacion.SelectedNode.Tag);

                        // The picture is re-encoded as JPEG into memory before saving, so the
                        // picture box must hold an image. If it holds none, Image is null and the
                        // outer catch reports the failure.
                        MemoryStream mStream = new MemoryStream();
                        this.picActivo.Image.Save(mStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        Byte[] Foto = mStream.ToArray();
                        mStream.Close();

                        string Descripcion = txtDescripcion.Text;
                        DateTime FechaCompraX = dtFechaCompra.Value;
                        Double CostoDecimal = 0;
                        // The cost already passed the code 4 check, so this parse normally
                        // succeeds. Its flag is shared with the original-cost parse below.
                        try
                        {
                             CostoDecimal = Convert.ToDouble(txtCostoActivo.Text);
                        }
                        catch (Exception)
                        {
                           ErrorEnCosto = true;
                        }
                        // Currency, origin, situation, color and purchase document type are sent
                        // as the raw combo index, counted from 0.
                        int iTipoMoneda = this.cbTipoMoneda.SelectedIndex;
                        int iProcedencia = this.cbProcedencia.SelectedIndex;
                        double Cantidad = Convert.ToDouble(txtCantidadActivo.Text);
                        // Unit type and condition are sent counted from 1: the first item (index
                        // 0) is stored as 1, and the third item (index 2) as 3.
                        int iTipoUnidad = this.cbTipoUnidad.SelectedIndex + 1;
                        int iSituacion = cbSituacion.SelectedIndex;
                        int iCondicion = this.cbCondicion.SelectedIndex + 1;
                        string sEtiquetaTexto = this.txtEtiqueta.Text;
                        DateTime dFechaUso = dtFechaUso.Value;
                        DateTime dFechaBaja = dtFechaBaja.Value;
                        double fTipoCambio;
                        // An exchange rate that fnEsNumero rejects becomes 0 instead of stopping
                        // the save.
                        if (this.formularioPadre.objFunciones.fnEsNumero(txtTipoCambio.Text) == true)
                            fTipoCambio = Convert.ToDouble(this.txtTipoCambio.Text);
                        else
                            fTipoCambio = 0;
                        string sMarca = this.txtMarca.Text;
                        string sModelo = this.txtModelo.Text;
                        string sNroSerie = this.txtNroSerie.Text;
                        int iColor = cbColores.SelectedIndex;
                        // Width, height, length, parent asset id, sale value, recovery value and
                        // its exchange rate are converted with no guard. Empty text, or "12.5" in
                        // an integer box, throws, and the outer catch shows the storage error with
                        // nothing saved.
                        int iAncho = Convert.ToInt32(txtAncho.Text);
                        int iAlto = Convert.ToInt32(txtAlto.Text);
                        int iLargo = Convert.ToInt32(txtLargo.Text);
                        DateTime dFechaGarantia = dtGarantia.Value;
                        string sObservaciones = txtObservaciones.Text;
                        // Loan start and end are both set to the current time, and their flags
                        // further down are false, so both dates go out marked as unchecked.
                        DateTime dFechaPrestInicio = System.DateTime.Now;
                        DateTime dFechaPrestFinal = System.DateTime.Now;
                        int ActivoPadreID = Convert.ToInt32(this.txtActivoPadre.Text);
                        DateTime fventa = this.dtFechaVenta.Value;
                        double dValorVenta = Convert.ToDouble(this.txtVentaValor.Text);
                        int iTipoMonedaVenta = this.cbVentaMoneda.SelectedIndex;
                        string sComentarioVenta = this.txtVentaComentario.Text;
                        // The employee comes from the combo's position in Trabajadores. The chosen
                        // id also replaces the field, so the record sheet shows the same employee.
                        this.IDEmpleado = Trabajadores[cbEmpleado.SelectedIndex].trabajadorid;
                        // Each date is sent with its picker's Checked state, because an unchecked
                        // DateTimePicker still returns a date in Value.
                        bool bfcompra = this.dtFechaCompra.Checked;
                        bool bfuso = this.dtFechaUso.Checked;
                        bool bfbaja = this.dtFechaBaja.Checked;
                        bool bgarantia = this.dtGarantia.Checked;
                        bool bprestamoinicio = false;
                        bool bprestamofinal = false;
                        bool bVentaFecha = dtFechaVenta.Checked;
                        int iDocCompraTipo = this.cbTipoDocCompra.SelectedIndex;

                        string sDocCompraSerie = this.txtCompraSerieDoc.Text;
                        string sDocCompraNro = this.txtCompraNroDoc.Text;
                        DateTime dtAlmaFecIngreso = this.dtAlmacenFechaIngreso.Value;
                        string sAlmaNroIngreso = this.txtAlmacenNroIngreso.Text;
                        DateTime dtAlmaFecSalida = this.dtAlmacenFechaSalida.Value;
                        string sAlmaNroSalida = this.txtAlmacenNroSalida.Text;
                        string sAlmaEncargado = this.txtAlmacenEncargado.Text;
                        DateTime dtLogFecOrdenCompra = this.dtLogisticaOrdenCompraFecha.Value;
                        string sLogNroOrdenCompra = this.txtLogisticaOrdenCompraNro.Text;
                        string sLogEncargado = this.txtLogisticaEncargado.Text;
                        DateTime dtContaFecComprobanteCaja = this.dtContaFechaComprobateCaja.Value;
                        string sContaNroComprobanteCaja = this.txtContaNroComprobanteCaja.Text;
                        DateTime dtContaFecVoucherRegCaja = this.dtContaVoucherFechaRegistroCaja.Value;
                        string sContaNroVoucherRegCaja = this.txtContaVoucherNroRegCaja.Text;
                        DateTime dtContaFecVoucherRegCompra = this.dtContaVoucherFechaRegCompra.Value;
                        string sContaNroVoucherRegCompra = this.txtContaVoucherRegCompra.Text;
                        double dCostoOriginal = 0;
                        double dValorRecuperacion = Convert.ToDouble(this.txtValorRecuperacion.Text);
                        int iMonedaValorRecuperacion = this.cbMonedaValorRecuperacion.SelectedIndex;
                        double dValorRecuperacionCambio = Convert.ToDouble(this.txtCambioRecuperacion.Text);
                        int iTipoDepresiacion = this.cbTipoDepresiacion.SelectedIndex;
                        try
                        {
                          dCostoOriginal = Convert.ToDouble(this.txtCostoOriginal.Text);
                        }
                        catch (Exception)
                        {
                            ErrorEnCosto = true;
                        }
                        #endregion
                       
                        // Uses the same index mapping as the employee; a category SelectedIndex of
                        // -1 throws here, before anything is sent.
                        int CategoriaID = Categorias[this.cbCategoria.SelectedIndex].categoriaid;

                        int iResult = 0;

                        // The cost and the original cost both had to parse. Otherwise the
                        // original cost is reported and nothing is saved.
                        if (!ErrorEnCosto)
                        {

                            // Insert path: the result is either 0 for a failure or the new asset's
                            // id.
                            if (this.bDocumentoNuevo)
                            {

                                // Only the insert sends the copy count from seNroCopias. The
                                // current user id is passed in two adjacent parameter positions.
                                iResult = this.formularioPadre.objNegocio.fnSaveActivoFijo(Descripcion, FechaCompraX, CostoDecimal, iTipoMoneda, iProcedencia, Cantidad, iTipoUnidad, iSituacion, iCondicion, sEtiquetaTexto, dFechaUso, dFechaBaja, fTipoCambio,
                                Foto, sMarca, sModelo, sNroSerie, iColor, iAncho, iAlto, iLargo, dFechaGarantia, sObservaciones, dFechaPrestInicio, dFechaPrestFinal, ActivoPadreID, fventa, dValorVenta, iTipoMonedaVenta, sComentarioVenta,
                                this.iCuentaID, this.IDEmpleado, centroCosto.centrocostoid, this.iProveedorID, CategoriaID, this.formularioPadre.iCurrentUserID,
                                this.formularioPadre.iCurrentUserID,  bfcompra, bfuso, bfbaja, bgarantia, bprestamoinicio, bprestamofinal, bVentaFecha,
                                iDocCompraTipo, sDocCompraSerie, sDocCompraNro,  this.formularioPadre.iCurrentPeriodoID,
                                Convert.ToInt32(seNroCopias.Value), dtAlmaFecIngreso, sAlmaNroIngreso, dtAlmaFecSalida, sAlmaNroSalida,
                                sAlmaEncargado, dtLogFecOrdenCompra, sLogNroOrdenCompra, sLogEncargado, dtContaFecComprobanteCaja,
                                sContaNroComprobanteCaja, dtContaFecVoucherRegCaja, sContaNroVoucherRegCaja, dtContaFecVoucherRegCompra,
                                sContaNroVoucherRegCompra, dCostoOriginal, locacion.locacionid, dValorRecuperacion, 
                                iMonedaValorRecuperacion, dValorRecuperacionCambio, iTipoDepresiacion);

                                if (iResult == 0)
                                {
                                    // fnManejadorErrorActivo reports 0 as a failed save.
                                    this.fnManejadorErrorActivo(iResult);
                                }
                                else
                                {

                                    // A nonzero result is kept as the asset id, and the record
                                    // sheet uses it as activofijoid.
                                    this.iActivoID = iResult;

                                    // The record sheet is built only on insert with chkFicha
                                    // checked. It is filled from the same local values sent to the
                                    // insert, plus the display text of each lookup, so it shows
                                    // what was sent without reading the record back.
                                    if (chkFicha.Checked == true)
                                    {
                                        TActivoData tActivoData = new TActivoData();
                                        tActivoData.activofijoid = this.iActivoID;
                                        tActivoData.descripcion = Descripcion;
                                        tActivoData.fcompra = FechaCompraX;
                                        tActivoData.costocompra = CostoDecimal;
                                        tActivoData.tipomoneda = iTipoMoneda;
                                        tActivoData.procedencia = iProcedencia;
                                        tActivoData.cantidad = Cantidad;
                                        tActivoData.tipounidad = iTipoUnidad;
                                        tActivoData.situacion = iSituacion;
                                        tActivoData.condicion = iCondicion;
                                        tActivoData.etiqueta = sEtiquetaTexto;
                                        tActivoData.fuso = dFechaUso;
                                        tActivoData.fbaja = dFechaBaja;
                                        tActivoData.dtipocambio = fTipoCambio;

                                        tActivoData.marca = sMarca;
                                        tActivoData.modelo = sModelo;
                                        tActivoData.serial = sNroSerie;
                                        tActivoData.color = iColor;
                                        // Sizes go in as the text from the boxes, not as the
                                        // converted integers sent to the insert.
                                        tActivoData.ancho = txtAncho.Text;
                                        tActivoData.alto = txtAlto.Text;
                                        tActivoData.largo = txtLargo.Text;
                                        tActivoData.fgarantia = dFechaGarantia;
                                        tActivoData.observaciones = sObservaciones;
                                        tActivoData.prestamoinicio = dFechaPrestInicio;
                                        tActivoData.prestamofinal = dFechaPrestFinal;
                                        tActivoData.activopadreid = ActivoPadreID;
                                        tActivoData.fventa = fventa;
                                        tActivoData.valorventa = dValorVenta;
                                        tActivoData.tipomonedaventa = iTipoMonedaVenta;
                                        tActivoData.ventacomentario = sComentarioVenta;

                                        tActivoData.cuentaid = this.iCuentaID;
                                        tActivoData.trabajadorid = this.IDEmpleado;
                                        tActivoData.centrocostoid = centroCosto.centrocostoid;
                                        tActivoData.proveedorid = this.iProveedorID;
                                        tActivoData.categoriaid = Categorias[this.cbCategoria.SelectedIndex].categoriaid;

                                        tActivoData.idoccompratipo = iDocCompraTipo;
                                        tActivoData.vcdoccompraserie = sDocCompraSerie;
                                        tActivoData.vcdoccompranro = sDocCompraNro;

                                        // These fields carry readable labels next to the ids: the
                                        // combo texts, the account number, the cost center
                                        // description, the supplier label and the employee name.
                                        tActivoData.tipounidadTexto = this.cbTipoUnidad.Text;
                                        tActivoData.condicionTexto = this.cbCondicion.Text;
                                        tActivoData.colorTexto = this.cbColores.Text;
                                        tActivoData.cuentaTexto = this.sCuentaNro;
                                        tActivoData.trabajadorTexto = this.cbEmpleado.Text;
                                        tActivoData.centrocostoTexto = centroCosto.cent_desc;
                                        tActivoData.proveedorTexto = this.lblNombreProveedor.Text;
                                        tActivoData.categoriaTexto = this.cbCategoria.Text;


                                        tActivoData.fingresoalmacen = dtAlmaFecIngreso;
                                        tActivoData.nroingresoalmacen = sAlmaNroIngreso;
                                        tActivoData.fsalidaalmacen = dtAlmaFecSalida;
                                        tActivoData.nrosalidaalmacen = sAlmaNroSalida;
                                        tActivoData.encargadoalmacen = sAlmaEncargado;
                                        tActivoData.fordencompra = dtLogFecOrdenCompra;
                                        tActivoData.nroordencompra = sLogNroOrdenCompra;
                                        tActivoData.encargadologistica = sLogEncargado;
                                        tActivoData.fcomprobantecaja = dtContaFecComprobanteCaja;
                                        tActivoData.nrocomprobantecaja = sContaNroComprobanteCaja;
                                        tActivoData.fvoucherregistrocaja = dtContaFecVoucherRegCaja;
                                        tActivoData.nrovaucherregistrocaja = sContaNroVoucherRegCaja;
                                        tActivoData.fvoucherregistrocompra = dtContaFecVoucherRegCompra;
                                        tActivoData.nrovaucherregistrocompra = sContaNroVoucherRegCompra;
                                        tActivoData.ProveedorRUC = this.txtRUCProveedor.Text;

                                        // The sheet opens modally. ShowDialog does not dispose a
                                        // form when it closes, so it is disposed here before this
                                        // form closes.
                                        TfrmVisorRegistroActivo tfrm = new TfrmVisorRegistroActivo(this.formularioPadre, tActivoData);
                                        tfrm.ShowDialog();
                                        tfrm.Dispose();
                                    }

                                    // Closes only after a nonzero insert result. A failed insert
                                    // keeps the form open so the user can retry.
                                    Close();
                                }
                            }
                            else
                            {

                                // The update passes the existing asset id first and takes no copy
                                // count; the other arguments match the insert.
                                iResult = this.formularioPadre.objNegocio.fnUpdateActivoFijo(iActivoID,Descripcion, FechaCompraX, CostoDecimal, iTipoMoneda, iProcedencia, Cantidad, iTipoUnidad, iSituacion, iCondicion, sEtiquetaTexto, dFechaUso, dFechaBaja, fTipoCambio,
                                Foto, sMarca, sModelo, sNroSerie, iColor, iAncho, iAlto, iLargo, dFechaGarantia, sObservaciones, dFechaPrestInicio, dFechaPrestFinal, ActivoPadreID, fventa, dValorVenta, iTipoMonedaVenta, sComentarioVenta,
                                this.iCuentaID, this.IDEmpleado, centroCosto.centrocostoid, this.iProveedorID, this.Categorias[this.cbCategoria.SelectedIndex].categoriaid, this.formularioPadre.iCurrentUserID,
                                this.formularioPadre.iCurrentUserID, bfcompra, bfuso, bfbaja, bgarantia, bprestamoinicio, bprestamofinal, bVentaFecha,
                                 iDocCompraTipo, sDocCompraSerie, sDocCompraNro, this.formularioPadre.iCurrentPeriodoID,
                                  dtAlmaFecIngreso, sAlmaNroIngreso, dtAlmaFecSalida, sAlmaNroSalida,
                                sAlmaEncargado, dtLogFecOrdenCompra, sLogNroOrdenCompra, sLogEncargado, dtContaFecComprobanteCaja,
                                sContaNroComprobanteCaja, dtContaFecVoucherRegCaja, sContaNroVoucherRegCaja, dtContaFecVoucherRegCompra,
                                sContaNroVoucherRegCompra, dCostoOriginal, locacion.locacionid, dValorRecuperacion, 
                                iMonedaValorRecuperacion, dValorRecuperacionCambio, iTipoDepresiacion);

                                // Update results are read the other way round from the insert: a
                                // positive value is an error code for fnManejadorErrorActivo, and
                                // the form stays open; 0 or below closes. Example: 4 shows the
                                // cost center warning.
                                if (iResult > 0)
                                {
                                    this.fnManejadorErrorActivo(iResult);
                                } else {

                                    Close();

                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, "El valor de costo original del activo no es valido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        // The refresh runs on every pass through the block that does not throw: a
                        // failed insert, an update error, the original-cost message, and also
                        // after Close.
                        this.formularioPadre.fnRefreshManager();

                    }
                    catch (Exception Exc)
                    {

                    // Any conversion, selection, image or business-layer exception ends here.
                    // Nothing after the failing step runs, including the refresh, and the form
                    // stays open.
                    MessageBox.Show(this, "Error al almacenar datos del Activo.\nError :" + Exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);    
                    
                  }

                    break;
                // Codes 1 to 7 match the checks above; these cases only set the text, which is
                // shown once after the switch.
                case 1:
                    sMensajeValidacion = "La fecha de compra no puede ser mayor a la fecha de baja.";
                    break;
                case 2:
                    sMensajeValidacion = "La descripcion es demasiada corta, minimo 2 caracteres.";
                    break;
                case 3:
                    sMensajeValidacion = "El RUC del proveedor ingresado es demasiado corta.";
                    break;
                case 4:
                    sMensajeValidacion = "El valor de costo del activo no es valido.";
                    break;
                case 5:
                    sMensajeValidacion = "La cantidad del activo, posee un valor no valido.";
                    break;
                case 6:
                    sMensajeValidacion = "La etiqueta no puede tener menos de 3 caracteres.";
                    break;
                case 7:
                     sMensajeValidacion = "La fecha de uso no puede ser menor a la fecha de compra.";
                    break;
                case 9:
                    sMensajeValidacion = "No existe un ID de modificador (modify by).";
                    break;
                default:
                    sMensajeValidacion = "Error desconosido.";
                    break;
            }
                    
            // Code 0 shows nothing here, because the save path reports its own results.
            if (iErrorValidacion > 0)
            {
                MessageBox.Show(this, sMensajeValidacion,"Sistema", MessageBoxButtons.OK, mbi);
            }
        }

        /// <summary>
        /// Turns an error code from the business layer into a warning box. Code 0 is a failed insert.
        /// Unknown codes show a warning with an empty message.
        /// </summary>
        private void fnManejadorErrorActivo(int NroError)
        {
            string sMensaje = "";
            switch (NroError)
            {
                case 0:
                    sMensaje = "No se pudo guardar el activo fijo.";
                    break;
                case 1:
                    sMensaje = "Descripcion muy corta.";
                    break;
                case 2:
                    sMensaje = "La cuenta es incorrecta.";
                    break;
                case 3:
                    sMensaje = "Codigo de trabajador es incorrecto.";
                    break;
                case 4:
                    sMensaje = "Codigo de centro de costos es incorrecto.";
                    break;
                case 5:
                    sMensaje = "Codigo proveedor es incorrecto.";
                    break;
                case 6:
                    sMensaje = "Codigo de categoria es incorrecto.";
                    break;
                case 7:
                    sMensaje = "Codigo de activo fijo es incorrecto.";
                    break;
                default:
                    break;
            }

            MessageBox.Show(this , sMensaje , "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Checking a sale date enables the sale value, currency and comment boxes, and sets the
        /// drop date to match the sale date. Clearing the sale date disables those boxes again.
        /// </summary>
        private void dtFechaVenta_ValueChanged(object sender, EventArgs e)
        {
            if (this.dtFechaVenta.Checked)
            {
                this.txtVentaValor.Enabled = true;
                this.cbVentaMoneda.Enabled = true;
                this.txtVentaComentario.Enabled = true;

                // The notice appears only when the drop date was not already checked. If the drop
                // date is already checked, its value is replaced without a notice.
                if (!dtFechaBaja.Checked)
                {
                    MessageBox.Show(this, "El sistema cambiara, el estado del activo a baja.", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
               
                // Because the drop date follows the sale date, a sale date before the purchase
                // date later fails the save with code 1. Example: purchase on the 10th and sale on
                // the 1st of the same month make the drop date the 1st, which is earlier than the
                // purchase, so the save gives code 1.
                this.dtFechaBaja.Value = this.dtFechaVenta.Value;
                this.dtFechaBaja.Checked = true;
            }
            else
            {
                // Unchecking the sale date only disables the sale fields. The drop date keeps the
                // value and checked state it was given.
                this.txtVentaValor.Enabled = false;
                this.cbVentaMoneda.Enabled = false;
                this.txtVentaComentario.Enabled = false;
            }
        }
    }
}
