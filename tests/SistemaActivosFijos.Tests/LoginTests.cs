/*
 * Checks login, a connection made with a wrong SQL password, the order of the seeded periods and
 * the administrator's role. The tests that connect through fnConectar end with fnDestroy.
 */
using System.Collections.Generic;
using System.Data.Common;
using CoreFunctions;
using Xunit;

namespace SistemaActivosFijos.Tests
{
    public class LoginTests
    {
        [Fact]
        public void UsuarioYPasswordCorrectosDanElIdDelUsuario()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            // A match returns the user's id; the failure cases are checked only as not positive.
            Assert.Equal(1, objNegocio.fnPersonalExists("admin", "admin"));
            Assert.True(objNegocio.fnPersonalExists("admin", "otra") <= 0);
            Assert.True(objNegocio.fnPersonalExists("nadie", "admin") <= 0);
            objNegocio.fnDestroy();
        }

        [Fact]
        public void CredencialesSqlErroneasNoConectan()
        {
            // Built directly because fnConectar would assert that the connection succeeded.
            TNegocio objNegocio = new TNegocio(TBaseDatos.sServidor, TBaseDatos.sBaseDatos, "activos", "incorrecta");
            Assert.False(objNegocio.bConnected);
            Assert.False(string.IsNullOrEmpty(objNegocio.sLastError));
        }

        [Fact]
        public void PeriodosSembradosConElActivoAlFinal()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            List<int> lPeriodos = new List<int>();
            DbDataReader drDatos = objNegocio.fnGetPeriodos();
            while (drDatos.Read())
                lPeriodos.Add(int.Parse(drDatos[0].ToString()));
            drDatos.Close();
            objNegocio.fnDestroy();

            // The earlier seeded period must come before the later one, and the list must equal
            // its sorted copy. That makes the last row the highest period, which fnPeriodoActivo
            // relies on.
            Assert.True(lPeriodos.IndexOf(2008) >= 0 && lPeriodos.IndexOf(2008) < lPeriodos.IndexOf(2009));
            List<int> lOrdenados = new List<int>(lPeriodos);
            lOrdenados.Sort();
            Assert.Equal(lOrdenados, lPeriodos);
        }

        [Fact]
        public void ElAdministradorTieneElRolAdministrador()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            // User id 1 must have role 1.
            Assert.Equal(1, objNegocio.fnGetUserRol(1));
            objNegocio.fnDestroy();
        }
    }
}
