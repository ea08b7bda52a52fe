/*
 * xUnit tests of TNegocio's fixed-asset operations against a live connection from
 * TBaseDatos.fnConectar. Each test builds its own TDatosActivo, whose accounts, workers, cost
 * centres, suppliers, categories, location and period the assets then refer to, and whose account
 * code sClave and sCuenta values the expected strings are built from. The tests save assets,
 * change, delete, restore or search them, then read them back through list or by-id readers. Each
 * test ends with fnDestroy, and tests that take a DbDataReader close it before that.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using CoreFunctions;
using Xunit;

namespace SistemaActivosFijos.Tests
{
    /// <summary>
    /// Every test repeats the connect, fixture, act, read back and fnDestroy sequence, so no state
    /// is shared between tests beyond the database.
    /// </summary>
    public class ActivosTests
    {
        [Fact]
        public void GuardarConDosCopiasDaDosActivosConEtiquetasSeguidas()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            TDatosActivo objDatos = new TDatosActivo(objNegocio);
            // With nothing saved yet under this fixture's account, the next tag is the account
            // code followed by 000001; tags count up per account in six digits.
            Assert.Equal(objDatos.sCuenta + "000001", objNegocio.fnGetUltimaEtiqueta(objDatos.sCuenta));

            // The third argument is the number of copies: one call yields two assets, and the
            // returned id is the one given tag 000001.
            int iActivo = objDatos.fnGuardar(objNegocio, "IMPRESORA", 2);

            Assert.True(iActivo > 0);
            List<int> lIds = TDatosActivo.fnIds(objNegocio.fnGetActivosXCentroCostos(objDatos.iCentro, objDatos.iPeriodo));
            Assert.Equal(2, lIds.Count);
            Assert.Contains(iActivo, lIds);
            // Search mode 2 looks up by tag and ignores the first argument; 000001 maps to the
            // returned id.
            Assert.Equal(iActivo, objNegocio.fnBuscarCodigoActivo(0, objDatos.sCuenta + "000001", 2));
            // With exactly two ids in the list, Find returns the other copy, which must carry tag
            // 000002.
            Assert.Equal(lIds.Find(i => i != iActivo), objNegocio.fnBuscarCodigoActivo(0, objDatos.sCuenta + "000002", 2));
            // Both copies consumed a tag, so the next free one is 000003.
            Assert.Equal(objDatos.sCuenta + "000003", objNegocio.fnGetUltimaEtiqueta(objDatos.sCuenta));
            objNegocio.fnDestroy();
        }

        [Fact]
        public void ElActivoGuardadoSeLeeCampoPorCampoConSuFoto()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            TDatosActivo d = new TDatosActivo(objNegocio);
            DateTime dt = new DateTime(2009, 3, 1);
            // Arbitrary bytes for the photo column; they must come back unchanged.
            byte[] bFoto = { 0xFF, 0xD8, 0xFF, 0xE0, 0, 16, 74, 70, 73, 70, 0, 255 };
            // Saved first so the new asset can name an existing asset as its parent.
            int iPadre = d.fnGuardar(objNegocio, "PADRE");

            // Arguments are positional and match the column order checked below, with a few extra
            // arguments that only the by-name checks after the loop read.
            int iActivo = objNegocio.fnSaveActivoFijo("LAPTOP DELL", dt, 1500.5, 1, 1, 2.5, 42, 0, 9, "ET-" + d.sClave,
                dt.AddDays(1), dt.AddDays(2), 3.25, bFoto, "DELL", "LATITUDE", "SN-" + d.sClave, 8, 11, 12, 13, dt.AddDays(3),
                "OBSERVACION", DateTime.Now, DateTime.Now, iPadre, dt.AddDays(4), 75.5, 2, "VENTA", d.iCuenta, d.iTrabajador,
                d.iCentro, d.iProveedor, d.iCategoria, 1, 1, true, false, true, false, false, false, true, 1, "F001", "000123",
                d.iPeriodo, 1, dt.AddDays(5), "ING-1", dt.AddDays(6), "SAL-1", "ALMACENERO", dt.AddDays(7), "OC-1", "LOGISTICO",
                dt.AddDays(8), "CC-1", dt.AddDays(9), "VC-1", dt.AddDays(10), "VR-1", 1400.25, d.iLocacion, 10.5, 1, 3.5, 1);

            DbDataReader dr = objNegocio.fnGetActivoPorID(iActivo);
            Assert.True(dr.Read());
            // Expected values by reader column index, column 0 being the id; a null entry marks a
            // column the loop does not check, such as those given DateTime.Now.
            object[] oEsperados = { iActivo, "LAPTOP DELL", dt, 1500.5, 1, 1, 2.5, 42, 0, 9, "ET-" + d.sClave, dt.AddDays(1),
                dt.AddDays(2), 3.25, bFoto, "DELL", "LATITUDE", "SN-" + d.sClave, 8, 11, 12, 13, dt.AddDays(3), "OBSERVACION",
                null, null, iPadre, dt.AddDays(4), 75.5, 2, "VENTA", d.iCuenta, d.iTrabajador, d.iCentro, d.iProveedor,
                d.iCategoria, null, null, null, null, true, false, true, false, null, null, true, 1, "F001" };
            for (int i = 0; i < oEsperados.Length; i++)
            {
                // DateTime and bool are converted because the reader may return another CLR type;
                // byte arrays are compared element by element; everything else as strings, so for
                // example an int 42 and a numeric 42 match.
                if (oEsperados[i] is DateTime) Assert.Equal(oEsperados[i], Convert.ToDateTime(dr[i]));
                else if (oEsperados[i] is bool) Assert.Equal(oEsperados[i], Convert.ToBoolean(dr[i]));
                else if (oEsperados[i] is byte[]) Assert.Equal(bFoto, (byte[])dr[i]);
                else if (oEsperados[i] != null) Assert.Equal(oEsperados[i].ToString(), dr[i].ToString());
            }
            // Columns past the end of the positional list are checked by name.
            Assert.Equal("000123", dr["vcdoccompranro"].ToString());
            Assert.Equal(dt.AddDays(5), Convert.ToDateTime(dr["fingresoalmacen"].ToString()));
            Assert.Equal("ING-1 SAL-1 ALMACENERO OC-1 LOGISTICO CC-1 VC-1 VR-1", string.Join(" ", dr["nroingresoalmacen"],
                dr["nrosalidaalmacen"], dr["encargadoalmacen"], dr["nroordencompra"], dr["encargadologistica"],
                dr["nrocomprobantecaja"], dr["nrovaucherregistrocaja"], dr["nrovaucherregistrocompra"]));
            Assert.Equal(dt.AddDays(10), Convert.ToDateTime(dr["fvoucherregistrocompra"]));
            // These columns come from the fixture's related rows rather than from the saved
            // arguments; Trim allows for padded values.
            Assert.Equal(d.sClave + "01", dr["cent_codigo"].ToString());
            Assert.Equal(d.sCuenta, dr["cuen_codigo"].ToString().Trim());
            Assert.Equal("CUENTA " + d.sCuenta, dr["cuen_desc"].ToString().Trim());
            Assert.Equal("R" + d.sClave, dr["entc_ruc"].ToString());
            Assert.Equal("PROVEEDOR R" + d.sClave, dr["entc_razonsoc"].ToString());
            // Not set by the save, so the column is empty or DBNull, and DBNull.ToString() gives
            // the empty string.
            Assert.Equal("", dr["finventario"].ToString());
            Assert.Equal(d.iLocacion, Convert.ToInt32(dr["locacionid"]));
            Assert.Equal(new[] { 10, 1400.25, 10.5, 1, 3.5, 1 }, new[] { Convert.ToDouble(dr["cuendepre"]),
                Convert.ToDouble(dr["costocompraoriginal"]), Convert.ToDouble(dr["recuperacionvalor"]),
                Convert.ToDouble(dr["recuperacionmoneda"]), Convert.ToDouble(dr["recuperacioncambio"]),
                Convert.ToDouble(dr["tipodepreciacion"]) });
            dr.Close();
            objNegocio.fnDestroy();
        }

        /// <summary>
        /// Runs fnUpdateActivoFijo with fixed values (date 2009-05-01, cost 80, photo bytes 1,2,3,
        /// original purchase cost 90, location 0) and only the keys under test varying, and returns
        /// its result code.
        /// </summary>
        static int fnModificar(TNegocio objNegocio, TDatosActivo d, int iActivo, string sDescripcion, int iCuenta, int iTrabajador,
            int iCentro, int iProveedor, int iCategoria, int iPadre, int iUsuario = 1)
        {
            DateTime dt = new DateTime(2009, 5, 1);
            return objNegocio.fnUpdateActivoFijo(iActivo, sDescripcion, dt, 80, 0, 0, 1, 42, 0, 1, "ET-" + d.sClave, dt, dt, 0,
                new byte[] { 1, 2, 3 }, "", "", "", 0, 0, 0, 0, dt, "", dt, dt, iPadre, dt, 0, 0, "", iCuenta, iTrabajador, iCentro,
                iProveedor, iCategoria, iUsuario, iUsuario, true, false, false, false, false, false, false, 0, "", "", d.iPeriodo,
                dt, "", dt, "", "", dt, "", "", dt, "", dt, "", dt, "", 90, 0, 0, 0, 0, 0);
        }

        [Fact]
        public void ModificarGuardaLosCambiosYDevuelveCero()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            TDatosActivo d = new TDatosActivo(objNegocio);
            int iActivo = d.fnGuardar(objNegocio, "ESCRITORIO");

            // 0 means the update succeeded; the second worker, centre and category show that the
            // update really changed them.
            Assert.Equal(0, fnModificar(objNegocio, d, iActivo, "ESCRITORIO DE MADERA", d.iCuenta, d.iTrabajador2, d.iCentro2,
                d.iProveedor, d.iCategoria2, 0));

            DbDataReader dr = objNegocio.fnGetActivoPorID(iActivo);
            Assert.True(dr.Read());
            // Columns 1, 3 and 10 hold description, cost and tag.
            Assert.Equal("ESCRITORIO DE MADERA 80 ET-" + d.sClave, dr[1] + " " + dr[3] + " " + dr[10]);
            Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])dr[14]);
            Assert.Equal(new[] { d.iTrabajador2, d.iCentro2, d.iCategoria2 }, new[] { Convert.ToInt32(dr[32]), Convert.ToInt32(dr[33]), Convert.ToInt32(dr[35]) });
            // Original purchase cost 90 and location 0 come from the helper's fixed arguments.
            Assert.Equal("90 0", dr["costocompraoriginal"] + " " + dr["locacionid"]);
            dr.Close();
            objNegocio.fnDestroy();
        }

        [Fact]
        public void DatosIncorrectosDanSuCodigoDeError()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            TDatosActivo d = new TDatosActivo(objNegocio);
            int iActivo = d.fnGuardar(objNegocio, "MESA");

            // Each call breaks one input and expects its own code: a blank-padded short
            // description 1, account 2, worker 3, centre 4, supplier 5, category 6, an asset as
            // its own parent 7.
            Assert.Equal(1, fnModificar(objNegocio, d, iActivo, " AB ", d.iCuenta, d.iTrabajador, d.iCentro, d.iProveedor, d.iCategoria, 0));
            Assert.Equal(2, fnModificar(objNegocio, d, iActivo, "MESA", 0, d.iTrabajador, d.iCentro, d.iProveedor, d.iCategoria, 0));
            Assert.Equal(3, fnModificar(objNegocio, d, iActivo, "MESA", d.iCuenta, 0, d.iCentro, d.iProveedor, d.iCategoria, 0));
            Assert.Equal(4, fnModificar(objNegocio, d, iActivo, "MESA", d.iCuenta, d.iTrabajador, 0, d.iProveedor, d.iCategoria, 0));
            Assert.Equal(5, fnModificar(objNegocio, d, iActivo, "MESA", d.iCuenta, d.iTrabajador, d.iCentro, 0, d.iCategoria, 0));
            Assert.Equal(6, fnModificar(objNegocio, d, iActivo, "MESA", d.iCuenta, d.iTrabajador, d.iCentro, d.iProveedor, 0, 0));
            Assert.Equal(7, fnModificar(objNegocio, d, iActivo, "MESA", d.iCuenta, d.iTrabajador, d.iCentro, d.iProveedor, d.iCategoria, iActivo));
            // An asset id of 0 also gives code 7.
            Assert.Equal(7, fnModificar(objNegocio, d, 0, "MESA", d.iCuenta, d.iTrabajador, d.iCentro, d.iProveedor, d.iCategoria, 0));

            // a new asset with invalid data is not saved: 0, and the cost centre stays with the one asset
            d.iProveedor = 0;
            Assert.Equal(0, d.fnGuardar(objNegocio, "MESA"));
            Assert.Equal(new List<int> { iActivo }, TDatosActivo.fnIds(objNegocio.fnGetActivosXCentroCostos(d.iCentro, d.iPeriodo)));
            objNegocio.fnDestroy();
        }

        [Fact]
        public void EliminadoSaleDeSusListasVuelveAlRestaurarYSeVaAlVaciar()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            TDatosActivo d = new TDatosActivo(objNegocio);
            int iActivo = d.fnGuardar(objNegocio, "SILLA");

            // Deletion is reversible: the asset leaves the cost-centre and situation lists and
            // appears among the deleted ones.
            objNegocio.fnDeleteActivoFijo(iActivo);
            Assert.DoesNotContain(iActivo, TDatosActivo.fnIds(objNegocio.fnGetActivosXCentroCostos(d.iCentro, d.iPeriodo)));
            Assert.DoesNotContain(iActivo, TDatosActivo.fnIds(objNegocio.fnGetActivoPorSituacionHabido(d.iPeriodo)));
            Assert.Contains(iActivo, TDatosActivo.fnIds(objNegocio.fnGetEliminados(d.iPeriodo)));
            // Lookup by id (mode 1) returns 0 for a deleted asset.
            Assert.Equal(0, objNegocio.fnBuscarCodigoActivo(iActivo, "", 1));

            // Restoring puts the asset back in its cost-centre list and takes it off the deleted
            // list.
            objNegocio.fnRestoreActivoFijo(iActivo, 1);
            Assert.Contains(iActivo, TDatosActivo.fnIds(objNegocio.fnGetActivosXCentroCostos(d.iCentro, d.iPeriodo)));
            Assert.DoesNotContain(iActivo, TDatosActivo.fnIds(objNegocio.fnGetEliminados(d.iPeriodo)));

            objNegocio.fnDeleteActivoFijo(iActivo);
            // Emptying the deleted assets of the period returns 0 and removes the row for good, so
            // reading by id finds no rows.
            Assert.Equal(0, objNegocio.fnVaciarEliminados(d.iPeriodo, 1));
            Assert.DoesNotContain(iActivo, TDatosActivo.fnIds(objNegocio.fnGetEliminados(d.iPeriodo)));
            DbDataReader dr = objNegocio.fnGetActivoPorID(iActivo);
            Assert.False(dr.HasRows);
            dr.Close();
            objNegocio.fnDestroy();
        }

        [Fact]
        public void BuscarPorCodigoYPorEtiquetaYValidarElCodigo()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            TDatosActivo d = new TDatosActivo(objNegocio);
            int iActivo = d.fnGuardar(objNegocio, "PIZARRA");

            // Mode 1 finds by id and ignores the tag argument.
            Assert.Equal(iActivo, objNegocio.fnBuscarCodigoActivo(iActivo, "", 1));
            Assert.Equal(iActivo, objNegocio.fnBuscarCodigoActivo(0, d.sCuenta + "000001", 2));
            // An unused tag gives 0.
            Assert.Equal(0, objNegocio.fnBuscarCodigoActivo(0, d.sCuenta + "999999", 2));
            // Validation gives 1 only for the period the asset belongs to.
            Assert.Equal(1, objNegocio.fnValidaCodigoActivoID(iActivo, d.iPeriodo));
            Assert.Equal(0, objNegocio.fnValidaCodigoActivoID(iActivo, d.iPeriodo - 1));
            objNegocio.fnDestroy();
        }

        [Fact]
        public void RelacionadosSonElPadreYLosHijos()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            TDatosActivo d = new TDatosActivo(objNegocio);
            int iPadre = d.fnGuardar(objNegocio, "COMPUTADORA");
            // Passed by name so the other optional parameters keep their defaults.
            int iHijo = d.fnGuardar(objNegocio, "TECLADO", iPadre: iPadre);

            // For a parent the related list holds its children; for a child it holds its parent.
            Assert.Equal(new List<int> { iHijo }, TDatosActivo.fnIds(objNegocio.fnGetActivosRelacionados(iPadre, d.iPeriodo)));
            Assert.Equal(new List<int> { iPadre }, TDatosActivo.fnIds(objNegocio.fnGetActivosRelacionados(iHijo, d.iPeriodo)));
            objNegocio.fnDestroy();
        }
    }
}
