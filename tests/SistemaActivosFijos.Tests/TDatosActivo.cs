using System;
using System.Collections.Generic;
using System.Data.Common;
using CoreFunctions;
using Xunit;

namespace SistemaActivosFijos.Tests
{
    // One set of master data of its own in the active period (two of each, so a move or a change has a
    // destination), made through TNegocio as the program makes it, and the assets the tests save on it.
    public class TDatosActivo
    {
        static int iContador;
        public int iPeriodo, iCentro, iCentro2, iCuenta, iTrabajador, iTrabajador2, iProveedor, iCategoria, iCategoria2, iLocacion;
        public string sClave, sCuenta;

        public TDatosActivo(TNegocio objNegocio)
        {
            iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            sClave = (DateTime.Now.Ticks / 10000 % 100000000).ToString("00000000") + (++iContador % 100).ToString("00");
            sCuenta = "9" + sClave;

            Assert.Equal(1, objNegocio.fnSaveCentroCostos(iPeriodo.ToString(), sClave + "01", "", "CENTRO " + sClave, iPeriodo, 1));
            Assert.Equal(1, objNegocio.fnSaveCentroCostos(iPeriodo.ToString(), sClave + "02", "", "CENTRO 2 " + sClave, iPeriodo, 1));
            iCentro = fnId(objNegocio.fnGetCentroCostos(iPeriodo), 2, sClave + "01");
            iCentro2 = fnId(objNegocio.fnGetCentroCostos(iPeriodo), 2, sClave + "02");
            Assert.Equal(1, objNegocio.fnSaveLocacion(iPeriodo.ToString(), sClave + "01", "", "LOCAL " + sClave, iPeriodo, 1));
            iLocacion = fnId(objNegocio.fnGetLocacion(iPeriodo), 2, sClave + "01");
            Assert.Equal(1, objNegocio.fnSaveCuenta(sCuenta, "", "EQUIPOS " + sClave, 10, iPeriodo));
            iCuenta = fnId(objNegocio.fnGetCuentas(iPeriodo), 1, sCuenta);
            objNegocio.fnSaveCategoria("CATEGORIA " + sClave, "", iPeriodo, 1);
            objNegocio.fnSaveCategoria("CATEGORIA 2 " + sClave, "", iPeriodo, 1);
            iCategoria = fnId(objNegocio.fnGetCategorias(iPeriodo), 1, "CATEGORIA " + sClave);
            iCategoria2 = fnId(objNegocio.fnGetCategorias(iPeriodo), 1, "CATEGORIA 2 " + sClave);
            objNegocio.fnSaveTrabajador("JUAN", "PEREZ", sClave, sClave + "1", 1);
            objNegocio.fnSaveTrabajador("ANA", "LOPEZ", sClave, sClave + "2", 1);
            iTrabajador = fnId(objNegocio.fnGetEmpleados(), 3, sClave + "1");
            iTrabajador2 = fnId(objNegocio.fnGetEmpleados(), 3, sClave + "2");
            objNegocio.fnSaveProveedor("R" + sClave, "PROVEEDOR " + sClave, "AV. LIMA 1", 1);
            iProveedor = fnId(objNegocio.fnGetProveedoresXRuc("R" + sClave), 1, "R" + sClave);
            Assert.True(iCentro > 0 && iCentro2 > 0 && iLocacion > 0 && iCuenta > 0 && iCategoria > 0 && iCategoria2 > 0
                && iTrabajador > 0 && iTrabajador2 > 0 && iProveedor > 0);
        }

        // the id (column 0) of the row whose column iColumna holds sValor
        static int fnId(DbDataReader drDatos, int iColumna, string sValor)
        {
            int iId = 0;
            while (drDatos.Read())
                if (drDatos[iColumna].ToString() == sValor)
                    iId = int.Parse(drDatos[0].ToString());
            drDatos.Close();
            return iId;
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
