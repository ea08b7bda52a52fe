using System;

namespace SistemaActivosFijos
{
/// <summary>
/// A default instance has descripcion null, fecha DateTime.MinValue and opened false.
/// </summary>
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

/// <summary>
/// The struct is copied by value, so setting this flag on a copy leaves the stored element
/// unchanged.
/// </summary>
public bool bMostrado;

public int periodoid;
}

public struct TVista
{
public TIPOVISTA iTipoVista;

public object DataX;
}
}
