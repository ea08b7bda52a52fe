/*
 * Plain value-type records that carry inventory, location, cost-centre, category, worker,
 * asset-sheet and MDI-window data between the forms. TLocacion and TCentroCosto have the same
 * field layout apart from their id field. Only TTrabajador has a constructor; every other struct
 * starts from its defaults, so its strings and object references are null, its numbers zero and
 * its dates DateTime.MinValue.
 */
using System;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
public struct TInventario
{
public int inventarioid;

public DateTime fecha;

public string descripcion;

public bool opened;

public TIPOINVENTARIO TipoInventario;
}

public struct TLocacion
{
public int locacionid;

public string cent_ano;

public string cent_codigo;

public string cent_codpadre;

public string cent_desc;

public TIPOCENTROCOSTO iTipoNodo;

public byte iIconoA;

public byte iIconoB;

public bool bMostrado;

public int periodoid;
}

public struct TVista
{
public TIPOVISTA iTipoVista;

/// <summary>
/// DataX is typed as object, so a value type stored in it is boxed and readers must cast back to
/// whatever was stored; nothing here ties its contents to iTipoVista.
/// </summary>
public object DataX;
}

public struct TCentroCosto
{
public int centrocostoid;

public string cent_ano;

public string cent_codigo;

public string cent_codpadre;

public string cent_desc;

public TIPOCENTROCOSTO iTipoNodo;

public byte iIconoA;

public byte iIconoB;

public bool bMostrado;

public int periodoid;
}

public struct TCategoria
{
public int categoriaid;

public string nombre;

public string descripcion;

public int periodoid;
}

public struct TTrabajador
{
public int trabajadorid;

public string trab_nombres;

public string trab_apellidos;

public string trab_dociden;

/// <summary>
/// Sets the three text fields to empty strings, so a worker built this way has no null text, unlike
/// default(TTrabajador), where all three are null.
/// </summary>
public TTrabajador(int trabajadoridX)
{
trabajadorid = trabajadoridX;
trab_nombres = "";
trab_apellidos = "";
trab_dociden = "";
}
}

/// <summary>
/// The data of the asset registration sheet (TfrmVisorRegistroActivo).
/// </summary>
public struct TActivoData
{
public int activofijoid;

public int tipomoneda;

public int procedencia;

public int tipounidad;

public int situacion;

public int condicion;

public int color;

public int activopadreid;

public int tipomonedaventa;

public int cuentaid;

public int trabajadorid;

public int centrocostoid;

public int proveedorid;

public int categoriaid;

public int idoccompratipo;

public double costocompra;

public double cantidad;

public double dtipocambio;

public double valorventa;

/// <summary>
/// In a default TActivoData each of these dates is DateTime.MinValue and every numeric field is
/// zero.
/// </summary>
public DateTime fcompra;

public DateTime fuso;

public DateTime fbaja;

public DateTime fgarantia;

public DateTime prestamoinicio;

public DateTime prestamofinal;

public DateTime fventa;

public DateTime fingresoalmacen;

public DateTime fsalidaalmacen;

public DateTime fordencompra;

public DateTime fcomprobantecaja;

public DateTime fvoucherregistrocaja;

public DateTime fvoucherregistrocompra;

public string descripcion;

public string etiqueta;

public string marca;

public string modelo;

public string serial;

public string ancho;

public string alto;

public string largo;

public string observaciones;

public string ventacomentario;

public string vcdoccompraserie;

public string vcdoccompranro;

/// <summary>
/// Each ...Texto string sits beside the id of the same stem (tipounidad, condicion, color, cuenta,
/// trabajador, centrocosto, proveedor, categoria); the struct itself does nothing to keep each pair
/// in step.
/// </summary>
public string tipounidadTexto;

public string condicionTexto;

public string colorTexto;

public string cuentaTexto;

public string trabajadorTexto;

public string centrocostoTexto;

public string proveedorTexto;

public string categoriaTexto;

public string nroingresoalmacen;

public string nrosalidaalmacen;

public string encargadoalmacen;

public string nroordencompra;

public string encargadologistica;

public string nrocomprobantecaja;

public string nrovaucherregistrocaja;

public string nrovaucherregistrocompra;

public string ProveedorRUC;
}

/// <summary>
/// One MDI child window and its entry in the Window menu; frmMain.mnuMatriz holds one per slot.
/// </summary>
public struct TVentanaHija
{
/// <summary>
/// Both fields are references, so a default slot has a null menu item and a null form.
/// </summary>
public ToolStripMenuItem mnuSubMenu;

public Form ftmFormulario;
}
}
