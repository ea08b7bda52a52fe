/*
 * Runs categories, employees and suppliers through save, update and delete on a live database by
 * way of TNegocio, then reads each list back and uses fnFila to find the row and check its
 * columns. Each test opens its own connection with TBaseDatos.fnConectar and closes it with
 * fnDestroy. Each test also takes a name, DNI or RUC from fnUnico so that the row it looks for
 * belongs to it alone. A delete of a row that no asset uses answers 0, and the deleted row is no
 * longer found afterwards.
 */
using System;
using CoreFunctions;
using Xunit;
using static SistemaActivosFijos.Tests.TDatosActivo;

namespace SistemaActivosFijos.Tests
{
    public class CategoriaEmpleadoProveedorTests
    {
        [Fact]
        public void CategoriaGuardadaApareceEnLaLista()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            string sNombre = "CATEGORIA " + fnUnico();
            objNegocio.fnSaveCategoria(sNombre, "EQUIPOS", iPeriodo, iAdmin);
            // Categories come back as id, name, description and period; the new row is found by
            // its name in column 1, which is why that name has to be one no other row has.
            string[] aFila = fnFila(objNegocio.fnGetCategorias(iPeriodo), 1, sNombre);
            Assert.Equal(new[] { "EQUIPOS", iPeriodo.ToString() }, new[] { aFila[2], aFila[3] });
            objNegocio.fnDestroy();
        }

        [Fact]
        public void CategoriaModificadaSeVeEnLaLista()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            int iCategoria = fnNuevaCategoria(objNegocio, iPeriodo, "CATEGORIA " + fnUnico());
            string sNombre = "MODIFICADA " + fnUnico();
            objNegocio.fnUpdateCategoria(sNombre, "OTRA DESCRIPCION", iCategoria, iAdmin);
            // The update keeps the id, so the row is looked up by id in column 0, and both the
            // name and the description must have changed there.
            string[] aFila = fnFila(objNegocio.fnGetCategorias(iPeriodo), 0, iCategoria.ToString());
            Assert.Equal(new[] { sNombre, "OTRA DESCRIPCION" }, new[] { aFila[1], aFila[2] });
            objNegocio.fnDestroy();
        }

        [Fact]
        public void CategoriaSinActivosSeElimina()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            int iPeriodo = TBaseDatos.fnPeriodoActivo(objNegocio);
            int iCategoria = fnNuevaCategoria(objNegocio, iPeriodo, "CATEGORIA " + fnUnico());
            Assert.Equal(0, objNegocio.fnDeleteCategoria(iCategoria, iAdmin));
            // fnFila gives null when no row matches, and that null is how the deletion is seen.
            Assert.Null(fnFila(objNegocio.fnGetCategorias(iPeriodo), 0, iCategoria.ToString()));
            objNegocio.fnDestroy();
        }

        [Fact]
        public void TrabajadorGuardadoApareceConSusApellidosEnAmbasListas()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            string sDni = fnUnico();
            objNegocio.fnSaveTrabajador("JUAN", "PEREZ", "LOPEZ", sDni, iAdmin);
            // Employees come back as id, first name, both surnames joined by one space, and DNI;
            // column 3 holds the DNI used to find the row.
            string[] aFila = fnFila(objNegocio.fnGetEmpleados(), 3, sDni);
            Assert.Equal(new[] { "JUAN", "PEREZ LOPEZ" }, new[] { aFila[1], aFila[2] });
            // fnGetEmpleadosDatos must yield exactly the same row as fnGetEmpleados for this
            // employee.
            Assert.Equal(aFila, fnFila(objNegocio.fnGetEmpleadosDatos(), 3, sDni));
            objNegocio.fnDestroy();
        }

        [Fact]
        public void TrabajadorModificadoSeVeEnLaLista()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            int iTrabajador = fnNuevoTrabajador(objNegocio, fnUnico());
            string sDni = fnUnico();
            // Unlike fnSaveTrabajador, fnUpdateEmpleado takes both surnames as one string, and it
            // also replaces the DNI, so the row is then found by the new DNI.
            objNegocio.fnUpdateEmpleado("ANA", "DIAZ SOTO", sDni, iTrabajador, iAdmin);
            Assert.Equal(new[] { iTrabajador.ToString(), "ANA", "DIAZ SOTO", sDni }, fnFila(objNegocio.fnGetEmpleados(), 3, sDni));
            objNegocio.fnDestroy();
        }

        [Fact]
        public void TrabajadorSinActivosSeElimina()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            string sDni = fnUnico();
            // fnDeleteTrabajador takes no user id, unlike the other deletes in this class.
            Assert.Equal(0, objNegocio.fnDeleteTrabajador(fnNuevoTrabajador(objNegocio, sDni)));
            Assert.Null(fnFila(objNegocio.fnGetEmpleados(), 3, sDni));
            objNegocio.fnDestroy();
        }

        [Fact]
        public void ProveedorGuardadoSeValidaYSeBuscaPorRucYRazonSocial()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            string sRuc = "2" + fnUnico();
            objNegocio.fnSaveProveedor(sRuc, "RAZON " + sRuc + " SAC", "AV. LIMA 123", iAdmin);
            int iProveedor = objNegocio.fnExistsRUC(sRuc);
            Assert.True(iProveedor > 0);
            string[] aFila = { iProveedor.ToString(), sRuc, "RAZON " + sRuc + " SAC", "AV. LIMA 123" };
            // The first eight characters of the RUC are enough to find the supplier, so the RUC
            // search matches a leading part.
            Assert.Equal(aFila, fnFila(objNegocio.fnGetProveedoresXRuc(sRuc.Substring(0, 8)), 1, sRuc));
            // A piece from inside the name also finds it: the RUC followed by " S" lies in the
            // middle of "RAZON <ruc> SAC".
            Assert.Equal(aFila, fnFila(objNegocio.fnGetProveedoresXRazonSoc(sRuc + " S"), 1, sRuc));
            objNegocio.fnDestroy();
        }

        [Fact]
        public void RucRepetidoNoSeGuardaYRucDesconocidoNoExiste()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            string sRuc = "2" + fnUnico();
            int iProveedor = fnNuevoProveedor(objNegocio, sRuc);
            // A second save with a RUC already on file raises, and the first supplier keeps its
            // id.
            Assert.ThrowsAny<Exception>(() => objNegocio.fnSaveProveedor(sRuc, "OTRA RAZON", "", iAdmin));
            Assert.Equal(iProveedor, objNegocio.fnExistsRUC(sRuc));
            // Every RUC saved in this class starts with "2", so one starting with "1" has no
            // supplier and fnExistsRUC answers 0.
            Assert.Equal(0, objNegocio.fnExistsRUC("1" + fnUnico()));
            objNegocio.fnDestroy();
        }

        [Fact]
        public void ProveedorSinActivosSeElimina()
        {
            TNegocio objNegocio = TBaseDatos.fnConectar();
            string sRuc = "2" + fnUnico();
            Assert.Equal(0, objNegocio.fnDeleteProveedor(fnNuevoProveedor(objNegocio, sRuc), iAdmin));
            // After the delete, fnExistsRUC no longer finds the RUC and answers 0.
            Assert.Equal(0, objNegocio.fnExistsRUC(sRuc));
            objNegocio.fnDestroy();
        }
    }
}
