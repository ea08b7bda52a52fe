/*
 * Integration tests for the TNegocio asset queries and updates. Each test opens a connection
 * through TBaseDatos.fnConectar and builds a TDatosActivo fixture on it. It saves assets with
 * fnGuardar, calls one query or change method, and checks the returned ids through fnIds or reads
 * row columns directly. The fixture supplies a period and a first and second cost centre, category
 * and employee, so changes and moves can be checked by listing assets under each entity of a pair.
 * Readers that are read directly are closed before fnDestroy ends the test.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using CoreFunctions;
using Xunit;

namespace SistemaActivosFijos.Tests
{
    public class VistasMovimientosTests
    {
        [Fact]
        public void GarantiaSeSeparaPorLaFecha()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            TDatosActivo d = new TDatosActivo(objNegocio);
            // Warranty offsets of 30, -30 and 0 days give one asset that is still covered, one
            // already expired and one with no warranty; the checks below expect the zero case in
            // neither list.
            int iVigente = d.fnGuardar(objNegocio, "PROYECTOR", iGarantiaDias: 30);
            int iVencida = d.fnGuardar(objNegocio, "PARLANTE", iGarantiaDias: -30);
            int iSinGarantia = d.fnGuardar(objNegocio, "ESTANTE", iGarantiaDias: 0);

            // Only Contains and DoesNotContain are used on these lists, because other assets in
            // the same period may also appear in them.
            List<int> lNoExpirada = TDatosActivo.fnIds(objNegocio.fnGetActivoPorGarantiaSinExpirar(d.iPeriodo));
            List<int> lExpirada = TDatosActivo.fnIds(objNegocio.fnGetActivoPorGarantiaExpirado(d.iPeriodo));
            Assert.Contains(iVigente, lNoExpirada);
            Assert.DoesNotContain(iVencida, lNoExpirada);
            Assert.Contains(iVencida, lExpirada);
            Assert.DoesNotContain(iVigente, lExpirada);
            Assert.DoesNotContain(iSinGarantia, lNoExpirada);
            Assert.DoesNotContain(iSinGarantia, lExpirada);
            objNegocio.fnDestroy();
        }

        [Fact]
        public void SituacionSeSeparaEnHabidosYNoHabidosYSeCambia()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            TDatosActivo d = new TDatosActivo(objNegocio);
            int iHabido = d.fnGuardar(objNegocio, "ARCHIVADOR");
            // iSituacion: 1 saves the second asset as no habido, while the first keeps fnGuardar's
            // default, which the assertions below expect to be habido.
            int iNoHabido = d.fnGuardar(objNegocio, "CALCULADORA", iSituacion: 1);

            Assert.Contains(iHabido, TDatosActivo.fnIds(objNegocio.fnGetActivoPorSituacionHabido(d.iPeriodo)));
            Assert.DoesNotContain(iNoHabido, TDatosActivo.fnIds(objNegocio.fnGetActivoPorSituacionHabido(d.iPeriodo)));
            Assert.Contains(iNoHabido, TDatosActivo.fnIds(objNegocio.fnGetActivoPorSituacionNoHabido(d.iPeriodo)));
            Assert.DoesNotContain(iHabido, TDatosActivo.fnIds(objNegocio.fnGetActivoPorSituacionNoHabido(d.iPeriodo)));

            // not found: no habido, and its condition becomes DESCONOCIDO (2), as the asset window does
            objNegocio.fnSetSituacionActivo(iHabido, 1, 1);
            Assert.Contains(iHabido, TDatosActivo.fnIds(objNegocio.fnGetActivoPorSituacionNoHabido(d.iPeriodo)));
            Assert.DoesNotContain(iHabido, TDatosActivo.fnIds(objNegocio.fnGetActivoPorSituacionHabido(d.iPeriodo)));
            // Reading the row back checks the stored values and not only the list membership;
            // index 8 is expected to be 1 and index 9 to be 2.
            DbDataReader dr = objNegocio.fnGetActivoPorID(iHabido);
            Assert.True(dr.Read());
            Assert.Equal(new[] { 1, 2 }, new[] { Convert.ToInt32(dr[8]), Convert.ToInt32(dr[9]) });
            dr.Close();
            objNegocio.fnDestroy();
        }

        [Fact]
        public void ListasPorLocalizacionCategoriaYEmpleadoConSusColumnas()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            TDatosActivo d = new TDatosActivo(objNegocio);
            int iActivo = d.fnGuardar(objNegocio, "VENTILADOR");

            // Equal is used here, not Contains, so this fresh fixture's location, category and
            // employee must each list exactly this one asset.
            Assert.Equal(new List<int> { iActivo }, TDatosActivo.fnIds(objNegocio.fnGetActivosXLocalizacion(d.iLocacion, d.iPeriodo)));
            Assert.Equal(new List<int> { iActivo }, TDatosActivo.fnIds(objNegocio.fnGetActivosXCategoria(d.iCategoria, d.iPeriodo)));
            Assert.Equal(new List<int> { iActivo }, TDatosActivo.fnIds(objNegocio.fnGetActivosXEmpleado(d.iTrabajador, d.iPeriodo)));
            // Only the names and order of the cost centre list's columns are checked; the same
            // thirteen names form the select list of the custom query in the last test.
            DbDataReader dr = objNegocio.fnGetActivosXCentroCostos(d.iCentro, d.iPeriodo);
            List<string> lColumnas = new List<string>();
            for (int i = 0; i < dr.FieldCount; i++)
                lColumnas.Add(dr.GetName(i));
            dr.Close();
            Assert.Equal("activofijoid etiqueta descripcion fcompra cent_desc cuen_codigo trab_nombres trab_apellidos situacion "
                + "condicion costocompra tipomoneda tipocambio", string.Join(" ", lColumnas));
            objNegocio.fnDestroy();
        }

        [Fact]
        public void CambiosDeCentroResponsableCategoriaYCosto()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            TDatosActivo d = new TDatosActivo(objNegocio);
            int iActivo = d.fnGuardar(objNegocio, "TELEFONO");

            // All four changes run on one asset before a single read-back, so one row shows every
            // change, and each call passes 1 as its last argument.
            objNegocio.fnChangeCentroCostoActivo(iActivo, d.iCentro2, 1);
            objNegocio.fnChangeResponsable(iActivo, d.iTrabajador2, 1);
            objNegocio.fnChangeCategoria(iActivo, d.iCategoria2, 1);
            objNegocio.fnChangeCostoDeActivo(iActivo, 1, 55.5, 1);

            DbDataReader dr = objNegocio.fnGetActivoPorID(iActivo);
            Assert.True(dr.Read());
            Assert.Equal(new[] { 55.5, 1, d.iTrabajador2, d.iCentro2, d.iCategoria2 }, new[] { Convert.ToDouble(dr[3]),
                Convert.ToDouble(dr[4]), Convert.ToDouble(dr[32]), Convert.ToDouble(dr[33]), Convert.ToDouble(dr[35]) });
            dr.Close();
            objNegocio.fnDestroy();
        }

        /// <summary>
        /// Picks a list by kind code: 0 is cost centre, 1 is category and any other value is
        /// employee, matching the index order of the arrays below.
        /// </summary>
        static DbDataReader fnLista(TNegocio objNegocio, int iTipo, int iId, int iPeriodo)
        {
            return iTipo == 0 ? objNegocio.fnGetActivosXCentroCostos(iId, iPeriodo)
                 : iTipo == 1 ? objNegocio.fnGetActivosXCategoria(iId, iPeriodo) : objNegocio.fnGetActivosXEmpleado(iId, iPeriodo);
        }

        // iTipoMovimiento = destination * 3 + origin + 1 (0 cost centre, 1 category, 2 employee), as fnMoverToX picks
        [Theory]
        [InlineData(0, 0)] [InlineData(1, 0)] [InlineData(2, 0)]
        [InlineData(0, 1)] [InlineData(1, 1)] [InlineData(2, 1)]
        [InlineData(0, 2)] [InlineData(1, 2)] [InlineData(2, 2)]
        public void MoverLlevaTodosLosActivosDelOrigenAlDestino(int iOrigen, int iDestino)
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            TDatosActivo d = new TDatosActivo(objNegocio);
            // Both arrays use the same 0, 1, 2 order, so one index selects the first or second
            // entity of a kind.
            int[] iPrimeros = { d.iCentro, d.iCategoria, d.iTrabajador }, iSegundos = { d.iCentro2, d.iCategoria2, d.iTrabajador2 };
            // Both assets start under the first entities, and both must move; the list comparison
            // below depends on their saving order.
            List<int> lActivos = new List<int> { d.fnGuardar(objNegocio, "SILLA"), d.fnGuardar(objNegocio, "SILLA") };

            // For example, origin 1 (category) with destination 2 (employee) gives 2 * 3 + 1 + 1 =
            // 8, and the nine cases cover codes 1 through 9.
            objNegocio.fnMoverToX(iDestino * 3 + iOrigen + 1, iPrimeros[iOrigen], iSegundos[iDestino], 1);

            // The second entity of the destination kind must hold both assets, and the first
            // entity of that kind must be empty, even when the origin kind differs.
            Assert.Equal(lActivos, TDatosActivo.fnIds(fnLista(objNegocio, iDestino, iSegundos[iDestino], d.iPeriodo)));
            Assert.Empty(TDatosActivo.fnIds(fnLista(objNegocio, iDestino, iPrimeros[iDestino], d.iPeriodo)));
            objNegocio.fnDestroy();
        }

        [Fact]
        public void PersonalizadoDeBuscarActivo2DevuelveElCostoEnSoles()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            TDatosActivo d = new TDatosActivo(objNegocio);
            // A dollar asset (iMoneda 1) costing 100 at a rate of 3.5 and a soles asset costing 80
            // give expected costs of 350 and 80.
            int iDolares = d.fnGuardar(objNegocio, "SERVIDOR", iMoneda: 1, dCosto: 100, dCambio: 3.5);
            int iSoles = d.fnGuardar(objNegocio, "SWITCH", dCosto: 80);

            // TfrmBuscarActivo2.btnAceptar_Click's text, with the cost centre and the purchase date range (the 15th included)
            string sSQL = "SELECT tbl_activofijo.activofijoid, tbl_activofijo.etiqueta, tbl_activofijo.descripcion, " +
                                "\ttbl_activofijo.fcompra, tbl_centrocosto.cent_desc, tbl_cuentas.cuen_codigo, " +
                                "\ttbl_trabajador.trab_nombres, tbl_trabajador.trab_apellidos," +
                                "\ttbl_activofijo.situacion, tbl_condicion.descripcion AS condicion, " +
                                "\t[costocompra] = \r\n\tCASE tbl_activofijo.tipomoneda\r\n" +
                                "         WHEN 0 THEN tbl_activofijo.costocompra\r\n" +
                                "         WHEN 1 THEN tbl_activofijo.costocompra * tbl_activofijo.codbarra\r\n" +
                                "         WHEN 2 THEN tbl_activofijo.costocompra * tbl_activofijo.codbarra\r\n" +
                                "   END,\r\n" +
                                "\ttbl_activofijo.tipomoneda, tbl_activofijo.codbarra AS tipocambio FROM tbl_activofijo INNER JOIN" +
                                "\ttbl_centrocosto ON tbl_activofijo.centrocostoid = tbl_centrocosto.centrocostoid INNER JOIN" +
                                "\ttbl_cuentas ON tbl_activofijo.cuentaid = tbl_cuentas.cuentaid INNER JOIN" +
                                "\ttbl_trabajador ON tbl_activofijo.trabajadorid = tbl_trabajador.trabajadorid INNER JOIN" +
                                "\ttbl_condicion ON tbl_activofijo.condicion = tbl_condicion.condicionid " +
                "\r\nWHERE (tbl_activofijo.deleted = 0) AND (tbl_activofijo.periodoid = " + d.iPeriodo + ") " +
                " AND (tbl_centrocosto.cent_codigo LIKE '" + d.sClave + "01%')" +
                " AND (tbl_activofijo.fcompra >= '20090301') AND (tbl_activofijo.fcompra < DATEADD(day, 1, '20090315'))";

            // The query's costocompra column multiplies the cost by codbarra, aliased tipocambio,
            // for currencies 1 and 2 and keeps the raw cost for 0. The cent_codigo LIKE filter
            // keeps only cost centres whose code starts with the fixture key followed by 01.
            DbDataReader dr = objNegocio.fnGetActivosPersonalizado(sSQL);
            Dictionary<int, double> dCostos = new Dictionary<int, double>();
            while (dr.Read())
            {
                // The [costocompra] = CASE form names the eleventh column costocompra, so reading
                // it by name returns the converted cost.
                Assert.Equal("costocompra", dr.GetName(10));
                dCostos[Convert.ToInt32(dr[0])] = Convert.ToDouble(dr["costocompra"]);
            }
            dr.Close();
            // Dictionary equality needs exactly these two ids with these costs, so any other asset
            // matching the filters fails the test.
            Assert.Equal(new Dictionary<int, double> { { iDolares, 350 }, { iSoles, 80 } }, dCostos);
            objNegocio.fnDestroy();
        }
    }
}
