#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using SistemaActivosFijos.Properties;
using CoreFunctions;
using CoreFunctions.Globals;

#endregion

namespace SistemaActivosFijos
{
	public partial class TfrmNewActivo : System.Windows.Forms.Form
	{
    private void InitializeComponent()
    {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TfrmNewActivo));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabGeneral = new System.Windows.Forms.TabPage();
			this.lblActivoBaja = new System.Windows.Forms.Label();
			this.btnActualizarDepresiacion = new System.Windows.Forms.Button();
			this.lblDepresiacion = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tvCentroCosto = new System.Windows.Forms.TreeView();
			this.ilImagenes16x16 = new System.Windows.Forms.ImageList(this.components);
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tvLocacion = new System.Windows.Forms.TreeView();
			this.lblFechaUltimoInventario = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.btnBuscarResponsable = new System.Windows.Forms.Button();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.chkFicha = new System.Windows.Forms.CheckBox();
			this.txtCodigoActivo = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.btnBuscarCuenta = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.seNroCopias = new System.Windows.Forms.NumericUpDown();
			this.lblNroCopias = new System.Windows.Forms.Label();
			this.txtCuenta = new System.Windows.Forms.TextBox();
			this.mnupBlanco = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuBuscarCuenta = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLimpiarCuenta = new System.Windows.Forms.ToolStripMenuItem();
			this.txtEtiqueta = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.cbEmpleado = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.cbSituacion = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.cbCondicion = new System.Windows.Forms.ComboBox();
			this.lblCondicion = new System.Windows.Forms.Label();
			this.dtFechaBaja = new System.Windows.Forms.DateTimePicker();
			this.dtFechaUso = new System.Windows.Forms.DateTimePicker();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cbTipoUnidad = new System.Windows.Forms.ComboBox();
			this.txtCantidadActivo = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.button2 = new System.Windows.Forms.Button();
			this.lblCostoSoles = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.txtCostoOriginal = new System.Windows.Forms.TextBox();
			this.label53 = new System.Windows.Forms.Label();
			this.txtTipoCambio = new System.Windows.Forms.TextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.lblNombreProveedor = new System.Windows.Forms.Label();
			this.cbProcedencia = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cbTipoMoneda = new System.Windows.Forms.ComboBox();
			this.txtCostoActivo = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.btnBuscarProveedor = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.btnValidarProveedor = new System.Windows.Forms.Button();
			this.txtRUCProveedor = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.dtFechaCompra = new System.Windows.Forms.DateTimePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.cbCategoria = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtDescripcion = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tabAdicional = new System.Windows.Forms.TabPage();
			this.label50 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.dtContaVoucherFechaRegCompra = new System.Windows.Forms.DateTimePicker();
			this.dtContaVoucherFechaRegistroCaja = new System.Windows.Forms.DateTimePicker();
			this.label45 = new System.Windows.Forms.Label();
			this.txtContaVoucherRegCompra = new System.Windows.Forms.TextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.label44 = new System.Windows.Forms.Label();
			this.txtContaVoucherNroRegCaja = new System.Windows.Forms.TextBox();
			this.label46 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.dtContaFechaComprobateCaja = new System.Windows.Forms.DateTimePicker();
			this.label42 = new System.Windows.Forms.Label();
			this.txtContaNroComprobanteCaja = new System.Windows.Forms.TextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.btnBuscaLogistiquero = new System.Windows.Forms.Button();
			this.dtLogisticaOrdenCompraFecha = new System.Windows.Forms.DateTimePicker();
			this.txtLogisticaOrdenCompraNro = new System.Windows.Forms.TextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.txtLogisticaEncargado = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.btnBuscaAlmacenero = new System.Windows.Forms.Button();
			this.dtAlmacenFechaSalida = new System.Windows.Forms.DateTimePicker();
			this.dtAlmacenFechaIngreso = new System.Windows.Forms.DateTimePicker();
			this.txtAlmacenNroSalida = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.txtAlmacenNroIngreso = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.txtAlmacenEncargado = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.txtCompraNroDoc = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.txtCompraSerieDoc = new System.Windows.Forms.TextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.cbTipoDocCompra = new System.Windows.Forms.ComboBox();
			this.label32 = new System.Windows.Forms.Label();
			this.cbColores = new System.Windows.Forms.ComboBox();
			this.btnActivoCompuesto = new System.Windows.Forms.Button();
			this.txtActivoPadre = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.txtLargo = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.txtAlto = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.txtAncho = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.btnGuardarImagen = new System.Windows.Forms.Button();
			this.btnCargarImagen = new System.Windows.Forms.Button();
			this.txtNroSerie = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.dtGarantia = new System.Windows.Forms.DateTimePicker();
			this.label26 = new System.Windows.Forms.Label();
			this.txtObservaciones = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.txtModelo = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.txtMarca = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.picActivo = new System.Windows.Forms.PictureBox();
			this.tabVenta = new System.Windows.Forms.TabPage();
			this.txtVentaComentario = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.cbVentaMoneda = new System.Windows.Forms.ComboBox();
			this.txtVentaValor = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.dtFechaVenta = new System.Windows.Forms.DateTimePicker();
			this.label12 = new System.Windows.Forms.Label();
			this.tabRelacionados = new System.Windows.Forms.TabPage();
			this.label51 = new System.Windows.Forms.Label();
			this.dgActivosRelacionados = new System.Windows.Forms.DataGridView();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.txtCambioRecuperacion = new System.Windows.Forms.TextBox();
			this.label65 = new System.Windows.Forms.Label();
			this.cbMonedaValorRecuperacion = new System.Windows.Forms.ComboBox();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.txtDescripcionActivoDepreciacion = new System.Windows.Forms.TextBox();
			this.label77 = new System.Windows.Forms.Label();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.txtComentarioMejora04 = new System.Windows.Forms.TextBox();
			this.label74 = new System.Windows.Forms.Label();
			this.dtFechaMejora04 = new System.Windows.Forms.DateTimePicker();
			this.label75 = new System.Windows.Forms.Label();
			this.txtValorMejoramiento04 = new System.Windows.Forms.TextBox();
			this.txtComentarioMejora03 = new System.Windows.Forms.TextBox();
			this.label71 = new System.Windows.Forms.Label();
			this.dtFechaMejora03 = new System.Windows.Forms.DateTimePicker();
			this.label72 = new System.Windows.Forms.Label();
			this.txtValorMejoramiento03 = new System.Windows.Forms.TextBox();
			this.txtComentarioMejora02 = new System.Windows.Forms.TextBox();
			this.label68 = new System.Windows.Forms.Label();
			this.dtFechaMejora02 = new System.Windows.Forms.DateTimePicker();
			this.label69 = new System.Windows.Forms.Label();
			this.txtValorMejoramiento02 = new System.Windows.Forms.TextBox();
			this.txtComentarioMejora01 = new System.Windows.Forms.TextBox();
			this.label67 = new System.Windows.Forms.Label();
			this.dtFechaMejora01 = new System.Windows.Forms.DateTimePicker();
			this.label66 = new System.Windows.Forms.Label();
			this.txtValorMejoramiento01 = new System.Windows.Forms.TextBox();
			this.txtFechaFinalDepresiacion = new System.Windows.Forms.TextBox();
			this.label63 = new System.Windows.Forms.Label();
			this.txtFechaInicioDepresiacion = new System.Windows.Forms.TextBox();
			this.label62 = new System.Windows.Forms.Label();
			this.cbTipoDepresiacion = new System.Windows.Forms.ComboBox();
			this.label61 = new System.Windows.Forms.Label();
			this.txtNeto = new System.Windows.Forms.TextBox();
			this.label60 = new System.Windows.Forms.Label();
			this.txtDepresiacion = new System.Windows.Forms.TextBox();
			this.label59 = new System.Windows.Forms.Label();
			this.txtValorCompra = new System.Windows.Forms.TextBox();
			this.label58 = new System.Windows.Forms.Label();
			this.txtValorLibro = new System.Windows.Forms.TextBox();
			this.label57 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtValorRecuperacion = new System.Windows.Forms.TextBox();
			this.label54 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btnCancelar = new System.Windows.Forms.Button();
			this.btnGuardar = new System.Windows.Forms.Button();
			this.mnupCentroCostos = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuRecargar = new System.Windows.Forms.ToolStripMenuItem();
			this.cdColores = new System.Windows.Forms.ColorDialog();
			this.odImagen = new System.Windows.Forms.OpenFileDialog();
			this.sdGuardarImagen = new System.Windows.Forms.SaveFileDialog();
			this.button1 = new System.Windows.Forms.Button();
			this.ttDepresiacion = new System.Windows.Forms.ToolTip(this.components);
			this.tmrActualizarBaja = new System.Windows.Forms.Timer(this.components);
			this.tabControl1.SuspendLayout();
			this.tabGeneral.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seNroCopias)).BeginInit();
			this.mnupBlanco.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabAdicional.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picActivo)).BeginInit();
			this.tabVenta.SuspendLayout();
			this.tabRelacionados.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgActivosRelacionados)).BeginInit();
			this.tabPage3.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.mnupCentroCostos.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabGeneral);
			this.tabControl1.Controls.Add(this.tabAdicional);
			this.tabControl1.Controls.Add(this.tabVenta);
			this.tabControl1.Controls.Add(this.tabRelacionados);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(5, 8);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(676, 519);
			this.tabControl1.TabIndex = 0;
			// 
			// tabGeneral
			// 
			this.tabGeneral.Controls.Add(this.lblActivoBaja);
			this.tabGeneral.Controls.Add(this.btnActualizarDepresiacion);
			this.tabGeneral.Controls.Add(this.lblDepresiacion);
			this.tabGeneral.Controls.Add(this.label55);
			this.tabGeneral.Controls.Add(this.tabControl2);
			this.tabGeneral.Controls.Add(this.lblFechaUltimoInventario);
			this.tabGeneral.Controls.Add(this.label52);
			this.tabGeneral.Controls.Add(this.btnBuscarResponsable);
			this.tabGeneral.Controls.Add(this.groupBox11);
			this.tabGeneral.Controls.Add(this.chkFicha);
			this.tabGeneral.Controls.Add(this.txtCodigoActivo);
			this.tabGeneral.Controls.Add(this.label36);
			this.tabGeneral.Controls.Add(this.groupBox10);
			this.tabGeneral.Controls.Add(this.btnBuscarCuenta);
			this.tabGeneral.Controls.Add(this.pictureBox1);
			this.tabGeneral.Controls.Add(this.seNroCopias);
			this.tabGeneral.Controls.Add(this.lblNroCopias);
			this.tabGeneral.Controls.Add(this.txtCuenta);
			this.tabGeneral.Controls.Add(this.txtEtiqueta);
			this.tabGeneral.Controls.Add(this.label18);
			this.tabGeneral.Controls.Add(this.cbEmpleado);
			this.tabGeneral.Controls.Add(this.label17);
			this.tabGeneral.Controls.Add(this.cbSituacion);
			this.tabGeneral.Controls.Add(this.label16);
			this.tabGeneral.Controls.Add(this.cbCondicion);
			this.tabGeneral.Controls.Add(this.lblCondicion);
			this.tabGeneral.Controls.Add(this.dtFechaBaja);
			this.tabGeneral.Controls.Add(this.dtFechaUso);
			this.tabGeneral.Controls.Add(this.label11);
			this.tabGeneral.Controls.Add(this.label10);
			this.tabGeneral.Controls.Add(this.groupBox3);
			this.tabGeneral.Controls.Add(this.cbTipoUnidad);
			this.tabGeneral.Controls.Add(this.txtCantidadActivo);
			this.tabGeneral.Controls.Add(this.label8);
			this.tabGeneral.Controls.Add(this.label4);
			this.tabGeneral.Controls.Add(this.groupBox2);
			this.tabGeneral.Controls.Add(this.cbCategoria);
			this.tabGeneral.Controls.Add(this.label1);
			this.tabGeneral.Controls.Add(this.txtDescripcion);
			this.tabGeneral.Controls.Add(this.label2);
			this.tabGeneral.Location = new System.Drawing.Point(4, 22);
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
			this.tabGeneral.Size = new System.Drawing.Size(668, 493);
			this.tabGeneral.TabIndex = 0;
			this.tabGeneral.Text = "General";
			this.tabGeneral.UseVisualStyleBackColor = true;
			// 
			// lblActivoBaja
			// 
			this.lblActivoBaja.AutoSize = true;
			this.lblActivoBaja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblActivoBaja.ForeColor = System.Drawing.Color.Red;
			this.lblActivoBaja.Location = new System.Drawing.Point(179, 11);
			this.lblActivoBaja.Name = "lblActivoBaja";
			this.lblActivoBaja.Size = new System.Drawing.Size(86, 13);
			this.lblActivoBaja.TabIndex = 47;
			this.lblActivoBaja.Text = "ACTIVO BAJA";
			// 
			// btnActualizarDepresiacion
			// 
			this.btnActualizarDepresiacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnActualizarDepresiacion.Location = new System.Drawing.Point(642, 430);
			this.btnActualizarDepresiacion.Name = "btnActualizarDepresiacion";
			this.btnActualizarDepresiacion.Size = new System.Drawing.Size(18, 20);
			this.btnActualizarDepresiacion.TabIndex = 46;
			this.btnActualizarDepresiacion.Text = "!";
			this.toolTip1.SetToolTip(this.btnActualizarDepresiacion, "Actualizar depresiacion a la fecha");
			this.btnActualizarDepresiacion.UseVisualStyleBackColor = true;
			this.btnActualizarDepresiacion.Click += new System.EventHandler(this.btnActualizarDepresiacion_Click);
			// 
			// lblDepresiacion
			// 
			this.lblDepresiacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblDepresiacion.ForeColor = System.Drawing.Color.Red;
			this.lblDepresiacion.Location = new System.Drawing.Point(516, 432);
			this.lblDepresiacion.Name = "lblDepresiacion";
			this.lblDepresiacion.Size = new System.Drawing.Size(123, 17);
			this.lblDepresiacion.TabIndex = 45;
			this.lblDepresiacion.Text = "S/. 0.00";
			this.lblDepresiacion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDepresiacion.Click += new System.EventHandler(this.lblDepresiacion_Click);
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label55.Location = new System.Drawing.Point(386, 433);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(126, 13);
			this.label55.TabIndex = 44;
			this.label55.Text = "Depreciacion a la fecha :";
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage1);
			this.tabControl2.Controls.Add(this.tabPage2);
			this.tabControl2.Location = new System.Drawing.Point(6, 81);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(374, 341);
			this.tabControl2.TabIndex = 43;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.tvCentroCosto);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(366, 315);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Centro Costos";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tvCentroCosto
			// 
			this.tvCentroCosto.HideSelection = false;
			this.tvCentroCosto.ImageIndex = 0;
			this.tvCentroCosto.ImageList = this.ilImagenes16x16;
			this.tvCentroCosto.Location = new System.Drawing.Point(2, 3);
			this.tvCentroCosto.Name = "tvCentroCosto";
			this.tvCentroCosto.SelectedImageIndex = 0;
			this.tvCentroCosto.Size = new System.Drawing.Size(362, 309);
			this.tvCentroCosto.TabIndex = 3;
			this.tvCentroCosto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvCentroCosto_MouseUp);
			this.tvCentroCosto.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCentroCosto_AfterSelect);
			this.tvCentroCosto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvCentroCosto_KeyPress);
			// 
			// ilImagenes16x16
			// 
			this.ilImagenes16x16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImagenes16x16.ImageStream")));
			this.ilImagenes16x16.TransparentColor = System.Drawing.Color.Transparent;
			this.ilImagenes16x16.Images.SetKeyName(0, "location.ico");
			this.ilImagenes16x16.Images.SetKeyName(1, "categoria.ico");
			this.ilImagenes16x16.Images.SetKeyName(2, "vista.ico");
			this.ilImagenes16x16.Images.SetKeyName(3, "location01.ico");
			this.ilImagenes16x16.Images.SetKeyName(4, "location02.ico");
			this.ilImagenes16x16.Images.SetKeyName(5, "departamento01.ico");
			this.ilImagenes16x16.Images.SetKeyName(6, "departamento02.ico");
			this.ilImagenes16x16.Images.SetKeyName(7, "categoria01.ico");
			this.ilImagenes16x16.Images.SetKeyName(8, "categoria02.ico");
			this.ilImagenes16x16.Images.SetKeyName(9, "localizacion01.ico");
			this.ilImagenes16x16.Images.SetKeyName(10, "localizacion02.ico");
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.tvLocacion);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(366, 315);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Locacion";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// tvLocacion
			// 
			this.tvLocacion.HideSelection = false;
			this.tvLocacion.ImageIndex = 0;
			this.tvLocacion.ImageList = this.ilImagenes16x16;
			this.tvLocacion.Location = new System.Drawing.Point(2, 3);
			this.tvLocacion.Name = "tvLocacion";
			this.tvLocacion.SelectedImageIndex = 0;
			this.tvLocacion.Size = new System.Drawing.Size(362, 310);
			this.tvLocacion.TabIndex = 4;
			// 
			// lblFechaUltimoInventario
			// 
			this.lblFechaUltimoInventario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFechaUltimoInventario.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lblFechaUltimoInventario.Location = new System.Drawing.Point(497, 470);
			this.lblFechaUltimoInventario.Name = "lblFechaUltimoInventario";
			this.lblFechaUltimoInventario.Size = new System.Drawing.Size(162, 17);
			this.lblFechaUltimoInventario.TabIndex = 24;
			this.lblFechaUltimoInventario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label52.Location = new System.Drawing.Point(400, 471);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(92, 13);
			this.label52.TabIndex = 23;
			this.label52.Text = "Ultimo Inventario :";
			// 
			// btnBuscarResponsable
			// 
			this.btnBuscarResponsable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBuscarResponsable.Image = global::SistemaActivosFijos.Properties.Resources.buscar_16x161;
			this.btnBuscarResponsable.Location = new System.Drawing.Point(355, 428);
			this.btnBuscarResponsable.Name = "btnBuscarResponsable";
			this.btnBuscarResponsable.Size = new System.Drawing.Size(25, 23);
			this.btnBuscarResponsable.TabIndex = 4;
			this.btnBuscarResponsable.UseVisualStyleBackColor = true;
			this.btnBuscarResponsable.Click += new System.EventHandler(this.btnBuscarResponsable_Click);
			// 
			// groupBox11
			// 
			this.groupBox11.Location = new System.Drawing.Point(157, 460);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(2, 29);
			this.groupBox11.TabIndex = 42;
			this.groupBox11.TabStop = false;
			// 
			// chkFicha
			// 
			this.chkFicha.AutoSize = true;
			this.chkFicha.Checked = true;
			this.chkFicha.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFicha.Location = new System.Drawing.Point(169, 470);
			this.chkFicha.Name = "chkFicha";
			this.chkFicha.Size = new System.Drawing.Size(137, 17);
			this.chkFicha.TabIndex = 41;
			this.chkFicha.Text = "Crear Ficha de Registro";
			this.chkFicha.UseVisualStyleBackColor = true;
			// 
			// txtCodigoActivo
			// 
			this.txtCodigoActivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCodigoActivo.Location = new System.Drawing.Point(86, 7);
			this.txtCodigoActivo.MaxLength = 25;
			this.txtCodigoActivo.Name = "txtCodigoActivo";
			this.txtCodigoActivo.ReadOnly = true;
			this.txtCodigoActivo.Size = new System.Drawing.Size(87, 20);
			this.txtCodigoActivo.TabIndex = 39;
			this.txtCodigoActivo.TabStop = false;
			this.txtCodigoActivo.Text = "0";
			this.txtCodigoActivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(36, 10);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(46, 13);
			this.label36.TabIndex = 40;
			this.label36.Text = "Codigo :";
			// 
			// groupBox10
			// 
			this.groupBox10.Location = new System.Drawing.Point(6, 452);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(652, 7);
			this.groupBox10.TabIndex = 38;
			this.groupBox10.TabStop = false;
			// 
			// btnBuscarCuenta
			// 
			this.btnBuscarCuenta.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBuscarCuenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBuscarCuenta.Image = global::SistemaActivosFijos.Properties.Resources.cuentas;
			this.btnBuscarCuenta.Location = new System.Drawing.Point(638, 7);
			this.btnBuscarCuenta.Margin = new System.Windows.Forms.Padding(0);
			this.btnBuscarCuenta.Name = "btnBuscarCuenta";
			this.btnBuscarCuenta.Size = new System.Drawing.Size(21, 21);
			this.btnBuscarCuenta.TabIndex = 6;
			this.toolTip1.SetToolTip(this.btnBuscarCuenta, "Buscar cuenta");
			this.btnBuscarCuenta.UseVisualStyleBackColor = true;
			this.btnBuscarCuenta.Click += new System.EventHandler(this.btnBuscarCuenta_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::SistemaActivosFijos.Properties.Resources.barcode;
			this.pictureBox1.Location = new System.Drawing.Point(11, 7);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(24, 18);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			// 
			// seNroCopias
			// 
			this.seNroCopias.Location = new System.Drawing.Point(80, 468);
			this.seNroCopias.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.seNroCopias.Name = "seNroCopias";
			this.seNroCopias.Size = new System.Drawing.Size(69, 20);
			this.seNroCopias.TabIndex = 4;
			this.toolTip1.SetToolTip(this.seNroCopias, "Numero de copias que se desea crear\r\nComo nro maximo de copias\r\npuede sacar 99.");
			this.seNroCopias.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.seNroCopias.Visible = false;
			this.seNroCopias.ValueChanged += new System.EventHandler(this.seNroCopias_ValueChanged);
			// 
			// lblNroCopias
			// 
			this.lblNroCopias.AutoSize = true;
			this.lblNroCopias.Location = new System.Drawing.Point(11, 470);
			this.lblNroCopias.Name = "lblNroCopias";
			this.lblNroCopias.Size = new System.Drawing.Size(65, 13);
			this.lblNroCopias.TabIndex = 3;
			this.lblNroCopias.Text = "Nro Copias :";
			this.lblNroCopias.Visible = false;
			// 
			// txtCuenta
			// 
			this.txtCuenta.AcceptsReturn = true;
			this.txtCuenta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.txtCuenta.ContextMenuStrip = this.mnupBlanco;
			this.txtCuenta.Location = new System.Drawing.Point(434, 7);
			this.txtCuenta.Name = "txtCuenta";
			this.txtCuenta.Size = new System.Drawing.Size(201, 20);
			this.txtCuenta.TabIndex = 5;
			this.txtCuenta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCuenta_KeyPress);
			// 
			// mnupBlanco
			// 
			this.mnupBlanco.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBuscarCuenta,
            this.mnuLimpiarCuenta});
			this.mnupBlanco.Name = "mnupBlanco";
			this.mnupBlanco.Size = new System.Drawing.Size(166, 48);
			// 
			// mnuBuscarCuenta
			// 
			this.mnuBuscarCuenta.Name = "mnuBuscarCuenta";
			this.mnuBuscarCuenta.Size = new System.Drawing.Size(165, 22);
			this.mnuBuscarCuenta.Text = "Buscar cuenta...";
			this.mnuBuscarCuenta.Click += new System.EventHandler(this.mnuBuscarCuenta_Click);
			// 
			// mnuLimpiarCuenta
			// 
			this.mnuLimpiarCuenta.Name = "mnuLimpiarCuenta";
			this.mnuLimpiarCuenta.Size = new System.Drawing.Size(165, 22);
			this.mnuLimpiarCuenta.Text = "Limpiar";
			this.mnuLimpiarCuenta.Click += new System.EventHandler(this.mnuLimpiarCuenta_Click);
			// 
			// txtEtiqueta
			// 
			this.txtEtiqueta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtEtiqueta.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtEtiqueta.Location = new System.Drawing.Point(439, 358);
			this.txtEtiqueta.MaxLength = 40;
			this.txtEtiqueta.Name = "txtEtiqueta";
			this.txtEtiqueta.Size = new System.Drawing.Size(220, 20);
			this.txtEtiqueta.TabIndex = 35;
			this.toolTip1.SetToolTip(this.txtEtiqueta, "Etiqueta de identificacion\r\ndel activo, puede ser algun\r\nnro que lo identifique.");
			this.txtEtiqueta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEtiqueta_KeyPress);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(383, 360);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(52, 13);
			this.label18.TabIndex = 34;
			this.label18.Text = "Etiqueta :";
			// 
			// cbEmpleado
			// 
			this.cbEmpleado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEmpleado.FormattingEnabled = true;
			this.cbEmpleado.Location = new System.Drawing.Point(82, 428);
			this.cbEmpleado.Name = "cbEmpleado";
			this.cbEmpleado.Size = new System.Drawing.Size(270, 21);
			this.cbEmpleado.TabIndex = 3;
			this.cbEmpleado.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbEmpleado_KeyPress);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(3, 431);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(75, 13);
			this.label17.TabIndex = 32;
			this.label17.Text = "Responsable :";
			// 
			// cbSituacion
			// 
			this.cbSituacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSituacion.FormattingEnabled = true;
			this.cbSituacion.Items.AddRange(new object[] {
            "HABIDO",
            "NO HABIDO"});
			this.cbSituacion.Location = new System.Drawing.Point(447, 294);
			this.cbSituacion.Name = "cbSituacion";
			this.cbSituacion.Size = new System.Drawing.Size(212, 21);
			this.cbSituacion.TabIndex = 17;
			this.cbSituacion.SelectedIndexChanged += new System.EventHandler(this.cbSituacion_SelectedIndexChanged);
			this.cbSituacion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbSituacion_KeyPress);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(388, 297);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(57, 13);
			this.label16.TabIndex = 30;
			this.label16.Text = "Situacion :";
			// 
			// cbCondicion
			// 
			this.cbCondicion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCondicion.FormattingEnabled = true;
			this.cbCondicion.Items.AddRange(new object[] {
            "BUENO",
            "DESCONOCIDO",
            "DESMANTELADO",
            "DETERIORADO",
            "EN DESUSO",
            "FALTO MANTENIMIENTO",
            "FALTO REPARACION",
            "MALOGRADO",
            "OPTIMO",
            "REGULAR",
            "REPARACION PROVEEDOR",
            "REPARACION TALLER"});
			this.cbCondicion.Location = new System.Drawing.Point(447, 320);
			this.cbCondicion.Name = "cbCondicion";
			this.cbCondicion.Size = new System.Drawing.Size(212, 21);
			this.cbCondicion.TabIndex = 18;
			this.cbCondicion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbCondicion_KeyPress);
			// 
			// lblCondicion
			// 
			this.lblCondicion.AutoSize = true;
			this.lblCondicion.Location = new System.Drawing.Point(385, 323);
			this.lblCondicion.Name = "lblCondicion";
			this.lblCondicion.Size = new System.Drawing.Size(60, 13);
			this.lblCondicion.TabIndex = 28;
			this.lblCondicion.Text = "Condicion :";
			// 
			// dtFechaBaja
			// 
			this.dtFechaBaja.Checked = false;
			this.dtFechaBaja.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtFechaBaja.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtFechaBaja.Location = new System.Drawing.Point(527, 406);
			this.dtFechaBaja.Name = "dtFechaBaja";
			this.dtFechaBaja.ShowCheckBox = true;
			this.dtFechaBaja.Size = new System.Drawing.Size(127, 21);
			this.dtFechaBaja.TabIndex = 20;
			this.dtFechaBaja.ValueChanged += new System.EventHandler(this.dtFechaBaja_ValueChanged);
			this.dtFechaBaja.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtFechaBaja_KeyPress);
			// 
			// dtFechaUso
			// 
			this.dtFechaUso.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtFechaUso.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtFechaUso.Location = new System.Drawing.Point(527, 382);
			this.dtFechaUso.Name = "dtFechaUso";
			this.dtFechaUso.ShowCheckBox = true;
			this.dtFechaUso.Size = new System.Drawing.Size(127, 21);
			this.dtFechaUso.TabIndex = 19;
			this.dtFechaUso.ValueChanged += new System.EventHandler(this.dtFechaUso_ValueChanged);
			this.dtFechaUso.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtFechaUso_KeyPress);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(439, 409);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(81, 13);
			this.label11.TabIndex = 26;
			this.label11.Text = "Fecha de baja :";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(393, 385);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(127, 13);
			this.label10.TabIndex = 25;
			this.label10.Text = "Fecha de registro activo :";
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(387, 345);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(272, 7);
			this.groupBox3.TabIndex = 24;
			this.groupBox3.TabStop = false;
			// 
			// cbTipoUnidad
			// 
			this.cbTipoUnidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTipoUnidad.FormattingEnabled = true;
			this.cbTipoUnidad.Items.AddRange(new object[] {
            "AMPOLLA",
            "BALON",
            "BIDON",
            "BOLSA",
            "BOTELLA",
            "CAJA",
            "CAJITAS",
            "CARRETE",
            "CHISGUETE",
            "CHISGUETE",
            "CIENTO",
            "CILINDRO",
            "CJT",
            "COJIN",
            "COLECCIÓN",
            "DAMAJUANA",
            "DOCENA",
            "EQUIPO",
            "EST",
            "FRASCO",
            "FRD",
            "GALON",
            "GRA",
            "GRUESA",
            "JUEGO",
            "KILOGRAMO",
            "KIT",
            "LATA",
            "LIBRA",
            "LITRO",
            "MADEJA",
            "METRO",
            "METRO CUADRADO",
            "METRO LINEAL",
            "METROS CUBICOS",
            "MILLAR",
            "ONZA",
            "PAQUETE",
            "PAR",
            "PASTILLA",
            "PIE CUADRADO",
            "PIEZA",
            "PLANCHA",
            "PLIEGO",
            "POZ",
            "PTE",
            "ROLLO",
            "SACHETS",
            "SACO",
            "SET",
            "SOBRE",
            "TABLETA",
            "TALON",
            "TERCIO",
            "TONELADA",
            "TRR",
            "TUBO",
            "UNIDAD",
            "VARILLA",
            "VOLQUETADA"});
			this.cbTipoUnidad.Location = new System.Drawing.Point(548, 268);
			this.cbTipoUnidad.Name = "cbTipoUnidad";
			this.cbTipoUnidad.Size = new System.Drawing.Size(111, 21);
			this.cbTipoUnidad.TabIndex = 16;
			this.cbTipoUnidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbTipoUnidad_KeyPress);
			// 
			// txtCantidadActivo
			// 
			this.txtCantidadActivo.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCantidadActivo.Location = new System.Drawing.Point(447, 268);
			this.txtCantidadActivo.Name = "txtCantidadActivo";
			this.txtCantidadActivo.Size = new System.Drawing.Size(100, 21);
			this.txtCantidadActivo.TabIndex = 15;
			this.txtCantidadActivo.Text = "1.00";
			this.txtCantidadActivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCantidadActivo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCantidadActivo_KeyPress);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(390, 271);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(55, 13);
			this.label8.TabIndex = 21;
			this.label8.Text = "Cantidad :";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(385, 10);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(47, 13);
			this.label4.TabIndex = 20;
			this.label4.Text = "Cuenta :";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.button2);
			this.groupBox2.Controls.Add(this.lblCostoSoles);
			this.groupBox2.Controls.Add(this.label56);
			this.groupBox2.Controls.Add(this.txtCostoOriginal);
			this.groupBox2.Controls.Add(this.label53);
			this.groupBox2.Controls.Add(this.txtTipoCambio);
			this.groupBox2.Controls.Add(this.label47);
			this.groupBox2.Controls.Add(this.lblNombreProveedor);
			this.groupBox2.Controls.Add(this.cbProcedencia);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.cbTipoMoneda);
			this.groupBox2.Controls.Add(this.txtCostoActivo);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.btnBuscarProveedor);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.btnValidarProveedor);
			this.groupBox2.Controls.Add(this.txtRUCProveedor);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.dtFechaCompra);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Location = new System.Drawing.Point(387, 36);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(272, 223);
			this.groupBox2.TabIndex = 19;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Informacion de Compra";
			// 
			// button2
			// 
			this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button2.Location = new System.Drawing.Point(244, 143);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(18, 20);
			this.button2.TabIndex = 49;
			this.button2.Text = "!";
			this.toolTip1.SetToolTip(this.button2, "Actualizar costo del activo en soles");
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// lblCostoSoles
			// 
			this.lblCostoSoles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCostoSoles.ForeColor = System.Drawing.Color.Red;
			this.lblCostoSoles.Location = new System.Drawing.Point(106, 145);
			this.lblCostoSoles.Name = "lblCostoSoles";
			this.lblCostoSoles.Size = new System.Drawing.Size(135, 17);
			this.lblCostoSoles.TabIndex = 48;
			this.lblCostoSoles.Text = "S/. 0.00";
			this.lblCostoSoles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label56.Location = new System.Drawing.Point(36, 146);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(67, 13);
			this.label56.TabIndex = 47;
			this.label56.Text = "Costo soles :";
			// 
			// txtCostoOriginal
			// 
			this.txtCostoOriginal.AcceptsReturn = true;
			this.txtCostoOriginal.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCostoOriginal.Location = new System.Drawing.Point(106, 193);
			this.txtCostoOriginal.MaxLength = 20;
			this.txtCostoOriginal.Name = "txtCostoOriginal";
			this.txtCostoOriginal.Size = new System.Drawing.Size(90, 21);
			this.txtCostoOriginal.TabIndex = 16;
			this.txtCostoOriginal.Text = "0.00";
			this.txtCostoOriginal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCostoOriginal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCostoActivo_KeyPress);
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(27, 197);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(76, 13);
			this.label53.TabIndex = 15;
			this.label53.Text = "Costo original :";
			// 
			// txtTipoCambio
			// 
			this.txtTipoCambio.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTipoCambio.Location = new System.Drawing.Point(106, 120);
			this.txtTipoCambio.Name = "txtTipoCambio";
			this.txtTipoCambio.Size = new System.Drawing.Size(90, 20);
			this.txtTipoCambio.TabIndex = 13;
			this.txtTipoCambio.Text = "0.00";
			this.txtTipoCambio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTipoCambio.TextChanged += new System.EventHandler(this.txtTipoCambio_TextChanged);
			this.txtTipoCambio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTipoCambio_KeyPress);
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(31, 123);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(72, 13);
			this.label47.TabIndex = 14;
			this.label47.Text = "Tipo Cambio :";
			// 
			// lblNombreProveedor
			// 
			this.lblNombreProveedor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNombreProveedor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lblNombreProveedor.Location = new System.Drawing.Point(106, 71);
			this.lblNombreProveedor.Name = "lblNombreProveedor";
			this.lblNombreProveedor.Size = new System.Drawing.Size(157, 18);
			this.lblNombreProveedor.TabIndex = 13;
			this.lblNombreProveedor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbProcedencia
			// 
			this.cbProcedencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProcedencia.FormattingEnabled = true;
			this.cbProcedencia.Items.AddRange(new object[] {
            "NACIONAL",
            "IMPORTADO"});
			this.cbProcedencia.Location = new System.Drawing.Point(106, 167);
			this.cbProcedencia.Name = "cbProcedencia";
			this.cbProcedencia.Size = new System.Drawing.Size(157, 21);
			this.cbProcedencia.TabIndex = 14;
			this.cbProcedencia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbProcedencia_KeyPress);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(30, 170);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(73, 13);
			this.label9.TabIndex = 11;
			this.label9.Text = "Procedencia :";
			// 
			// cbTipoMoneda
			// 
			this.cbTipoMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTipoMoneda.FormattingEnabled = true;
			this.cbTipoMoneda.Items.AddRange(new object[] {
            "Soles",
            "Dolares",
            "Euros"});
			this.cbTipoMoneda.Location = new System.Drawing.Point(198, 94);
			this.cbTipoMoneda.Name = "cbTipoMoneda";
			this.cbTipoMoneda.Size = new System.Drawing.Size(64, 21);
			this.cbTipoMoneda.TabIndex = 12;
			this.cbTipoMoneda.SelectedIndexChanged += new System.EventHandler(this.cbTipoMoneda_SelectedIndexChanged);
			this.cbTipoMoneda.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbTipoMoneda_KeyPress);
			// 
			// txtCostoActivo
			// 
			this.txtCostoActivo.AcceptsReturn = true;
			this.txtCostoActivo.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCostoActivo.Location = new System.Drawing.Point(106, 94);
			this.txtCostoActivo.MaxLength = 20;
			this.txtCostoActivo.Name = "txtCostoActivo";
			this.txtCostoActivo.Size = new System.Drawing.Size(90, 21);
			this.txtCostoActivo.TabIndex = 11;
			this.txtCostoActivo.Text = "0.00";
			this.txtCostoActivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCostoActivo.TextChanged += new System.EventHandler(this.txtCostoActivo_TextChanged);
			this.txtCostoActivo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCostoActivo_KeyPress);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(63, 96);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(40, 13);
			this.label7.TabIndex = 8;
			this.label7.Text = "Costo :";
			// 
			// btnBuscarProveedor
			// 
			this.btnBuscarProveedor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBuscarProveedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBuscarProveedor.Image = global::SistemaActivosFijos.Properties.Resources.buscar_16x16;
			this.btnBuscarProveedor.Location = new System.Drawing.Point(240, 46);
			this.btnBuscarProveedor.Margin = new System.Windows.Forms.Padding(0);
			this.btnBuscarProveedor.Name = "btnBuscarProveedor";
			this.btnBuscarProveedor.Size = new System.Drawing.Size(23, 21);
			this.btnBuscarProveedor.TabIndex = 10;
			this.toolTip1.SetToolTip(this.btnBuscarProveedor, "Buscar Proveedor");
			this.btnBuscarProveedor.UseVisualStyleBackColor = true;
			this.btnBuscarProveedor.Click += new System.EventHandler(this.btnBuscarProveedor_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.Color.Gray;
			this.label6.Location = new System.Drawing.Point(41, 73);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(62, 13);
			this.label6.TabIndex = 5;
			this.label6.Text = "Proveedor :";
			// 
			// btnValidarProveedor
			// 
			this.btnValidarProveedor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnValidarProveedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnValidarProveedor.Image = global::SistemaActivosFijos.Properties.Resources.validar_16x16gif;
			this.btnValidarProveedor.Location = new System.Drawing.Point(217, 46);
			this.btnValidarProveedor.Margin = new System.Windows.Forms.Padding(0);
			this.btnValidarProveedor.Name = "btnValidarProveedor";
			this.btnValidarProveedor.Size = new System.Drawing.Size(21, 21);
			this.btnValidarProveedor.TabIndex = 9;
			this.toolTip1.SetToolTip(this.btnValidarProveedor, "Validar RUC");
			this.btnValidarProveedor.UseVisualStyleBackColor = true;
			this.btnValidarProveedor.Click += new System.EventHandler(this.btnValidarProveedor_Click);
			// 
			// txtRUCProveedor
			// 
			this.txtRUCProveedor.AcceptsReturn = true;
			this.txtRUCProveedor.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRUCProveedor.Location = new System.Drawing.Point(106, 46);
			this.txtRUCProveedor.MaxLength = 12;
			this.txtRUCProveedor.Name = "txtRUCProveedor";
			this.txtRUCProveedor.Size = new System.Drawing.Size(107, 20);
			this.txtRUCProveedor.TabIndex = 8;
			this.txtRUCProveedor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRUCProveedor_KeyPress);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(15, 49);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "RUC Proveedor :";
			// 
			// dtFechaCompra
			// 
			this.dtFechaCompra.Checked = false;
			this.dtFechaCompra.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtFechaCompra.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtFechaCompra.Location = new System.Drawing.Point(106, 21);
			this.dtFechaCompra.Name = "dtFechaCompra";
			this.dtFechaCompra.Size = new System.Drawing.Size(107, 21);
			this.dtFechaCompra.TabIndex = 7;
			this.dtFechaCompra.ValueChanged += new System.EventHandler(this.dtFechaCompra_ValueChanged);
			this.dtFechaCompra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtFechaCompra_KeyPress);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Fecha de compra :";
			// 
			// cbCategoria
			// 
			this.cbCategoria.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cbCategoria.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCategoria.FormattingEnabled = true;
			this.cbCategoria.Location = new System.Drawing.Point(86, 55);
			this.cbCategoria.Name = "cbCategoria";
			this.cbCategoria.Size = new System.Drawing.Size(289, 21);
			this.cbCategoria.TabIndex = 1;
			this.cbCategoria.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbCategoria_KeyPress);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 55);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(58, 13);
			this.label1.TabIndex = 17;
			this.label1.Text = "Categoria :";
			// 
			// txtDescripcion
			// 
			this.txtDescripcion.AcceptsReturn = true;
			this.txtDescripcion.Location = new System.Drawing.Point(86, 31);
			this.txtDescripcion.MaxLength = 64;
			this.txtDescripcion.Name = "txtDescripcion";
			this.txtDescripcion.Size = new System.Drawing.Size(289, 20);
			this.txtDescripcion.TabIndex = 0;
			this.txtDescripcion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescripcion_KeyPress);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 33);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(69, 13);
			this.label2.TabIndex = 11;
			this.label2.Text = "Descripcion :";
			// 
			// tabAdicional
			// 
			this.tabAdicional.Controls.Add(this.label50);
			this.tabAdicional.Controls.Add(this.label49);
			this.tabAdicional.Controls.Add(this.label48);
			this.tabAdicional.Controls.Add(this.groupBox7);
			this.tabAdicional.Controls.Add(this.groupBox6);
			this.tabAdicional.Controls.Add(this.groupBox5);
			this.tabAdicional.Controls.Add(this.groupBox4);
			this.tabAdicional.Controls.Add(this.groupBox9);
			this.tabAdicional.Controls.Add(this.cbColores);
			this.tabAdicional.Controls.Add(this.btnActivoCompuesto);
			this.tabAdicional.Controls.Add(this.txtActivoPadre);
			this.tabAdicional.Controls.Add(this.label33);
			this.tabAdicional.Controls.Add(this.txtLargo);
			this.tabAdicional.Controls.Add(this.label29);
			this.tabAdicional.Controls.Add(this.txtAlto);
			this.tabAdicional.Controls.Add(this.label30);
			this.tabAdicional.Controls.Add(this.txtAncho);
			this.tabAdicional.Controls.Add(this.label31);
			this.tabAdicional.Controls.Add(this.label28);
			this.tabAdicional.Controls.Add(this.groupBox8);
			this.tabAdicional.Controls.Add(this.txtNroSerie);
			this.tabAdicional.Controls.Add(this.label27);
			this.tabAdicional.Controls.Add(this.dtGarantia);
			this.tabAdicional.Controls.Add(this.label26);
			this.tabAdicional.Controls.Add(this.txtObservaciones);
			this.tabAdicional.Controls.Add(this.label25);
			this.tabAdicional.Controls.Add(this.label24);
			this.tabAdicional.Controls.Add(this.txtModelo);
			this.tabAdicional.Controls.Add(this.label23);
			this.tabAdicional.Controls.Add(this.txtMarca);
			this.tabAdicional.Controls.Add(this.label22);
			this.tabAdicional.Controls.Add(this.picActivo);
			this.tabAdicional.Location = new System.Drawing.Point(4, 22);
			this.tabAdicional.Name = "tabAdicional";
			this.tabAdicional.Padding = new System.Windows.Forms.Padding(3);
			this.tabAdicional.Size = new System.Drawing.Size(668, 493);
			this.tabAdicional.TabIndex = 1;
			this.tabAdicional.Text = "Adicional";
			this.tabAdicional.UseVisualStyleBackColor = true;
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label50.Location = new System.Drawing.Point(567, 90);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(38, 13);
			this.label50.TabIndex = 61;
			this.label50.Text = "metros";
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label49.Location = new System.Drawing.Point(567, 57);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(38, 13);
			this.label49.TabIndex = 60;
			this.label49.Text = "metros";
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label48.Location = new System.Drawing.Point(566, 24);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(38, 13);
			this.label48.TabIndex = 59;
			this.label48.Text = "metros";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.dtContaVoucherFechaRegCompra);
			this.groupBox7.Controls.Add(this.dtContaVoucherFechaRegistroCaja);
			this.groupBox7.Controls.Add(this.label45);
			this.groupBox7.Controls.Add(this.txtContaVoucherRegCompra);
			this.groupBox7.Controls.Add(this.label43);
			this.groupBox7.Controls.Add(this.groupBox12);
			this.groupBox7.Controls.Add(this.label44);
			this.groupBox7.Controls.Add(this.txtContaVoucherNroRegCaja);
			this.groupBox7.Controls.Add(this.label46);
			this.groupBox7.Location = new System.Drawing.Point(237, 356);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(378, 70);
			this.groupBox7.TabIndex = 58;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Voucher";
			// 
			// dtContaVoucherFechaRegCompra
			// 
			this.dtContaVoucherFechaRegCompra.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtContaVoucherFechaRegCompra.Location = new System.Drawing.Point(268, 39);
			this.dtContaVoucherFechaRegCompra.Name = "dtContaVoucherFechaRegCompra";
			this.dtContaVoucherFechaRegCompra.Size = new System.Drawing.Size(98, 20);
			this.dtContaVoucherFechaRegCompra.TabIndex = 64;
			// 
			// dtContaVoucherFechaRegistroCaja
			// 
			this.dtContaVoucherFechaRegistroCaja.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtContaVoucherFechaRegistroCaja.Location = new System.Drawing.Point(71, 40);
			this.dtContaVoucherFechaRegistroCaja.Name = "dtContaVoucherFechaRegistroCaja";
			this.dtContaVoucherFechaRegistroCaja.Size = new System.Drawing.Size(98, 20);
			this.dtContaVoucherFechaRegistroCaja.TabIndex = 63;
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(223, 41);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(43, 13);
			this.label45.TabIndex = 61;
			this.label45.Text = "Fecha :";
			// 
			// txtContaVoucherRegCompra
			// 
			this.txtContaVoucherRegCompra.Location = new System.Drawing.Point(268, 16);
			this.txtContaVoucherRegCompra.MaxLength = 15;
			this.txtContaVoucherRegCompra.Name = "txtContaVoucherRegCompra";
			this.txtContaVoucherRegCompra.Size = new System.Drawing.Size(98, 20);
			this.txtContaVoucherRegCompra.TabIndex = 59;
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(10, 19);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(60, 13);
			this.label43.TabIndex = 53;
			this.label43.Text = "Reg. Caja :";
			this.toolTip1.SetToolTip(this.label43, "Voucher General - Registro de Caja");
			// 
			// groupBox12
			// 
			this.groupBox12.Location = new System.Drawing.Point(180, 7);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(2, 57);
			this.groupBox12.TabIndex = 60;
			this.groupBox12.TabStop = false;
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(27, 42);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(43, 13);
			this.label44.TabIndex = 56;
			this.label44.Text = "Fecha :";
			// 
			// txtContaVoucherNroRegCaja
			// 
			this.txtContaVoucherNroRegCaja.AcceptsReturn = true;
			this.txtContaVoucherNroRegCaja.Location = new System.Drawing.Point(71, 17);
			this.txtContaVoucherNroRegCaja.MaxLength = 15;
			this.txtContaVoucherNroRegCaja.Name = "txtContaVoucherNroRegCaja";
			this.txtContaVoucherNroRegCaja.Size = new System.Drawing.Size(98, 20);
			this.txtContaVoucherNroRegCaja.TabIndex = 54;
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(190, 18);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(75, 13);
			this.label46.TabIndex = 58;
			this.label46.Text = "Reg. Compra :";
			this.toolTip1.SetToolTip(this.label46, "Voucher General - Registro de Compra");
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.dtContaFechaComprobateCaja);
			this.groupBox6.Controls.Add(this.label42);
			this.groupBox6.Controls.Add(this.txtContaNroComprobanteCaja);
			this.groupBox6.Controls.Add(this.label41);
			this.groupBox6.Location = new System.Drawing.Point(7, 356);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(232, 70);
			this.groupBox6.TabIndex = 57;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Contabilidad";
			// 
			// dtContaFechaComprobateCaja
			// 
			this.dtContaFechaComprobateCaja.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtContaFechaComprobateCaja.Location = new System.Drawing.Point(124, 42);
			this.dtContaFechaComprobateCaja.Name = "dtContaFechaComprobateCaja";
			this.dtContaFechaComprobateCaja.Size = new System.Drawing.Size(98, 20);
			this.dtContaFechaComprobateCaja.TabIndex = 53;
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(3, 45);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(119, 13);
			this.label42.TabIndex = 52;
			this.label42.Text = "Fec comprobante caja :";
			this.toolTip1.SetToolTip(this.label42, "Fecha de comprobante de caja");
			// 
			// txtContaNroComprobanteCaja
			// 
			this.txtContaNroComprobanteCaja.Location = new System.Drawing.Point(124, 18);
			this.txtContaNroComprobanteCaja.MaxLength = 15;
			this.txtContaNroComprobanteCaja.Name = "txtContaNroComprobanteCaja";
			this.txtContaNroComprobanteCaja.Size = new System.Drawing.Size(98, 20);
			this.txtContaNroComprobanteCaja.TabIndex = 49;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(3, 20);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(118, 13);
			this.label41.TabIndex = 48;
			this.label41.Text = "Nro comprobante caja :";
			this.toolTip1.SetToolTip(this.label41, "Numero de comprobante de caja");
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.btnBuscaLogistiquero);
			this.groupBox5.Controls.Add(this.dtLogisticaOrdenCompraFecha);
			this.groupBox5.Controls.Add(this.txtLogisticaOrdenCompraNro);
			this.groupBox5.Controls.Add(this.label37);
			this.groupBox5.Controls.Add(this.txtLogisticaEncargado);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.label38);
			this.groupBox5.Location = new System.Drawing.Point(9, 296);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(607, 54);
			this.groupBox5.TabIndex = 56;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Logistica Orden Compra";
			// 
			// btnBuscaLogistiquero
			// 
			this.btnBuscaLogistiquero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBuscaLogistiquero.Image = global::SistemaActivosFijos.Properties.Resources.buscar_16x161;
			this.btnBuscaLogistiquero.Location = new System.Drawing.Point(572, 18);
			this.btnBuscaLogistiquero.Name = "btnBuscaLogistiquero";
			this.btnBuscaLogistiquero.Size = new System.Drawing.Size(25, 23);
			this.btnBuscaLogistiquero.TabIndex = 49;
			this.btnBuscaLogistiquero.UseVisualStyleBackColor = true;
			this.btnBuscaLogistiquero.Click += new System.EventHandler(this.btnBuscaLogistiquero_Click);
			// 
			// dtLogisticaOrdenCompraFecha
			// 
			this.dtLogisticaOrdenCompraFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtLogisticaOrdenCompraFecha.Location = new System.Drawing.Point(59, 20);
			this.dtLogisticaOrdenCompraFecha.Name = "dtLogisticaOrdenCompraFecha";
			this.dtLogisticaOrdenCompraFecha.Size = new System.Drawing.Size(116, 20);
			this.dtLogisticaOrdenCompraFecha.TabIndex = 48;
			// 
			// txtLogisticaOrdenCompraNro
			// 
			this.txtLogisticaOrdenCompraNro.Location = new System.Drawing.Point(225, 20);
			this.txtLogisticaOrdenCompraNro.MaxLength = 15;
			this.txtLogisticaOrdenCompraNro.Name = "txtLogisticaOrdenCompraNro";
			this.txtLogisticaOrdenCompraNro.Size = new System.Drawing.Size(116, 20);
			this.txtLogisticaOrdenCompraNro.TabIndex = 47;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(189, 23);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(30, 13);
			this.label37.TabIndex = 46;
			this.label37.Text = "Nro :";
			// 
			// txtLogisticaEncargado
			// 
			this.txtLogisticaEncargado.Location = new System.Drawing.Point(421, 20);
			this.txtLogisticaEncargado.MaxLength = 30;
			this.txtLogisticaEncargado.Name = "txtLogisticaEncargado";
			this.txtLogisticaEncargado.ReadOnly = true;
			this.txtLogisticaEncargado.Size = new System.Drawing.Size(147, 20);
			this.txtLogisticaEncargado.TabIndex = 41;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(352, 23);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(65, 13);
			this.label15.TabIndex = 40;
			this.label15.Text = "Encargado :";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(11, 22);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(43, 13);
			this.label38.TabIndex = 0;
			this.label38.Text = "Fecha :";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.btnBuscaAlmacenero);
			this.groupBox4.Controls.Add(this.dtAlmacenFechaSalida);
			this.groupBox4.Controls.Add(this.dtAlmacenFechaIngreso);
			this.groupBox4.Controls.Add(this.txtAlmacenNroSalida);
			this.groupBox4.Controls.Add(this.label40);
			this.groupBox4.Controls.Add(this.txtAlmacenNroIngreso);
			this.groupBox4.Controls.Add(this.label39);
			this.groupBox4.Controls.Add(this.txtAlmacenEncargado);
			this.groupBox4.Controls.Add(this.label21);
			this.groupBox4.Controls.Add(this.label20);
			this.groupBox4.Controls.Add(this.label19);
			this.groupBox4.Location = new System.Drawing.Point(9, 214);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(607, 78);
			this.groupBox4.TabIndex = 55;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = " Almacen ";
			// 
			// btnBuscaAlmacenero
			// 
			this.btnBuscaAlmacenero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBuscaAlmacenero.Image = global::SistemaActivosFijos.Properties.Resources.buscar_16x161;
			this.btnBuscaAlmacenero.Location = new System.Drawing.Point(572, 19);
			this.btnBuscaAlmacenero.Name = "btnBuscaAlmacenero";
			this.btnBuscaAlmacenero.Size = new System.Drawing.Size(25, 23);
			this.btnBuscaAlmacenero.TabIndex = 6;
			this.btnBuscaAlmacenero.UseVisualStyleBackColor = true;
			this.btnBuscaAlmacenero.Click += new System.EventHandler(this.btnBuscaAlmacenero_Click);
			// 
			// dtAlmacenFechaSalida
			// 
			this.dtAlmacenFechaSalida.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtAlmacenFechaSalida.Location = new System.Drawing.Point(229, 20);
			this.dtAlmacenFechaSalida.Name = "dtAlmacenFechaSalida";
			this.dtAlmacenFechaSalida.Size = new System.Drawing.Size(116, 20);
			this.dtAlmacenFechaSalida.TabIndex = 46;
			// 
			// dtAlmacenFechaIngreso
			// 
			this.dtAlmacenFechaIngreso.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtAlmacenFechaIngreso.Location = new System.Drawing.Point(62, 20);
			this.dtAlmacenFechaIngreso.Name = "dtAlmacenFechaIngreso";
			this.dtAlmacenFechaIngreso.Size = new System.Drawing.Size(116, 20);
			this.dtAlmacenFechaIngreso.TabIndex = 4;
			// 
			// txtAlmacenNroSalida
			// 
			this.txtAlmacenNroSalida.Location = new System.Drawing.Point(229, 46);
			this.txtAlmacenNroSalida.MaxLength = 15;
			this.txtAlmacenNroSalida.Name = "txtAlmacenNroSalida";
			this.txtAlmacenNroSalida.Size = new System.Drawing.Size(116, 20);
			this.txtAlmacenNroSalida.TabIndex = 45;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(193, 49);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(30, 13);
			this.label40.TabIndex = 44;
			this.label40.Text = "Nro :";
			// 
			// txtAlmacenNroIngreso
			// 
			this.txtAlmacenNroIngreso.Location = new System.Drawing.Point(62, 46);
			this.txtAlmacenNroIngreso.MaxLength = 15;
			this.txtAlmacenNroIngreso.Name = "txtAlmacenNroIngreso";
			this.txtAlmacenNroIngreso.Size = new System.Drawing.Size(116, 20);
			this.txtAlmacenNroIngreso.TabIndex = 43;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(26, 49);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(30, 13);
			this.label39.TabIndex = 42;
			this.label39.Text = "Nro :";
			// 
			// txtAlmacenEncargado
			// 
			this.txtAlmacenEncargado.Location = new System.Drawing.Point(420, 20);
			this.txtAlmacenEncargado.MaxLength = 30;
			this.txtAlmacenEncargado.Name = "txtAlmacenEncargado";
			this.txtAlmacenEncargado.ReadOnly = true;
			this.txtAlmacenEncargado.Size = new System.Drawing.Size(149, 20);
			this.txtAlmacenEncargado.TabIndex = 41;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(351, 23);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(65, 13);
			this.label21.TabIndex = 40;
			this.label21.Text = "Encargado :";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(183, 23);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(42, 13);
			this.label20.TabIndex = 38;
			this.label20.Text = "Salida :";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(10, 22);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(48, 13);
			this.label19.TabIndex = 0;
			this.label19.Text = "Ingreso :";
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.txtCompraNroDoc);
			this.groupBox9.Controls.Add(this.label35);
			this.groupBox9.Controls.Add(this.txtCompraSerieDoc);
			this.groupBox9.Controls.Add(this.label34);
			this.groupBox9.Controls.Add(this.cbTipoDocCompra);
			this.groupBox9.Controls.Add(this.label32);
			this.groupBox9.Location = new System.Drawing.Point(8, 154);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(607, 54);
			this.groupBox9.TabIndex = 54;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = " Documento Compra ";
			// 
			// txtCompraNroDoc
			// 
			this.txtCompraNroDoc.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCompraNroDoc.Location = new System.Drawing.Point(437, 20);
			this.txtCompraNroDoc.Name = "txtCompraNroDoc";
			this.txtCompraNroDoc.Size = new System.Drawing.Size(125, 20);
			this.txtCompraNroDoc.TabIndex = 5;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(404, 23);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(30, 13);
			this.label35.TabIndex = 4;
			this.label35.Text = "Nro :";
			// 
			// txtCompraSerieDoc
			// 
			this.txtCompraSerieDoc.AcceptsReturn = true;
			this.txtCompraSerieDoc.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCompraSerieDoc.Location = new System.Drawing.Point(253, 20);
			this.txtCompraSerieDoc.Name = "txtCompraSerieDoc";
			this.txtCompraSerieDoc.Size = new System.Drawing.Size(125, 20);
			this.txtCompraSerieDoc.TabIndex = 3;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(214, 23);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(37, 13);
			this.label34.TabIndex = 2;
			this.label34.Text = "Serie :";
			// 
			// cbTipoDocCompra
			// 
			this.cbTipoDocCompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTipoDocCompra.FormattingEnabled = true;
			this.cbTipoDocCompra.Items.AddRange(new object[] {
            "Boleta",
            "Factura",
            "Ticket"});
			this.cbTipoDocCompra.Location = new System.Drawing.Point(75, 20);
			this.cbTipoDocCompra.Name = "cbTipoDocCompra";
			this.cbTipoDocCompra.Size = new System.Drawing.Size(121, 21);
			this.cbTipoDocCompra.TabIndex = 1;
			this.toolTip1.SetToolTip(this.cbTipoDocCompra, "Tipo de documento de compra");
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(39, 23);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(31, 13);
			this.label32.TabIndex = 0;
			this.label32.Text = "Tipo:";
			// 
			// cbColores
			// 
			this.cbColores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbColores.FormattingEnabled = true;
			this.cbColores.Items.AddRange(new object[] {
            "Amaranto",
            "Amarillo",
            "Ámbar",
            "Albaricoque",
            "Aguamarina",
            "Amatista",
            "Añil",
            "Argén",
            "Azul",
            "Azul cobalto",
            "Azul marino",
            "Azur",
            "Beige",
            "Bermellón",
            "Blanco",
            "Caqui",
            "Carmesí",
            "Carmín",
            "Carnación",
            "Celeste",
            "Cerúleo",
            "Chartreuse",
            "Cian",
            "Crema",
            "Cobre",
            "Cobre Pálido",
            "Coral",
            "Escarlata",
            "Esmeralda",
            "Espárrago",
            "Fucsia",
            "Granate",
            "Gris",
            "Jade",
            "Jengibre",
            "Lavanda",
            "Lavanda floral",
            "Lila",
            "Limón",
            "Lino",
            "Magenta",
            "Malva",
            "Marrón",
            "Morado",
            "Naranja",
            "Negro",
            "Nieve",
            "Ocre",
            "Oro",
            "Pardo",
            "Plateado",
            "Azul de Prusia",
            "Púrpura",
            "Rojo",
            "Rosa",
            "Sesamo",
            "Trigo",
            "Turquesa",
            "Turquí",
            "Verde",
            "Violeta",
            "Zafiro"});
			this.cbColores.Location = new System.Drawing.Point(273, 120);
			this.cbColores.Name = "cbColores";
			this.cbColores.Size = new System.Drawing.Size(128, 21);
			this.cbColores.TabIndex = 53;
			// 
			// btnActivoCompuesto
			// 
			this.btnActivoCompuesto.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnActivoCompuesto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnActivoCompuesto.Image = global::SistemaActivosFijos.Properties.Resources.validar_16x16gif;
			this.btnActivoCompuesto.Location = new System.Drawing.Point(566, 120);
			this.btnActivoCompuesto.Margin = new System.Windows.Forms.Padding(0);
			this.btnActivoCompuesto.Name = "btnActivoCompuesto";
			this.btnActivoCompuesto.Size = new System.Drawing.Size(21, 21);
			this.btnActivoCompuesto.TabIndex = 52;
			this.toolTip1.SetToolTip(this.btnActivoCompuesto, "Buscar activo fijo padre");
			this.btnActivoCompuesto.UseVisualStyleBackColor = true;
			this.btnActivoCompuesto.Click += new System.EventHandler(this.btnActivoCompuesto_Click);
			// 
			// txtActivoPadre
			// 
			this.txtActivoPadre.AcceptsReturn = true;
			this.txtActivoPadre.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtActivoPadre.Location = new System.Drawing.Point(494, 121);
			this.txtActivoPadre.MaxLength = 20;
			this.txtActivoPadre.Name = "txtActivoPadre";
			this.txtActivoPadre.ReadOnly = true;
			this.txtActivoPadre.Size = new System.Drawing.Size(70, 20);
			this.txtActivoPadre.TabIndex = 51;
			this.txtActivoPadre.Text = "0";
			this.txtActivoPadre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txtActivoPadre, "Activo compuesto, Codigo del activo padre");
			this.txtActivoPadre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCostoActivo_KeyPress);
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(414, 124);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(82, 13);
			this.label33.TabIndex = 50;
			this.label33.Text = "Activo Compto :";
			this.toolTip1.SetToolTip(this.label33, "Activo Fijo Compuesto");
			// 
			// txtLargo
			// 
			this.txtLargo.Location = new System.Drawing.Point(468, 87);
			this.txtLargo.MaxLength = 20;
			this.txtLargo.Name = "txtLargo";
			this.txtLargo.Size = new System.Drawing.Size(95, 20);
			this.txtLargo.TabIndex = 49;
			this.txtLargo.Text = "0";
			this.txtLargo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCostoActivo_KeyPress);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(424, 90);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(40, 13);
			this.label29.TabIndex = 48;
			this.label29.Text = "Largo :";
			// 
			// txtAlto
			// 
			this.txtAlto.AcceptsReturn = true;
			this.txtAlto.Location = new System.Drawing.Point(468, 54);
			this.txtAlto.MaxLength = 20;
			this.txtAlto.Name = "txtAlto";
			this.txtAlto.Size = new System.Drawing.Size(95, 20);
			this.txtAlto.TabIndex = 47;
			this.txtAlto.Text = "0";
			this.txtAlto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCostoActivo_KeyPress);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(432, 57);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(31, 13);
			this.label30.TabIndex = 46;
			this.label30.Text = "Alto :";
			// 
			// txtAncho
			// 
			this.txtAncho.Location = new System.Drawing.Point(468, 21);
			this.txtAncho.MaxLength = 20;
			this.txtAncho.Name = "txtAncho";
			this.txtAncho.Size = new System.Drawing.Size(95, 20);
			this.txtAncho.TabIndex = 45;
			this.txtAncho.Text = "0";
			this.txtAncho.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCostoActivo_KeyPress);
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(420, 24);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(44, 13);
			this.label31.TabIndex = 44;
			this.label31.Text = "Ancho :";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.ForeColor = System.Drawing.Color.Black;
			this.label28.Location = new System.Drawing.Point(25, 7);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(89, 13);
			this.label28.TabIndex = 43;
			this.label28.Text = "Imagen de activo";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.btnGuardarImagen);
			this.groupBox8.Controls.Add(this.btnCargarImagen);
			this.groupBox8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox8.Location = new System.Drawing.Point(160, 15);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(44, 80);
			this.groupBox8.TabIndex = 42;
			this.groupBox8.TabStop = false;
			// 
			// btnGuardarImagen
			// 
			this.btnGuardarImagen.Image = global::SistemaActivosFijos.Properties.Resources.guardar02;
			this.btnGuardarImagen.Location = new System.Drawing.Point(5, 44);
			this.btnGuardarImagen.Name = "btnGuardarImagen";
			this.btnGuardarImagen.Size = new System.Drawing.Size(35, 32);
			this.btnGuardarImagen.TabIndex = 44;
			this.toolTip1.SetToolTip(this.btnGuardarImagen, "Guardar imagen a disco duro");
			this.btnGuardarImagen.UseVisualStyleBackColor = true;
			this.btnGuardarImagen.Click += new System.EventHandler(this.btnGuardarImagen_Click);
			// 
			// btnCargarImagen
			// 
			this.btnCargarImagen.Image = global::SistemaActivosFijos.Properties.Resources.AddImage;
			this.btnCargarImagen.Location = new System.Drawing.Point(5, 9);
			this.btnCargarImagen.Name = "btnCargarImagen";
			this.btnCargarImagen.Size = new System.Drawing.Size(35, 32);
			this.btnCargarImagen.TabIndex = 43;
			this.toolTip1.SetToolTip(this.btnCargarImagen, "Agregar imagen de referencia");
			this.btnCargarImagen.UseVisualStyleBackColor = true;
			this.btnCargarImagen.Click += new System.EventHandler(this.btnCargarImagen_Click);
			// 
			// txtNroSerie
			// 
			this.txtNroSerie.Location = new System.Drawing.Point(273, 87);
			this.txtNroSerie.MaxLength = 25;
			this.txtNroSerie.Name = "txtNroSerie";
			this.txtNroSerie.Size = new System.Drawing.Size(128, 20);
			this.txtNroSerie.TabIndex = 39;
			this.toolTip1.SetToolTip(this.txtNroSerie, "Numero de serie propio del activo fijo");
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(212, 90);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(57, 13);
			this.label27.TabIndex = 38;
			this.label27.Text = "Nro Serie :";
			// 
			// dtGarantia
			// 
			this.dtGarantia.Checked = false;
			this.dtGarantia.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtGarantia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtGarantia.Location = new System.Drawing.Point(482, 460);
			this.dtGarantia.Name = "dtGarantia";
			this.dtGarantia.ShowCheckBox = true;
			this.dtGarantia.Size = new System.Drawing.Size(116, 21);
			this.dtGarantia.TabIndex = 36;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(480, 444);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(85, 13);
			this.label26.TabIndex = 35;
			this.label26.Text = "Garantia Expira :";
			// 
			// txtObservaciones
			// 
			this.txtObservaciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtObservaciones.Location = new System.Drawing.Point(24, 444);
			this.txtObservaciones.MaxLength = 50;
			this.txtObservaciones.Multiline = true;
			this.txtObservaciones.Name = "txtObservaciones";
			this.txtObservaciones.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtObservaciones.Size = new System.Drawing.Size(446, 36);
			this.txtObservaciones.TabIndex = 34;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(24, 428);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(84, 13);
			this.label25.TabIndex = 33;
			this.label25.Text = "Observaciones :";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(227, 123);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(37, 13);
			this.label24.TabIndex = 30;
			this.label24.Text = "Color :";
			// 
			// txtModelo
			// 
			this.txtModelo.AcceptsReturn = true;
			this.txtModelo.Location = new System.Drawing.Point(273, 54);
			this.txtModelo.MaxLength = 20;
			this.txtModelo.Name = "txtModelo";
			this.txtModelo.Size = new System.Drawing.Size(128, 20);
			this.txtModelo.TabIndex = 29;
			this.toolTip1.SetToolTip(this.txtModelo, "Modelo del activo fijo");
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(222, 57);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(48, 13);
			this.label23.TabIndex = 28;
			this.label23.Text = "Modelo :";
			// 
			// txtMarca
			// 
			this.txtMarca.Location = new System.Drawing.Point(273, 21);
			this.txtMarca.MaxLength = 20;
			this.txtMarca.Name = "txtMarca";
			this.txtMarca.Size = new System.Drawing.Size(128, 20);
			this.txtMarca.TabIndex = 27;
			this.toolTip1.SetToolTip(this.txtMarca, "marca del activo fijo");
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(227, 24);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(43, 13);
			this.label22.TabIndex = 26;
			this.label22.Text = "Marca :";
			// 
			// picActivo
			// 
			this.picActivo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picActivo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picActivo.ErrorImage = global::SistemaActivosFijos.Properties.Resources.SinImagen;
			this.picActivo.Image = global::SistemaActivosFijos.Properties.Resources.SinImagen;
			this.picActivo.Location = new System.Drawing.Point(27, 21);
			this.picActivo.Name = "picActivo";
			this.picActivo.Size = new System.Drawing.Size(125, 125);
			this.picActivo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picActivo.TabIndex = 41;
			this.picActivo.TabStop = false;
			this.toolTip1.SetToolTip(this.picActivo, "Haga click sobre la imagen\r\npara ampliarla, y ver en una\r\nescala mayor.");
			this.picActivo.Click += new System.EventHandler(this.picActivo_Click);
			// 
			// tabVenta
			// 
			this.tabVenta.Controls.Add(this.txtVentaComentario);
			this.tabVenta.Controls.Add(this.label14);
			this.tabVenta.Controls.Add(this.cbVentaMoneda);
			this.tabVenta.Controls.Add(this.txtVentaValor);
			this.tabVenta.Controls.Add(this.label13);
			this.tabVenta.Controls.Add(this.dtFechaVenta);
			this.tabVenta.Controls.Add(this.label12);
			this.tabVenta.Location = new System.Drawing.Point(4, 22);
			this.tabVenta.Name = "tabVenta";
			this.tabVenta.Size = new System.Drawing.Size(668, 493);
			this.tabVenta.TabIndex = 2;
			this.tabVenta.Text = "Venta";
			this.tabVenta.UseVisualStyleBackColor = true;
			// 
			// txtVentaComentario
			// 
			this.txtVentaComentario.Enabled = false;
			this.txtVentaComentario.Location = new System.Drawing.Point(15, 91);
			this.txtVentaComentario.MaxLength = 50;
			this.txtVentaComentario.Multiline = true;
			this.txtVentaComentario.Name = "txtVentaComentario";
			this.txtVentaComentario.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtVentaComentario.Size = new System.Drawing.Size(382, 65);
			this.txtVentaComentario.TabIndex = 39;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(13, 75);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(71, 13);
			this.label14.TabIndex = 38;
			this.label14.Text = "Comentario(s)";
			// 
			// cbVentaMoneda
			// 
			this.cbVentaMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVentaMoneda.Enabled = false;
			this.cbVentaMoneda.FormattingEnabled = true;
			this.cbVentaMoneda.Items.AddRange(new object[] {
            "s/.",
            "$",
            "€"});
			this.cbVentaMoneda.Location = new System.Drawing.Point(201, 41);
			this.cbVentaMoneda.Name = "cbVentaMoneda";
			this.cbVentaMoneda.Size = new System.Drawing.Size(41, 21);
			this.cbVentaMoneda.TabIndex = 37;
			// 
			// txtVentaValor
			// 
			this.txtVentaValor.Enabled = false;
			this.txtVentaValor.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtVentaValor.Location = new System.Drawing.Point(101, 41);
			this.txtVentaValor.MaxLength = 20;
			this.txtVentaValor.Name = "txtVentaValor";
			this.txtVentaValor.Size = new System.Drawing.Size(98, 21);
			this.txtVentaValor.TabIndex = 36;
			this.txtVentaValor.Text = "0.00";
			this.txtVentaValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtVentaValor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVentaValor_KeyPress);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(18, 44);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(82, 13);
			this.label13.TabIndex = 35;
			this.label13.Text = "Valor de venta :";
			// 
			// dtFechaVenta
			// 
			this.dtFechaVenta.Checked = false;
			this.dtFechaVenta.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtFechaVenta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtFechaVenta.Location = new System.Drawing.Point(101, 11);
			this.dtFechaVenta.Name = "dtFechaVenta";
			this.dtFechaVenta.ShowCheckBox = true;
			this.dtFechaVenta.Size = new System.Drawing.Size(141, 21);
			this.dtFechaVenta.TabIndex = 34;
			this.dtFechaVenta.ValueChanged += new System.EventHandler(this.dtFechaVenta_ValueChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(12, 14);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(88, 13);
			this.label12.TabIndex = 33;
			this.label12.Text = "Fecha de venta :";
			// 
			// tabRelacionados
			// 
			this.tabRelacionados.Controls.Add(this.label51);
			this.tabRelacionados.Controls.Add(this.dgActivosRelacionados);
			this.tabRelacionados.Location = new System.Drawing.Point(4, 22);
			this.tabRelacionados.Name = "tabRelacionados";
			this.tabRelacionados.Padding = new System.Windows.Forms.Padding(3);
			this.tabRelacionados.Size = new System.Drawing.Size(668, 493);
			this.tabRelacionados.TabIndex = 3;
			this.tabRelacionados.Text = "Activos Relacionados";
			this.tabRelacionados.UseVisualStyleBackColor = true;
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(6, 15);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(214, 13);
			this.label51.TabIndex = 5;
			this.label51.Text = "Lista de activos relacionados a este activo :";
			// 
			// dgActivosRelacionados
			// 
			this.dgActivosRelacionados.AllowUserToAddRows = false;
			this.dgActivosRelacionados.AllowUserToDeleteRows = false;
			this.dgActivosRelacionados.BackgroundColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgActivosRelacionados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgActivosRelacionados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgActivosRelacionados.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgActivosRelacionados.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dgActivosRelacionados.Location = new System.Drawing.Point(3, 34);
			this.dgActivosRelacionados.Margin = new System.Windows.Forms.Padding(15);
			this.dgActivosRelacionados.MultiSelect = false;
			this.dgActivosRelacionados.Name = "dgActivosRelacionados";
			this.dgActivosRelacionados.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgActivosRelacionados.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgActivosRelacionados.Size = new System.Drawing.Size(662, 456);
			this.dgActivosRelacionados.TabIndex = 4;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.txtCambioRecuperacion);
			this.tabPage3.Controls.Add(this.label65);
			this.tabPage3.Controls.Add(this.cbMonedaValorRecuperacion);
			this.tabPage3.Controls.Add(this.groupBox14);
			this.tabPage3.Controls.Add(this.txtDescripcionActivoDepreciacion);
			this.tabPage3.Controls.Add(this.label77);
			this.tabPage3.Controls.Add(this.groupBox13);
			this.tabPage3.Controls.Add(this.txtFechaFinalDepresiacion);
			this.tabPage3.Controls.Add(this.label63);
			this.tabPage3.Controls.Add(this.txtFechaInicioDepresiacion);
			this.tabPage3.Controls.Add(this.label62);
			this.tabPage3.Controls.Add(this.cbTipoDepresiacion);
			this.tabPage3.Controls.Add(this.label61);
			this.tabPage3.Controls.Add(this.txtNeto);
			this.tabPage3.Controls.Add(this.label60);
			this.tabPage3.Controls.Add(this.txtDepresiacion);
			this.tabPage3.Controls.Add(this.label59);
			this.tabPage3.Controls.Add(this.txtValorCompra);
			this.tabPage3.Controls.Add(this.label58);
			this.tabPage3.Controls.Add(this.txtValorLibro);
			this.tabPage3.Controls.Add(this.label57);
			this.tabPage3.Controls.Add(this.groupBox1);
			this.tabPage3.Controls.Add(this.txtValorRecuperacion);
			this.tabPage3.Controls.Add(this.label54);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(668, 493);
			this.tabPage3.TabIndex = 4;
			this.tabPage3.Text = "Depreciacion / Mejoramiento";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// txtCambioRecuperacion
			// 
			this.txtCambioRecuperacion.Location = new System.Drawing.Point(326, 16);
			this.txtCambioRecuperacion.MaxLength = 16;
			this.txtCambioRecuperacion.Name = "txtCambioRecuperacion";
			this.txtCambioRecuperacion.Size = new System.Drawing.Size(56, 20);
			this.txtCambioRecuperacion.TabIndex = 49;
			this.txtCambioRecuperacion.Text = "3.00";
			this.txtCambioRecuperacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label65
			// 
			this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(274, 20);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(48, 13);
			this.label65.TabIndex = 48;
			this.label65.Text = "Cambio :";
			// 
			// cbMonedaValorRecuperacion
			// 
			this.cbMonedaValorRecuperacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMonedaValorRecuperacion.FormattingEnabled = true;
			this.cbMonedaValorRecuperacion.Items.AddRange(new object[] {
            "Soles",
            "Dolares",
            "Euros"});
			this.cbMonedaValorRecuperacion.Location = new System.Drawing.Point(194, 16);
			this.cbMonedaValorRecuperacion.Name = "cbMonedaValorRecuperacion";
			this.cbMonedaValorRecuperacion.Size = new System.Drawing.Size(72, 21);
			this.cbMonedaValorRecuperacion.TabIndex = 47;
			// 
			// groupBox14
			// 
			this.groupBox14.Location = new System.Drawing.Point(17, 161);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(635, 7);
			this.groupBox14.TabIndex = 46;
			this.groupBox14.TabStop = false;
			// 
			// txtDescripcionActivoDepreciacion
			// 
			this.txtDescripcionActivoDepreciacion.Location = new System.Drawing.Point(389, 109);
			this.txtDescripcionActivoDepreciacion.Name = "txtDescripcionActivoDepreciacion";
			this.txtDescripcionActivoDepreciacion.ReadOnly = true;
			this.txtDescripcionActivoDepreciacion.Size = new System.Drawing.Size(264, 20);
			this.txtDescripcionActivoDepreciacion.TabIndex = 45;
			this.txtDescripcionActivoDepreciacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label77
			// 
			this.label77.Location = new System.Drawing.Point(233, 111);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(150, 14);
			this.label77.TabIndex = 44;
			this.label77.Text = "Descripcion del activo :";
			this.label77.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.checkBox4);
			this.groupBox13.Controls.Add(this.checkBox3);
			this.groupBox13.Controls.Add(this.checkBox2);
			this.groupBox13.Controls.Add(this.checkBox1);
			this.groupBox13.Controls.Add(this.txtComentarioMejora04);
			this.groupBox13.Controls.Add(this.label74);
			this.groupBox13.Controls.Add(this.dtFechaMejora04);
			this.groupBox13.Controls.Add(this.label75);
			this.groupBox13.Controls.Add(this.txtValorMejoramiento04);
			this.groupBox13.Controls.Add(this.txtComentarioMejora03);
			this.groupBox13.Controls.Add(this.label71);
			this.groupBox13.Controls.Add(this.dtFechaMejora03);
			this.groupBox13.Controls.Add(this.label72);
			this.groupBox13.Controls.Add(this.txtValorMejoramiento03);
			this.groupBox13.Controls.Add(this.txtComentarioMejora02);
			this.groupBox13.Controls.Add(this.label68);
			this.groupBox13.Controls.Add(this.dtFechaMejora02);
			this.groupBox13.Controls.Add(this.label69);
			this.groupBox13.Controls.Add(this.txtValorMejoramiento02);
			this.groupBox13.Controls.Add(this.txtComentarioMejora01);
			this.groupBox13.Controls.Add(this.label67);
			this.groupBox13.Controls.Add(this.dtFechaMejora01);
			this.groupBox13.Controls.Add(this.label66);
			this.groupBox13.Controls.Add(this.txtValorMejoramiento01);
			this.groupBox13.Enabled = false;
			this.groupBox13.Location = new System.Drawing.Point(13, 346);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(642, 135);
			this.groupBox13.TabIndex = 41;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Mejoramiento/Activo";
			// 
			// checkBox4
			// 
			this.checkBox4.AutoSize = true;
			this.checkBox4.Enabled = false;
			this.checkBox4.Location = new System.Drawing.Point(12, 100);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new System.Drawing.Size(89, 17);
			this.checkBox4.TabIndex = 32;
			this.checkBox4.Text = "Mejoramiento";
			this.checkBox4.UseVisualStyleBackColor = true;
			// 
			// checkBox3
			// 
			this.checkBox3.AutoSize = true;
			this.checkBox3.Enabled = false;
			this.checkBox3.Location = new System.Drawing.Point(11, 74);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(89, 17);
			this.checkBox3.TabIndex = 31;
			this.checkBox3.Text = "Mejoramiento";
			this.checkBox3.UseVisualStyleBackColor = true;
			// 
			// checkBox2
			// 
			this.checkBox2.AutoSize = true;
			this.checkBox2.Enabled = false;
			this.checkBox2.Location = new System.Drawing.Point(11, 49);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(89, 17);
			this.checkBox2.TabIndex = 30;
			this.checkBox2.Text = "Mejoramiento";
			this.checkBox2.UseVisualStyleBackColor = true;
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Enabled = false;
			this.checkBox1.Location = new System.Drawing.Point(11, 23);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(89, 17);
			this.checkBox1.TabIndex = 29;
			this.checkBox1.Text = "Mejoramiento";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// txtComentarioMejora04
			// 
			this.txtComentarioMejora04.Enabled = false;
			this.txtComentarioMejora04.Location = new System.Drawing.Point(424, 101);
			this.txtComentarioMejora04.MaxLength = 64;
			this.txtComentarioMejora04.Name = "txtComentarioMejora04";
			this.txtComentarioMejora04.Size = new System.Drawing.Size(204, 20);
			this.txtComentarioMejora04.TabIndex = 28;
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.Enabled = false;
			this.label74.Location = new System.Drawing.Point(354, 104);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(66, 13);
			this.label74.TabIndex = 27;
			this.label74.Text = "Comentario :";
			// 
			// dtFechaMejora04
			// 
			this.dtFechaMejora04.Checked = false;
			this.dtFechaMejora04.Enabled = false;
			this.dtFechaMejora04.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtFechaMejora04.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtFechaMejora04.Location = new System.Drawing.Point(248, 100);
			this.dtFechaMejora04.Name = "dtFechaMejora04";
			this.dtFechaMejora04.Size = new System.Drawing.Size(98, 21);
			this.dtFechaMejora04.TabIndex = 26;
			// 
			// label75
			// 
			this.label75.AutoSize = true;
			this.label75.Enabled = false;
			this.label75.Location = new System.Drawing.Point(201, 103);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(43, 13);
			this.label75.TabIndex = 25;
			this.label75.Text = "Fecha :";
			// 
			// txtValorMejoramiento04
			// 
			this.txtValorMejoramiento04.Enabled = false;
			this.txtValorMejoramiento04.Location = new System.Drawing.Point(105, 100);
			this.txtValorMejoramiento04.MaxLength = 16;
			this.txtValorMejoramiento04.Name = "txtValorMejoramiento04";
			this.txtValorMejoramiento04.Size = new System.Drawing.Size(84, 20);
			this.txtValorMejoramiento04.TabIndex = 24;
			this.txtValorMejoramiento04.Text = "1.00";
			this.txtValorMejoramiento04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtComentarioMejora03
			// 
			this.txtComentarioMejora03.Enabled = false;
			this.txtComentarioMejora03.Location = new System.Drawing.Point(424, 75);
			this.txtComentarioMejora03.MaxLength = 64;
			this.txtComentarioMejora03.Name = "txtComentarioMejora03";
			this.txtComentarioMejora03.Size = new System.Drawing.Size(204, 20);
			this.txtComentarioMejora03.TabIndex = 22;
			// 
			// label71
			// 
			this.label71.AutoSize = true;
			this.label71.Enabled = false;
			this.label71.Location = new System.Drawing.Point(354, 78);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(66, 13);
			this.label71.TabIndex = 21;
			this.label71.Text = "Comentario :";
			// 
			// dtFechaMejora03
			// 
			this.dtFechaMejora03.Checked = false;
			this.dtFechaMejora03.Enabled = false;
			this.dtFechaMejora03.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtFechaMejora03.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtFechaMejora03.Location = new System.Drawing.Point(248, 74);
			this.dtFechaMejora03.Name = "dtFechaMejora03";
			this.dtFechaMejora03.Size = new System.Drawing.Size(98, 21);
			this.dtFechaMejora03.TabIndex = 20;
			// 
			// label72
			// 
			this.label72.AutoSize = true;
			this.label72.Enabled = false;
			this.label72.Location = new System.Drawing.Point(201, 77);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(43, 13);
			this.label72.TabIndex = 19;
			this.label72.Text = "Fecha :";
			// 
			// txtValorMejoramiento03
			// 
			this.txtValorMejoramiento03.Enabled = false;
			this.txtValorMejoramiento03.Location = new System.Drawing.Point(105, 74);
			this.txtValorMejoramiento03.MaxLength = 16;
			this.txtValorMejoramiento03.Name = "txtValorMejoramiento03";
			this.txtValorMejoramiento03.Size = new System.Drawing.Size(84, 20);
			this.txtValorMejoramiento03.TabIndex = 18;
			this.txtValorMejoramiento03.Text = "1.00";
			this.txtValorMejoramiento03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtComentarioMejora02
			// 
			this.txtComentarioMejora02.Enabled = false;
			this.txtComentarioMejora02.Location = new System.Drawing.Point(424, 49);
			this.txtComentarioMejora02.MaxLength = 64;
			this.txtComentarioMejora02.Name = "txtComentarioMejora02";
			this.txtComentarioMejora02.Size = new System.Drawing.Size(204, 20);
			this.txtComentarioMejora02.TabIndex = 16;
			// 
			// label68
			// 
			this.label68.AutoSize = true;
			this.label68.Enabled = false;
			this.label68.Location = new System.Drawing.Point(354, 52);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(66, 13);
			this.label68.TabIndex = 15;
			this.label68.Text = "Comentario :";
			// 
			// dtFechaMejora02
			// 
			this.dtFechaMejora02.Checked = false;
			this.dtFechaMejora02.Enabled = false;
			this.dtFechaMejora02.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtFechaMejora02.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtFechaMejora02.Location = new System.Drawing.Point(248, 48);
			this.dtFechaMejora02.Name = "dtFechaMejora02";
			this.dtFechaMejora02.Size = new System.Drawing.Size(98, 21);
			this.dtFechaMejora02.TabIndex = 14;
			// 
			// label69
			// 
			this.label69.AutoSize = true;
			this.label69.Enabled = false;
			this.label69.Location = new System.Drawing.Point(201, 51);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(43, 13);
			this.label69.TabIndex = 13;
			this.label69.Text = "Fecha :";
			// 
			// txtValorMejoramiento02
			// 
			this.txtValorMejoramiento02.Enabled = false;
			this.txtValorMejoramiento02.Location = new System.Drawing.Point(105, 48);
			this.txtValorMejoramiento02.MaxLength = 16;
			this.txtValorMejoramiento02.Name = "txtValorMejoramiento02";
			this.txtValorMejoramiento02.Size = new System.Drawing.Size(84, 20);
			this.txtValorMejoramiento02.TabIndex = 12;
			this.txtValorMejoramiento02.Text = "1.00";
			this.txtValorMejoramiento02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtComentarioMejora01
			// 
			this.txtComentarioMejora01.Enabled = false;
			this.txtComentarioMejora01.Location = new System.Drawing.Point(424, 23);
			this.txtComentarioMejora01.MaxLength = 64;
			this.txtComentarioMejora01.Name = "txtComentarioMejora01";
			this.txtComentarioMejora01.Size = new System.Drawing.Size(204, 20);
			this.txtComentarioMejora01.TabIndex = 10;
			// 
			// label67
			// 
			this.label67.AutoSize = true;
			this.label67.Enabled = false;
			this.label67.Location = new System.Drawing.Point(354, 26);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(66, 13);
			this.label67.TabIndex = 9;
			this.label67.Text = "Comentario :";
			// 
			// dtFechaMejora01
			// 
			this.dtFechaMejora01.Checked = false;
			this.dtFechaMejora01.Enabled = false;
			this.dtFechaMejora01.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtFechaMejora01.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtFechaMejora01.Location = new System.Drawing.Point(248, 22);
			this.dtFechaMejora01.Name = "dtFechaMejora01";
			this.dtFechaMejora01.Size = new System.Drawing.Size(98, 21);
			this.dtFechaMejora01.TabIndex = 8;
			// 
			// label66
			// 
			this.label66.AutoSize = true;
			this.label66.Enabled = false;
			this.label66.Location = new System.Drawing.Point(201, 25);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(43, 13);
			this.label66.TabIndex = 3;
			this.label66.Text = "Fecha :";
			// 
			// txtValorMejoramiento01
			// 
			this.txtValorMejoramiento01.Enabled = false;
			this.txtValorMejoramiento01.Location = new System.Drawing.Point(105, 22);
			this.txtValorMejoramiento01.MaxLength = 16;
			this.txtValorMejoramiento01.Name = "txtValorMejoramiento01";
			this.txtValorMejoramiento01.Size = new System.Drawing.Size(84, 20);
			this.txtValorMejoramiento01.TabIndex = 2;
			this.txtValorMejoramiento01.Text = "1.00";
			this.txtValorMejoramiento01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtFechaFinalDepresiacion
			// 
			this.txtFechaFinalDepresiacion.Location = new System.Drawing.Point(389, 85);
			this.txtFechaFinalDepresiacion.Name = "txtFechaFinalDepresiacion";
			this.txtFechaFinalDepresiacion.ReadOnly = true;
			this.txtFechaFinalDepresiacion.Size = new System.Drawing.Size(186, 20);
			this.txtFechaFinalDepresiacion.TabIndex = 40;
			this.txtFechaFinalDepresiacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label63
			// 
			this.label63.Location = new System.Drawing.Point(233, 87);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(150, 14);
			this.label63.TabIndex = 39;
			this.label63.Text = "Fecha final de depreciacion :";
			this.label63.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtFechaInicioDepresiacion
			// 
			this.txtFechaInicioDepresiacion.Location = new System.Drawing.Point(389, 62);
			this.txtFechaInicioDepresiacion.Name = "txtFechaInicioDepresiacion";
			this.txtFechaInicioDepresiacion.ReadOnly = true;
			this.txtFechaInicioDepresiacion.Size = new System.Drawing.Size(186, 20);
			this.txtFechaInicioDepresiacion.TabIndex = 38;
			this.txtFechaInicioDepresiacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label62
			// 
			this.label62.Location = new System.Drawing.Point(233, 63);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(150, 14);
			this.label62.TabIndex = 37;
			this.label62.Text = "Fecha inicio de depreciacion :";
			this.label62.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbTipoDepresiacion
			// 
			this.cbTipoDepresiacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTipoDepresiacion.FormattingEnabled = true;
			this.cbTipoDepresiacion.Items.AddRange(new object[] {
            "LINEA RECTA",
            "UNIDADES PRODUCIDAS"});
			this.cbTipoDepresiacion.Location = new System.Drawing.Point(490, 16);
			this.cbTipoDepresiacion.Name = "cbTipoDepresiacion";
			this.cbTipoDepresiacion.Size = new System.Drawing.Size(159, 21);
			this.cbTipoDepresiacion.TabIndex = 36;
			this.cbTipoDepresiacion.SelectedIndexChanged += new System.EventHandler(this.cbTipoDepresiacion_SelectedIndexChanged);
			// 
			// label61
			// 
			this.label61.Location = new System.Drawing.Point(386, 19);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(100, 14);
			this.label61.TabIndex = 35;
			this.label61.Text = "Tipo depresiacion :";
			this.label61.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtNeto
			// 
			this.txtNeto.Location = new System.Drawing.Point(138, 133);
			this.txtNeto.Name = "txtNeto";
			this.txtNeto.ReadOnly = true;
			this.txtNeto.Size = new System.Drawing.Size(86, 20);
			this.txtNeto.TabIndex = 34;
			this.txtNeto.Text = "0.00";
			this.txtNeto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label60
			// 
			this.label60.Location = new System.Drawing.Point(17, 136);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(115, 14);
			this.label60.TabIndex = 33;
			this.label60.Text = "Neto :";
			this.label60.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtDepresiacion
			// 
			this.txtDepresiacion.Location = new System.Drawing.Point(138, 109);
			this.txtDepresiacion.Name = "txtDepresiacion";
			this.txtDepresiacion.ReadOnly = true;
			this.txtDepresiacion.Size = new System.Drawing.Size(86, 20);
			this.txtDepresiacion.TabIndex = 32;
			this.txtDepresiacion.Text = "0.00";
			this.txtDepresiacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label59
			// 
			this.label59.Location = new System.Drawing.Point(23, 112);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(109, 14);
			this.label59.TabIndex = 31;
			this.label59.Text = "Depresiacion :";
			this.label59.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtValorCompra
			// 
			this.txtValorCompra.Location = new System.Drawing.Point(138, 85);
			this.txtValorCompra.Name = "txtValorCompra";
			this.txtValorCompra.ReadOnly = true;
			this.txtValorCompra.Size = new System.Drawing.Size(86, 20);
			this.txtValorCompra.TabIndex = 30;
			this.txtValorCompra.Text = "0.00";
			this.txtValorCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label58
			// 
			this.label58.Location = new System.Drawing.Point(23, 88);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(109, 14);
			this.label58.TabIndex = 29;
			this.label58.Text = "Valor de compra :";
			this.label58.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtValorLibro
			// 
			this.txtValorLibro.Location = new System.Drawing.Point(138, 62);
			this.txtValorLibro.Name = "txtValorLibro";
			this.txtValorLibro.ReadOnly = true;
			this.txtValorLibro.Size = new System.Drawing.Size(86, 20);
			this.txtValorLibro.TabIndex = 28;
			this.txtValorLibro.Text = "0.00";
			this.txtValorLibro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label57
			// 
			this.label57.Location = new System.Drawing.Point(23, 65);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(109, 14);
			this.label57.TabIndex = 27;
			this.label57.Text = "Valor en libros :";
			this.label57.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(15, 44);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(635, 7);
			this.groupBox1.TabIndex = 25;
			this.groupBox1.TabStop = false;
			// 
			// txtValorRecuperacion
			// 
			this.txtValorRecuperacion.Location = new System.Drawing.Point(96, 16);
			this.txtValorRecuperacion.MaxLength = 16;
			this.txtValorRecuperacion.Name = "txtValorRecuperacion";
			this.txtValorRecuperacion.Size = new System.Drawing.Size(95, 20);
			this.txtValorRecuperacion.TabIndex = 1;
			this.txtValorRecuperacion.Text = "1.00";
			this.txtValorRecuperacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtValorRecuperacion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCostoActivo_KeyPress);
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(11, 19);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(80, 13);
			this.label54.TabIndex = 0;
			this.label54.Text = "Recuperacion :";
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 30000;
			this.toolTip1.InitialDelay = 500;
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ReshowDelay = 100;
			this.toolTip1.ShowAlways = true;
			// 
			// btnCancelar
			// 
			this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancelar.Image = global::SistemaActivosFijos.Properties.Resources.cancelar1;
			this.btnCancelar.Location = new System.Drawing.Point(346, 533);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(116, 31);
			this.btnCancelar.TabIndex = 22;
			this.btnCancelar.Text = " &Cancelar";
			this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.toolTip1.SetToolTip(this.btnCancelar, "Cancelar");
			this.btnCancelar.UseVisualStyleBackColor = true;
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// btnGuardar
			// 
			this.btnGuardar.Enabled = false;
			this.btnGuardar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnGuardar.Image = global::SistemaActivosFijos.Properties.Resources.guardar01;
			this.btnGuardar.Location = new System.Drawing.Point(225, 533);
			this.btnGuardar.Name = "btnGuardar";
			this.btnGuardar.Size = new System.Drawing.Size(116, 31);
			this.btnGuardar.TabIndex = 21;
			this.btnGuardar.Text = "  &Guardar";
			this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.toolTip1.SetToolTip(this.btnGuardar, "Guardar activo Fijo");
			this.btnGuardar.UseVisualStyleBackColor = true;
			this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
			// 
			// mnupCentroCostos
			// 
			this.mnupCentroCostos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRecargar});
			this.mnupCentroCostos.Name = "contextMenuStrip1";
			this.mnupCentroCostos.Size = new System.Drawing.Size(213, 26);
			// 
			// mnuRecargar
			// 
			this.mnuRecargar.Image = global::SistemaActivosFijos.Properties.Resources.recargar;
			this.mnuRecargar.Name = "mnuRecargar";
			this.mnuRecargar.Size = new System.Drawing.Size(212, 22);
			this.mnuRecargar.Text = "Recargar centro de costos";
			this.mnuRecargar.Click += new System.EventHandler(this.mnuRecargar_Click);
			// 
			// odImagen
			// 
			this.odImagen.AddExtension = false;
			this.odImagen.Filter = "Archivos JPEG (*.jpg)|*.jpg|Mapa de bits (*.bmp)|*.bmp|Archivos GIF (*.gif)|*.gif|" +
				"Archivos PNG (*.png)|*.png";
			this.odImagen.Title = "Abrir imagen";
			// 
			// sdGuardarImagen
			// 
			this.sdGuardarImagen.DefaultExt = "JPG";
			this.sdGuardarImagen.Title = "Guardar Imagen";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(546, 533);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(135, 31);
			this.button1.TabIndex = 3;
			this.button1.Text = "Boton de Pruebas";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// ttDepresiacion
			// 
			this.ttDepresiacion.AutoPopDelay = 30000;
			this.ttDepresiacion.InitialDelay = 500;
			this.ttDepresiacion.IsBalloon = true;
			this.ttDepresiacion.ReshowDelay = 100;
			this.ttDepresiacion.ShowAlways = true;
			this.ttDepresiacion.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.ttDepresiacion.ToolTipTitle = "Depresiacion";
			// 
			// tmrActualizarBaja
			// 
			this.tmrActualizarBaja.Interval = 1000;
			this.tmrActualizarBaja.Tick += new System.EventHandler(this.tmrActualizarBaja_Tick);
			// 
			// TfrmNewActivo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(684, 578);
			this.Controls.Add(this.btnCancelar);
			this.Controls.Add(this.btnGuardar);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.button1);
			this.Name = "TfrmNewActivo";
			this.ShowInTaskbar = false;
			this.Text = "Ingreso de activo(s)";
			this.Load += new System.EventHandler(this.TfrmNewActivo_Load);
			this.Shown += new System.EventHandler(this.TfrmNewActivo_Shown);
			this.Enter += new System.EventHandler(this.TfrmNewActivo_Enter);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TfrmNewActivo_FormClosing);
			this.tabControl1.ResumeLayout(false);
			this.tabGeneral.ResumeLayout(false);
			this.tabGeneral.PerformLayout();
			this.tabControl2.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seNroCopias)).EndInit();
			this.mnupBlanco.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabAdicional.ResumeLayout(false);
			this.tabAdicional.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picActivo)).EndInit();
			this.tabVenta.ResumeLayout(false);
			this.tabVenta.PerformLayout();
			this.tabRelacionados.ResumeLayout(false);
			this.tabRelacionados.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgActivosRelacionados)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.mnupCentroCostos.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
