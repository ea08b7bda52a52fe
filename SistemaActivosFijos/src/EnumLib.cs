namespace SistemaActivosFijos
{
/// <summary>
/// No member is 0, so a default or uninitialised value of this type matches neither found nor not
/// found.
/// </summary>
public enum TIPOSITUACION : int
{
SITUACION_HABIDO = 1,
SITUACION_NO_HABIDO = 2
}

public enum TIPOSYSTEMUSER : int
{
/// <summary>
/// NULO holds 0, so it is the value of an unset field of this type.
/// </summary>
NULO = 0,
RAIZ = 1,
USER = 2,
DATA = 3
}

public enum TIPOVISTA : int
{
VISTA_NULA = 0,
EMPLEADO_TITLE = 1,
EMPLEADO_DATA = 2,
GARANTIA_TITLE = 3,
GARANTIA_ITEM_EXPIRADO = 4,
GARANTIA_ITEM_SINEXPIRAR = 5,
SITUACION_TITLE = 6,
SITUACION_HABIDO = 7,
SITUACION_NOHABIDO = 8,
FILTRAR_TITLE = 13,
FILTRAR_PERSONALIZADO = 9,
FILTRAR_ACTIVO = 10,
FILTRAR_PROVEEDOR = 11,
FILTRAR_PERSONALIZADO2 = 12
}

/// <summary>
/// Node kind of the cost-centre and location trees. NULO (0) is what a default TCentroCosto or
/// TLocacion holds.
/// </summary>
public enum TIPOCENTROCOSTO : int
{
NULO = 0,
RAIZ = 1,
NODO = 2,
ELIMINADOS = 3
}

public enum TIPOGARANTIA : int
{
GARANTIA_ITEM_EXPIRADO = 1,
GARANTIA_ITEM_SINEXPIRAR = 2
}

public enum TIPOINVENTARIO : int
{
NULO = 0
}

/// <summary>
/// The area of the main window or the MDI child that last had focus; the toolbar follows it.
/// </summary>
public enum OBJETOFOCO : int
{
CENTROCOSTO = 0,
CATEGORIA = 1,
VISTA = 2,
LOCALIZACION = 3,
DETALLE_CENTROCOSTO = 4,
DETALLE_LOCALIZACION = 5,
DETALLE_CATEGORIA = 6,
DETALLE_EMPLEADO = 7,
DETALLE_GARANTIA = 8,
DETALLE_PERSONALIZADO = 9,
DETALLE_SITUACION = 10,
DETALLE_ELIMINADOS = 11,
NUEVO_ACTIVO = 12,
NUEVO_CATEGORIA = 13,
NUEVO_CENTROCOSTO = 14,
NUEVO_LOCACION = 15,
NUEVO_PERSONAL = 16,
NUEVO_PROVEEDOR = 17
}

public enum TIPOMOVER : int
{
CENTROCOSTOS = 1,
CATEGORIA = 2,
EMPLEADO = 3
}

public enum TIPOBUSQUEDACUENTA : int
{
TODO = 0,
SOLO_HOJAS = 1
}

public enum TIPOBUSQUEDACENTRO : int
{
TODO = 0,
SOLO_HOJAS = 1
}

/// <summary>
/// Image indexes in the tree image list of TfrmNewActivo (ilImagenes16x16).
/// </summary>
public enum IMAGENARBOL : int
{
CARPETACERRADA = 3,
CARPETAABIERTA = 4,
LOCALIZACION1 = 9,
LOCALIZACION2 = 10
}

/// <summary>
/// Currency, as the index of the currency combo boxes.
/// </summary>
public enum MONEDA : int
{
SOLES = 0,
DOLARES = 1,
EUROS = 2
}
}
