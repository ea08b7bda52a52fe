/*
 * Tests system users, passwords, period closing and the transaction log. Each test opens its own
 * connection and uses fnUnico for names that do not clash with earlier runs. fnNuevoUsuario saves
 * a role-2 user and reads the row back by nickname, so the other tests index into the columns
 * listed above the class. The tests run one at a time, as the assembly attribute sets. That keeps
 * the active period and the newest transaction from being changed by another test in the middle of
 * a run.
 */
using System.Data.Common;
using CoreFunctions;
using Xunit;
using static SistemaActivosFijos.Tests.TDatosActivo;

namespace SistemaActivosFijos.Tests
{
    // System users (spGetSystemUsers: userid, personaid, nickname, nombre, apepat, apemat, dni, direccion, fono, rolid, rol),
    // passwords, closing a period and the audit trail.
    public class UsuariosPeriodosTests
    {
        /// <summary>
        /// Returns null when the nickname is not listed, so a failed save shows up as an error
        /// where the caller indexes the row.
        /// </summary>
        static string[] fnNuevoUsuario(TNegocio objNegocio, string sNickname)
        {
            objNegocio.fnSaveSystemUser(sNickname, "clave", "JOSE", "PEREZ", "RUIZ", "12345678", "AV. 1", "555", 2, iAdmin);
            return fnFila(objNegocio.fnGetSystemUsers(), 2, sNickname);
        }

        [Fact]
        public void UsuarioNuevoApareceConSuRolYPuedeEntrar()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            string sNickname = "u" + fnUnico();
            string[] aUsuario = fnNuevoUsuario(objNegocio, sNickname);
            // Role 2 must be listed with the name USUARIO.
            Assert.Equal(new[] { "JOSE", "PEREZ", "RUIZ", "12345678", "AV. 1", "555", "2", "USUARIO" },
                new[] { aUsuario[3], aUsuario[4], aUsuario[5], aUsuario[6], aUsuario[7], aUsuario[8], aUsuario[9], aUsuario[10] });
            // A successful login returns the userid column.
            Assert.Equal(int.Parse(aUsuario[0]), objNegocio.fnPersonalExists(sNickname, "clave"));
            Assert.Equal(2, objNegocio.fnGetUserRol(int.Parse(aUsuario[0])));
            objNegocio.fnDestroy();
        }

