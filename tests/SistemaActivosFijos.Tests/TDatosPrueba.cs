using System;
using System.Data.Common;
using CoreFunctions;
using Xunit;

namespace SistemaActivosFijos.Tests
{
    // The ids of one asset and of everything it references, all created for one test.
    public class TOrganizacionPrueba
    {
        public string sCodigo;
        public int iCentro, iLocacion, iCategoria, iTrabajador, iProveedor, iCuenta, iActivo;
    }

    // Rows created through TNegocio as the program creates them, with unique codes and names.
    public static class TDatosPrueba
    {
        public const int iAdmin = 1;
        static long lUltimo;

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

        // An asset saved as TfrmNewActivo saves it, in a new cost centre, location, category, worker, supplier and account.
        public static TOrganizacionPrueba fnNuevoActivo(TNegocio objNegocio, int iPeriodo)
        {
            TOrganizacionPrueba o = new TOrganizacionPrueba();
            o.sCodigo = fnUnico();
            o.iCentro = fnNuevoCentro(objNegocio, iPeriodo, o.sCodigo, "");
            o.iLocacion = fnNuevaLocacion(objNegocio, iPeriodo, o.sCodigo, "");
            o.iCategoria = fnNuevaCategoria(objNegocio, iPeriodo, "CATEGORIA " + o.sCodigo);
            o.iTrabajador = fnNuevoTrabajador(objNegocio, o.sCodigo);
            o.iProveedor = fnNuevoProveedor(objNegocio, "2" + o.sCodigo);
            o.iCuenta = fnNuevaCuenta(objNegocio, iPeriodo, o.sCodigo, "");
            DateTime d = DateTime.Now;
            o.iActivo = objNegocio.fnSaveActivoFijo("ACTIVO " + o.sCodigo, d, 100, 0, 0, 1, 42, 0, 1, o.sCodigo, d, d, 0,
                new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 }, "", "", "", 0, 0, 0, 0, d, "", d, d, 0, d, 0, 0, "",
                o.iCuenta, o.iTrabajador, o.iCentro, o.iProveedor, o.iCategoria, iAdmin, iAdmin,
                true, false, false, false, false, false, false, 0, "", "", iPeriodo, 1,
                d, "", d, "", "", d, "", "", d, "", d, "", d, "", 100, o.iLocacion, 0, 0, 0, 0);
            Assert.True(o.iActivo > 0);
            return o;
        }
    }
}
