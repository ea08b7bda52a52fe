/*
 * Exercises the two code trees, cost centres and locations, through TNegocio on a live database.
 * It covers a child saved under a parent's code, a changed description, a deleted leaf, and the
 * numeric answers for missing data, a repeated code, an unknown id or a row that an asset still
 * uses. Rows are found with fnFila, by code in column 2 or by id in column 0. Each test opens its
 * own connection, makes its codes with fnUnico and ends with fnDestroy.
 */
using System;
using CoreFunctions;
using Xunit;
using static SistemaActivosFijos.Tests.TDatosActivo;

namespace SistemaActivosFijos.Tests
{
    // Cost centres and locations: the two trees of spGetCentroCostos / spGetLocalizacion.
    public class CentroCostosTests
    {
        [Fact]
        public void CentroGuardadoBajoSuPadreApareceConSuCodigo()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            string sPadre = fnUnico();
            int iPadre = fnNuevoCentro(objNegocio, iPeriodo, sPadre, "");

            // A save answers 1 when it succeeds; the child's code is the parent's code plus ".01",
            // and the parent's code is passed alongside it.
            Assert.Equal(1, objNegocio.fnSaveCentroCostos(iPeriodo.ToString(), sPadre + ".01", sPadre, "HIJO", iPeriodo, iAdmin));
            string[] aHijo = fnFila(objNegocio.fnGetCentroCostos(iPeriodo), 2, sPadre + ".01");
            // Row layout: id, then the first argument of the save (the period as text here), code,
            // parent code, description and period.
            Assert.Equal(new[] { iPeriodo.ToString(), sPadre + ".01", sPadre, "HIJO", iPeriodo.ToString() },
                new[] { aHijo[1], aHijo[2], aHijo[3], aHijo[4], aHijo[5] });
            // The child was added after its parent, and its id is checked to be the larger of the
            // two.
            Assert.True(int.Parse(aHijo[0]) > iPadre);
            objNegocio.fnDestroy();
        }

