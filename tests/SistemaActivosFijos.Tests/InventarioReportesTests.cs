/*
 * Tests inventory taking and the report readers against the shared test database, each test with
 * its own connection and its own TDatosActivo master data. The first test saves two assets, opens
 * an inventory, marks only one as found, and closes the inventory twice. It then checks which
 * assets the situation-change queries return for each direction and what the found asset's row
 * holds. The second test saves one asset and compares each report's row for it with text built
 * from the values the fixture saved.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using CoreFunctions;
using Xunit;

namespace SistemaActivosFijos.Tests
{
    public class InventarioReportesTests
    {
        [Fact]
        public void InventarioSeCierraYListaLosActivosQueCambiaronDeSituacion()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            TDatosActivo d = new TDatosActivo(objNegocio);
            // ARMARIO gets situation 1 and LAMPARA the default 0, so only ARMARIO is later marked
            // as found.
            int iEncontrado = d.fnGuardar(objNegocio, "ARMARIO", iSituacion: 1);
            int iPerdido = d.fnGuardar(objNegocio, "LAMPARA");
            DateTime dtFecha = new DateTime(2009, 6, 30);

            // The name carries the fixture's unique key so the loop below can pick this inventory
            // out among others in the same period.
            objNegocio.fnSaveInventario(dtFecha, "INVENTARIO " + d.sClave, d.iPeriodo, 1);
            int iInventario = 0;
            DbDataReader dr = objNegocio.fnGetInventarios(d.iPeriodo);
            while (dr.Read())
                if (dr[2].ToString() == "INVENTARIO " + d.sClave)
                {
                    iInventario = Convert.ToInt32(dr[0]);
                    Assert.True(Convert.ToBoolean(dr["abierto"]));
                }
            dr.Close();
            objNegocio.fnActivoInventariado(iEncontrado, true, 1);

            Dictionary<int, bool> dInventariados = new Dictionary<int, bool>();
            // Equality with a two-entry dictionary also proves the centre lists no other asset,
            // which holds because the centre belongs to this fixture alone.
            dr = objNegocio.fnGetActivosXCentroCostosInventario(d.iCentro, d.iPeriodo);
            while (dr.Read())
                dInventariados[Convert.ToInt32(dr[0])] = Convert.ToBoolean(dr["inventariado"]);
            dr.Close();
            Assert.Equal(new Dictionary<int, bool> { { iEncontrado, true }, { iPerdido, false } }, dInventariados);

            // The first close returns 1 and a second close of the same inventory returns 2, so a
            // repeated close is reported with its own code.
            Assert.Equal(1, objNegocio.fnCerrarInventario(1, iInventario, d.iPeriodo));
            Assert.Equal(2, objNegocio.fnCerrarInventario(1, iInventario, d.iPeriodo));

            // Only these two ids are kept, so other assets in the period cannot change the result;
            // (1, 0) yields the found asset and (0, 1) the lost one.
            Assert.Equal(new List<int> { iEncontrado }, TDatosActivo.fnIds(objNegocio.fnActivosCambiadosSituacion(d.iPeriodo, iInventario, 1, 0))
                .FindAll(i => i == iEncontrado || i == iPerdido));
            Assert.Equal(new List<int> { iPerdido }, TDatosActivo.fnIds(objNegocio.fnActivosCambiadosSituacion(d.iPeriodo, iInventario, 0, 1))
                .FindAll(i => i == iEncontrado || i == iPerdido));
            // Contains rather than Equal, since other tests' assets may also be in that state.
            Assert.Contains(iPerdido, TDatosActivo.fnIds(objNegocio.fnGetActivoPorSituacionNoHabido(d.iPeriodo)));
            dr = objNegocio.fnGetActivoPorID(iEncontrado);
            Assert.True(dr.Read());
            Assert.Equal(0, Convert.ToInt32(dr[8]));
            Assert.Equal(dtFecha, Convert.ToDateTime(dr["finventario"]));
            dr.Close();
            objNegocio.fnDestroy();
        }

        /// <summary>
        /// Gives the matching row as "column=value" texts, with dates as yyyyMMdd so the comparison
        /// does not depend on culture or time of day. It yields an empty list when no row has the
        /// id, and it closes the reader.
        /// </summary>
        static List<string> fnFila(DbDataReader drDatos, int iActivo)
        {
            List<string> lFila = new List<string>();
            while (drDatos.Read())
                if (Convert.ToInt32(drDatos[0]) == iActivo)
                    for (int i = 0; i < drDatos.FieldCount; i++)
                        lFila.Add(drDatos.GetName(i) + "=" + (drDatos[i] is DateTime ? ((DateTime)drDatos[i]).ToString("yyyyMMdd") : drDatos[i].ToString()));
            drDatos.Close();
            return lFila;
        }

        [Fact]
        public void ReportesDanLasColumnasDeSusVistas()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            TDatosActivo d = new TDatosActivo(objNegocio);
            // Cost 200 at exchange rate 4 is why every report below expects costocompra=800.
            int iActivo = d.fnGuardar(objNegocio, "CAMARA", dCosto: 200, iMoneda: 2, dCambio: 4);
            // The label is the account code plus 000001 because this is the first asset on the
            // fixture's new account.
            string sEtiqueta = d.sCuenta + "000001";
            string sActivo = "activofijoid=" + iActivo + " etiqueta=" + sEtiqueta + " descripcion=CAMARA fcompra=20090315";
            string sComunes = sActivo + " cent_desc=CENTRO " + d.sClave + "01 cuen_codigo=" + d.sCuenta + " trab_nombres=NOMBRE " + d.sClave
                + "1 trab_apellidos=PATERNO MATERNO situacion=0 condicion=BUENO costocompra=800 tipomoneda=2 tipocambio=4";

            Assert.Equal(sComunes, string.Join(" ", fnFila(objNegocio.fnGetActivosReporte1(d.iPeriodo), iActivo)));
            // The centres report adds cent_codigo, the codes report keeps four columns, and the
            // accounts report adds the account name and cuendepre=10, the value fnNuevaCuenta
            // saves.
            Assert.Equal(sComunes + " cent_codigo=" + d.sClave + "01", string.Join(" ", fnFila(objNegocio.fnGetCentrosReporte1(d.iPeriodo), iActivo)));
            Assert.Equal("activofijoid=" + iActivo + " etiqueta=" + sEtiqueta + " descripcion=CAMARA cent_desc=CENTRO " + d.sClave + "01",
                string.Join(" ", fnFila(objNegocio.fnGetCodigosActivosReporte1(d.iPeriodo), iActivo)));
            Assert.Equal(sActivo + " cuen_codigo=" + d.sCuenta + " cuen_desc=CUENTA " + d.sCuenta + " cuendepre=10 cent_desc=CENTRO "
                + d.sClave + "01 costocompra=800", string.Join(" ", fnFila(objNegocio.fnGetCuentasActivosReporte1(d.iPeriodo), iActivo)));
            objNegocio.fnDestroy();
        }
    }
}
