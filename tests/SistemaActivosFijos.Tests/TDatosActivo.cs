using System;
using System.Collections.Generic;
using System.Data.Common;
using CoreFunctions;
using Xunit;

namespace SistemaActivosFijos.Tests
{
    // One set of master data of its own in the active period (two of each, so a move or a change has a
    // destination), made through TNegocio as the program makes it with unique codes and names, and the assets
    // the tests save on it. The static builders make one row each.
    public class TDatosActivo
    {
        public const int iAdmin = 1;
        static long lUltimo;
        public int iPeriodo, iCentro, iCentro2, iCuenta, iTrabajador, iTrabajador2, iProveedor, iCategoria, iCategoria2, iLocacion;
        public string sClave, sCuenta;

        public TDatosActivo(TNegocio objNegocio)
        {
            iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            sClave = fnUnico();
            sCuenta = "9" + sClave;
            iCentro = fnNuevoCentro(objNegocio, iPeriodo, sClave + "01", "");
            iCentro2 = fnNuevoCentro(objNegocio, iPeriodo, sClave + "02", "");
            iLocacion = fnNuevaLocacion(objNegocio, iPeriodo, sClave + "01", "");
            iCuenta = fnNuevaCuenta(objNegocio, iPeriodo, sCuenta, "");
            iCategoria = fnNuevaCategoria(objNegocio, iPeriodo, "CATEGORIA " + sClave);
            iCategoria2 = fnNuevaCategoria(objNegocio, iPeriodo, "CATEGORIA 2 " + sClave);
            iTrabajador = fnNuevoTrabajador(objNegocio, sClave + "1");
            iTrabajador2 = fnNuevoTrabajador(objNegocio, sClave + "2");
            iProveedor = fnNuevoProveedor(objNegocio, "R" + sClave);
            Assert.True(iProveedor > 0);
        }

        // Ten digits, different on every call: a code that ends in two digits, a RUC, a name.
        public static string fnUnico()
        {
            long lValor = DateTime.Now.Ticks / 100 % 10000000000;
            lUltimo = lValor > lUltimo ? lValor : lUltimo + 1;
            return lUltimo.ToString("D10");
        }

        // The row whose column iColumna reads sValor, as text; null if there is none. Closes the reader.
        public static string[] fnFila(DbDataReader drDatos, int iColumna, string sValor)
        {
            string[] aFila = null;
            while (drDatos.Read())
            {
                if (drDatos[iColumna].ToString() != sValor)
                    continue;
                aFila = new string[drDatos.FieldCount];
                for (int i = 0; i < aFila.Length; i++)
                    aFila[i] = drDatos[i].ToString();
            }
            drDatos.Close();
            return aFila;
        }

        // column 0 of every row, as the windows read the asset id back
        public static List<int> fnIds(DbDataReader drDatos)
        {
            List<int> lIds = new List<int>();
            while (drDatos.Read())
                lIds.Add(Convert.ToInt32(drDatos[0]));
            drDatos.Close();
            return lIds;
        }

        public static int fnNuevoCentro(TNegocio objNegocio, int iPeriodo, string sCodigo, string sPadre)
        {
            Assert.Equal(1, objNegocio.fnSaveCentroCostos(iPeriodo.ToString(), sCodigo, sPadre, "CENTRO " + sCodigo, iPeriodo, iAdmin));
            return int.Parse(fnFila(objNegocio.fnGetCentroCostos(iPeriodo), 2, sCodigo)[0]);
        }

        public static int fnNuevaLocacion(TNegocio objNegocio, int iPeriodo, string sCodigo, string sPadre)
        {
            Assert.Equal(1, objNegocio.fnSaveLocacion(iPeriodo.ToString(), sCodigo, sPadre, "LOCACION " + sCodigo, iPeriodo, iAdmin));
            return int.Parse(fnFila(objNegocio.fnGetLocacion(iPeriodo), 2, sCodigo)[0]);
        }

        public static int fnNuevaCategoria(TNegocio objNegocio, int iPeriodo, string sNombre)
        {
            objNegocio.fnSaveCategoria(sNombre, "DESCRIPCION " + sNombre, iPeriodo, iAdmin);
            return int.Parse(fnFila(objNegocio.fnGetCategorias(iPeriodo), 1, sNombre)[0]);
        }

        public static int fnNuevoTrabajador(TNegocio objNegocio, string sDni)
        {
            objNegocio.fnSaveTrabajador("NOMBRE " + sDni, "PATERNO", "MATERNO", sDni, iAdmin);
            return int.Parse(fnFila(objNegocio.fnGetEmpleados(), 3, sDni)[0]);
        }

        public static int fnNuevoProveedor(TNegocio objNegocio, string sRuc)
        {
            objNegocio.fnSaveProveedor(sRuc, "PROVEEDOR " + sRuc, "DIRECCION", iAdmin);
            return objNegocio.fnExistsRUC(sRuc);
        }

        public static int fnNuevaCuenta(TNegocio objNegocio, int iPeriodo, string sCodigo, string sPadre)
        {
            Assert.Equal(1, objNegocio.fnSaveCuenta(sCodigo, sPadre, "CUENTA " + sCodigo, 10, iPeriodo));
            return int.Parse(fnFila(objNegocio.fnGetCuentas(iPeriodo), 1, sCodigo)[0]);
        }

        // an asset as TfrmNewActivo saves it, with the label the window asks for its account; the id of the first copy
        public int fnGuardar(TNegocio objNegocio, string sDescripcion, int iCopias = 1, int iSituacion = 0, int iGarantiaDias = 365,
            int iMoneda = 0, double dCosto = 100, double dCambio = 0, int iPadre = 0)
        {
            DateTime dtFecha = new DateTime(2009, 3, 15);
            return objNegocio.fnSaveActivoFijo(sDescripcion, dtFecha, dCosto, iMoneda, 0, 1, 42, iSituacion, iSituacion == 1 ? 2 : 1,
                objNegocio.fnGetUltimaEtiqueta(sCuenta), dtFecha, dtFecha, dCambio, new byte[] { 0xFF, 0xD8 }, "", "", "", 0, 0, 0, 0,
                DateTime.Today.AddDays(iGarantiaDias), "", DateTime.Now, DateTime.Now, iPadre, dtFecha, 0, 0, "",
                iCuenta, iTrabajador, iCentro, iProveedor, iCategoria, 1, 1, true, false, false, iGarantiaDias != 0, false, false, false,
                0, "", "", iPeriodo, iCopias, dtFecha, "", dtFecha, "", "", dtFecha, "", "", dtFecha, "", dtFecha, "", dtFecha, "",
                dCosto, iLocacion, 0, 0, 0, 0);
        }
    }
}