        [Fact]
        public void CentroModificadoMuestraSuDescripcion()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            string sCodigo = fnUnico();
            // fnNuevoCentro returns the new centre's id, and the update identifies the centre by
            // that id, not by its code.
            objNegocio.fnUpdateDatosCentroCosto("NUEVA DESCRIPCION", fnNuevoCentro(objNegocio, iPeriodo, sCodigo, ""), iAdmin);
            // Column 4 is the description.
            Assert.Equal("NUEVA DESCRIPCION", fnFila(objNegocio.fnGetCentroCostos(iPeriodo), 2, sCodigo)[4]);
            objNegocio.fnDestroy();
        }

        [Fact]
        public void CentroSinActivosSeElimina()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            string sCodigo = fnUnico();
            // A centre that no asset uses is deleted with answer 0 and is then missing from the
            // list.
            Assert.Equal(0, objNegocio.fnDeleteCentroCostos(fnNuevoCentro(objNegocio, iPeriodo, sCodigo, ""), iAdmin));
            Assert.Null(fnFila(objNegocio.fnGetCentroCostos(iPeriodo), 2, sCodigo));
            objNegocio.fnDestroy();
        }

        [Fact]
        public void LocacionGuardadaBajoSuPadreApareceConSuCodigo()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            string sPadre = fnUnico();
            fnNuevaLocacion(objNegocio, iPeriodo, sPadre, "");

            // Locations are saved with the same arguments as cost centres and give the same
            // answers.
            Assert.Equal(1, objNegocio.fnSaveLocacion(iPeriodo.ToString(), sPadre + ".01", sPadre, "PISO", iPeriodo, iAdmin));
            string[] aHijo = fnFila(objNegocio.fnGetLocacion(iPeriodo), 2, sPadre + ".01");
            // The layout is the same as for centres: column 3 is the parent code, 4 the
            // description, 5 the period.
            Assert.Equal(new[] { sPadre, "PISO", iPeriodo.ToString() }, new[] { aHijo[3], aHijo[4], aHijo[5] });
            objNegocio.fnDestroy();
        }

        [Fact]
        public void LocacionModificadaMuestraSuDescripcion()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            string sCodigo = fnUnico();
            objNegocio.fnUpdateDatosLocalizacion("OTRO PISO", fnNuevaLocacion(objNegocio, iPeriodo, sCodigo, ""), iAdmin);
            Assert.Equal("OTRO PISO", fnFila(objNegocio.fnGetLocacion(iPeriodo), 2, sCodigo)[4]);
            objNegocio.fnDestroy();
        }

        [Fact]
        public void LocacionSinActivosSeElimina()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            string sCodigo = fnUnico();
            // As with centres, deleting an unused location answers 0 and removes its row from the
            // list.
            Assert.Equal(0, objNegocio.fnDeleteLocacion(fnNuevaLocacion(objNegocio, iPeriodo, sCodigo, ""), iAdmin));
            Assert.Null(fnFila(objNegocio.fnGetLocacion(iPeriodo), 2, sCodigo));
            objNegocio.fnDestroy();
        }

        [Fact]
        public void DatosIncompletosCodigoRepetidoOIdInexistenteSeRechazanConSuCodigo()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            string sCodigo = fnUnico();
            // The same code is saved both as a centre and as a location, so each tree has an
            // existing code to repeat below.
            fnNuevoCentro(objNegocio, iPeriodo, sCodigo, "");
            fnNuevaLocacion(objNegocio, iPeriodo, sCodigo, "");

            // Answer 2 means incomplete data; here it is a centre with no description.
            Assert.Equal(2, objNegocio.fnSaveCentroCostos(iPeriodo.ToString(), fnUnico(), "", "", iPeriodo, iAdmin));
            // Answer 3 means the code already exists as a centre.
            Assert.Equal(3, objNegocio.fnSaveCentroCostos(iPeriodo.ToString(), sCodigo, "", "OTRO", iPeriodo, iAdmin));
            // A location with no code also answers 2.
            Assert.Equal(2, objNegocio.fnSaveLocacion(iPeriodo.ToString(), "", "", "SIN CODIGO", iPeriodo, iAdmin));
            Assert.Equal(3, objNegocio.fnSaveLocacion(iPeriodo.ToString(), sCodigo, "", "OTRA", iPeriodo, iAdmin));
            // A delete by an id that matches no row answers 2; int.MaxValue is used as that id,
            // for centres and locations alike.
            Assert.Equal(2, objNegocio.fnDeleteCentroCostos(int.MaxValue, iAdmin));
            Assert.Equal(2, objNegocio.fnDeleteLocacion(int.MaxValue, iAdmin));
            objNegocio.fnDestroy();
        }

        // Everything an asset references stays: cost centre and location answer 1, the others raise (the wrappers give 1).
        [Fact]
        public void LoQueTieneUnActivoNoSeElimina()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            TDatosActivo d = new TDatosActivo(objNegocio);
            // TDatosActivo builds a set of master data, and fnGuardar saves an asset that points
            // at it, returning the asset's id.
            Assert.True(d.fnGuardar(objNegocio, "ACTIVO") > 0);

            Assert.Equal(1, objNegocio.fnDeleteCentroCostos(d.iCentro, iAdmin));
            Assert.Equal(1, objNegocio.fnDeleteLocacion(d.iLocacion, iAdmin));
            Assert.Equal(1, objNegocio.fnDeleteCategoria(d.iCategoria, iAdmin));
            Assert.Equal(1, objNegocio.fnDeleteTrabajador(d.iTrabajador));
            Assert.Equal(1, objNegocio.fnDeleteProveedor(d.iProveedor, iAdmin));
            // Of the six deletes, only fnDeleteCuenta lets the exception reach the caller.
            Assert.ThrowsAny<Exception>(() => objNegocio.fnDeleteCuenta(d.iCuenta));

            // Each row is then looked up by id to show that the refused delete left it in place.
            Assert.NotNull(fnFila(objNegocio.fnGetCentroCostos(iPeriodo), 0, d.iCentro.ToString()));
            Assert.NotNull(fnFila(objNegocio.fnGetLocacion(iPeriodo), 0, d.iLocacion.ToString()));
            Assert.NotNull(fnFila(objNegocio.fnGetCategorias(iPeriodo), 0, d.iCategoria.ToString()));
            Assert.NotNull(fnFila(objNegocio.fnGetEmpleados(), 0, d.iTrabajador.ToString()));
            // The supplier is checked through its RUC, "R" plus d.sClave, which must still resolve
            // to the same id.
            Assert.Equal(d.iProveedor, objNegocio.fnExistsRUC("R" + d.sClave));
            Assert.NotNull(fnFila(objNegocio.fnGetCuentas(iPeriodo), 0, d.iCuenta.ToString()));
            objNegocio.fnDestroy();
        }
    }
}
