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
FILTRAR_TITLE = 7,
FILTRAR_PERSONALIZADO = 9,
FILTRAR_ACTIVO = 10,
FILTRAR_PROVEEDOR = 11,
FILTRAR_PERSONALIZADO2 = 12
}
}
