/*
 * Checks the chart of accounts kept through TNegocio. It covers an account saved under a parent
 * with its depreciation figure, a code change that carries down to the subaccounts, and a move to
 * another parent that carries the whole branch. It also covers a delete refused while subaccounts
 * exist and the answers for a repeated code or incomplete data. Accounts are built with
 * fnNuevaCuenta from codes made by fnUnico, and rows are found with fnFila by code in column 1 or
 * by id in column 0.
 */
using System;
using CoreFunctions;
using Xunit;
using static SistemaActivosFijos.Tests.TDatosActivo;

namespace SistemaActivosFijos.Tests
{
    // The chart of accounts: spGetCuentas gives cuentaid, cuen_codigo, cuen_codpadre, cuen_desc, cuendepre, periodoid.
    public class CuentasTests
    {
        [Fact]
        public void CuentaNuevaBajoSuPadreApareceConSuDepreciacion()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            string sPadre = fnUnico();
            fnNuevaCuenta(objNegocio, iPeriodo, sPadre, "");
            // fnSaveCuenta takes code, parent code, description, depreciation and period, and
            // answers 1 on success.
            Assert.Equal(1, objNegocio.fnSaveCuenta(sPadre + ".01", sPadre, "EQUIPOS", 25, iPeriodo));
            string[] aFila = fnFila(objNegocio.fnGetCuentas(iPeriodo), 1, sPadre + ".01");
            // The depreciation comes back as text, so 25 is read as "25".
            Assert.Equal(new[] { sPadre, "EQUIPOS", "25", iPeriodo.ToString() }, new[] { aFila[2], aFila[3], aFila[4], aFila[5] });
            objNegocio.fnDestroy();
        }

        [Fact]
        public void CuentaModificadaLlevaSuCodigoASusSubcuentas()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            string sPadre = fnUnico(), sNuevo = fnUnico();
            int iCuenta = fnNuevaCuenta(objNegocio, iPeriodo, sPadre, "");
            int iHija = fnNuevaCuenta(objNegocio, iPeriodo, sPadre + ".01", sPadre);

            // Giving the parent a new code with an empty parent code rewrites its child too:
            // "<old>.01" becomes "<new>.01", with "<new>" as its parent code.
            Assert.Equal(1, objNegocio.fnUpdateCuenta(iCuenta, sNuevo, "", "MAQUINARIA", 20, iPeriodo));
            Assert.Equal(new[] { iCuenta.ToString(), sNuevo, "", "MAQUINARIA", "20", iPeriodo.ToString() },
                fnFila(objNegocio.fnGetCuentas(iPeriodo), 0, iCuenta.ToString()));
            string[] aHija = fnFila(objNegocio.fnGetCuentas(iPeriodo), 0, iHija.ToString());
            Assert.Equal(new[] { sNuevo + ".01", sNuevo }, new[] { aHija[1], aHija[2] });
            objNegocio.fnDestroy();
        }

        [Fact]
        public void CuentaMovidaAOtroPadreLlevaASusSubcuentas()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            string sOrigen = fnUnico(), sDestino = fnUnico();
            fnNuevaCuenta(objNegocio, iPeriodo, sOrigen, "");
            fnNuevaCuenta(objNegocio, iPeriodo, sDestino, "");
            int iCuenta = fnNuevaCuenta(objNegocio, iPeriodo, sOrigen + ".01", sOrigen);
            int iHija = fnNuevaCuenta(objNegocio, iPeriodo, sOrigen + ".01.01", sOrigen + ".01");

            // Moving "<origen>.01" to "<destino>.05" rewrites the prefix of the whole branch, so
            // the grandchild "<origen>.01.01" becomes "<destino>.05.01" under "<destino>.05".
            objNegocio.fnMoveCuenta(iCuenta, sDestino + ".05", sDestino);
            string[] aCuenta = fnFila(objNegocio.fnGetCuentas(iPeriodo), 0, iCuenta.ToString());
            string[] aHija = fnFila(objNegocio.fnGetCuentas(iPeriodo), 0, iHija.ToString());
            Assert.Equal(new[] { sDestino + ".05", sDestino, sDestino + ".05.01", sDestino + ".05" },
                new[] { aCuenta[1], aCuenta[2], aHija[1], aHija[2] });
            objNegocio.fnDestroy();
        }

        [Fact]
        public void CuentaSinSubcuentasSeEliminaYConSubcuentasNo()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            string sPadre = fnUnico();
            int iPadre = fnNuevaCuenta(objNegocio, iPeriodo, sPadre, "");
            int iHija = fnNuevaCuenta(objNegocio, iPeriodo, sPadre + ".01", sPadre);

            // An account with subaccounts cannot be deleted, and the call raises rather than
            // answering a code.
            Assert.ThrowsAny<Exception>(() => objNegocio.fnDeleteCuenta(iPadre));
            // The child has no subaccounts, so it is deleted, while its parent is still listed
            // afterwards.
            objNegocio.fnDeleteCuenta(iHija);
            Assert.Null(fnFila(objNegocio.fnGetCuentas(iPeriodo), 0, iHija.ToString()));
            Assert.NotNull(fnFila(objNegocio.fnGetCuentas(iPeriodo), 0, iPadre.ToString()));
            objNegocio.fnDestroy();
        }

        [Fact]
        public void CodigoRepetidoODatosIncompletosSeRechazanConSuCodigo()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            string sCodigo = fnUnico();
            fnNuevaCuenta(objNegocio, iPeriodo, sCodigo, "");
            int iOtra = fnNuevaCuenta(objNegocio, iPeriodo, fnUnico(), "");

            // Answer 3: another account already has this code.
            Assert.Equal(3, objNegocio.fnSaveCuenta(sCodigo, "", "REPETIDA", 0, iPeriodo));
            // Answer 2: the description is empty.
            Assert.Equal(2, objNegocio.fnSaveCuenta(fnUnico(), "", "", 0, iPeriodo));
            // Renaming an account to another account's code is refused with 3 as well.
            Assert.Equal(3, objNegocio.fnUpdateCuenta(iOtra, sCodigo, "", "REPETIDA", 0, iPeriodo));
            // An update by an id that matches no account answers 2.
            Assert.Equal(2, objNegocio.fnUpdateCuenta(int.MaxValue, fnUnico(), "", "NO EXISTE", 0, iPeriodo));
            objNegocio.fnDestroy();
        }
    }
}