        [Fact]
        public void UsuarioModificadoMuestraSusDatosYSuRol()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            string sNickname = "u" + fnUnico();
            string[] aUsuario = fnNuevoUsuario(objNegocio, sNickname);
            // The ids go last; the row must keep both ids and the nickname while role 3 shows as
            // CONSULTA.
            objNegocio.fnUpdateSystemUser("ANA", "DIAZ", "SOTO", "87654321", "AV. 2", "777", 3, iAdmin,
                int.Parse(aUsuario[0]), int.Parse(aUsuario[1]));
            Assert.Equal(new[] { aUsuario[0], aUsuario[1], sNickname, "ANA", "DIAZ", "SOTO", "87654321", "AV. 2", "777", "3", "CONSULTA" },
                fnFila(objNegocio.fnGetSystemUsers(), 2, sNickname));
            objNegocio.fnDestroy();
        }

        [Fact]
        public void UsuarioEliminadoNoApareceNiEntra()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            string sNickname = "u" + fnUnico();
            int iUsuario = int.Parse(fnNuevoUsuario(objNegocio, sNickname)[0]);
            objNegocio.fnDeleteSystemUser(iUsuario, iAdmin);
            // After deletion, fnFila finds no row and gives null.
            Assert.Null(fnFila(objNegocio.fnGetSystemUsers(), 2, sNickname));
            Assert.True(objNegocio.fnPersonalExists(sNickname, "clave") <= 0);
            // Even with the correct old password a deleted user gets code 2, unlike code 1 for an
            // id that never existed.
            Assert.Equal(2, objNegocio.fnChangePassword(iUsuario, "clave", "nueva"));
            objNegocio.fnDestroy();
        }

        [Fact]
        public void ClaveReiniciadaPorElAdministradorEsLaQueEntra()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            string sNickname = "u" + fnUnico();
            int iUsuario = int.Parse(fnNuevoUsuario(objNegocio, sNickname)[0]);
            // A reset needs no old password, and the old one stops working.
            objNegocio.fnResetSystemUserPassword(iUsuario, "reiniciada", iAdmin);
            Assert.Equal(iUsuario, objNegocio.fnPersonalExists(sNickname, "reiniciada"));
            Assert.True(objNegocio.fnPersonalExists(sNickname, "clave") <= 0);
            objNegocio.fnDestroy();
        }

        [Fact]
        public void CambioDeClaveConSusCodigos()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            string sNickname = "u" + fnUnico();
            int iUsuario = int.Parse(fnNuevoUsuario(objNegocio, sNickname)[0]);
            // Code 3 is a wrong old password and code 1 an unknown id, here int.MaxValue. Code 99
            // is success, shown by logging in with the new password.
            Assert.Equal(3, objNegocio.fnChangePassword(iUsuario, "incorrecta", "nueva"));
            Assert.Equal(1, objNegocio.fnChangePassword(int.MaxValue, "clave", "nueva"));
            Assert.Equal(99, objNegocio.fnChangePassword(iUsuario, "clave", "nueva"));
            Assert.Equal(iUsuario, objNegocio.fnPersonalExists(sNickname, "nueva"));
            objNegocio.fnDestroy();
        }

        // Closing the active period P opens P+1, the last period, with P's organisation and assets; P cannot close again.
        [Fact]
        public void CierreDePeriodoAbreElSiguienteConLosCentrosDeCostos()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            // The period is read before TDatosActivo also reads it, so P is known as the period
            // that will be closed.
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            TDatosActivo d = new TDatosActivo(objNegocio);
            int iActivo = d.fnGuardar(objNegocio, "ACTIVO");
            Assert.True(iActivo > 0);
            string sCentro = d.sClave + "01";
            // A child centre whose parent is the fixture's centre checks that the hierarchy is
            // copied.
            int iHijo = fnNuevoCentro(objNegocio, iPeriodo, sCentro + ".01", sCentro);

            // A successful close returns the number of the new period.
            Assert.Equal(iPeriodo + 1, objNegocio.fnClosePeriodo(iPeriodo, "PERIODO " + (iPeriodo + 1), iAdmin));
            Assert.Equal(iPeriodo + 1, TBaseDatos.fnPeriodoActivo(objNegocio));
            Assert.Equal("PERIODO " + (iPeriodo + 1), fnFila(objNegocio.fnGetPeriodos(), 0, (iPeriodo + 1).ToString())[1]);
            string[] aHijo = fnFila(objNegocio.fnGetCentroCostos(iPeriodo + 1), 2, sCentro + ".01");
            // The copied child keeps its parent by code, but it gets a new id.
            Assert.Equal(new[] { sCentro, "CENTRO " + sCentro + ".01" }, new[] { aHijo[3], aHijo[4] });
            Assert.NotEqual(iHijo.ToString(), aHijo[0]);
            string[] aCentro = fnFila(objNegocio.fnGetCentroCostos(iPeriodo + 1), 2, sCentro);
            Assert.NotNull(fnFila(objNegocio.fnGetLocacion(iPeriodo + 1), 2, d.sClave + "01"));
            Assert.NotNull(fnFila(objNegocio.fnGetCategorias(iPeriodo + 1), 1, "CATEGORIA " + d.sClave));
            Assert.NotNull(fnFila(objNegocio.fnGetCuentas(iPeriodo + 1), 1, d.sCuenta));
            // The asset carried into the copied centre has a new id.
            DbDataReader drActivos = objNegocio.fnGetActivosXCentroCostos(int.Parse(aCentro[0]), iPeriodo + 1);
            Assert.True(drActivos.Read());
            Assert.NotEqual(iActivo, int.Parse(drActivos[0].ToString()));
            drActivos.Close();

            // A second close of the same period returns 0.
            Assert.Equal(0, objNegocio.fnClosePeriodo(iPeriodo, "OTRA VEZ", iAdmin));
            objNegocio.fnDestroy();
        }

        [Fact]
        public void TransaccionesMuestranPrimeroLaUltimaConSuUsuario()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            string sNombre = "CATEGORIA " + fnUnico();
            objNegocio.fnSaveCategoria(sNombre, "", TBaseDatos.fnPeriodoActivo(objNegocio), iAdmin);
            // The newest entry comes first, so the category saved just above must be the first
            // row, logged as admin with "Nuevo".
            DbDataReader drDatos = objNegocio.fnGetTransacciones();
            Assert.True(drDatos.Read());
            Assert.Equal(new[] { "admin", "CATEGORIA", sNombre, "Nuevo" }, new[] { drDatos["objetomodificador"].ToString(),
                drDatos["objetoafectado"].ToString(), drDatos["objetoafectado2"].ToString(), drDatos["detalle"].ToString() });
            drDatos.Close();
            objNegocio.fnDestroy();
        }
    }
}
