using System.Data.Common;
using CoreFunctions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SistemaActivosFijos.Tests
{
    // The database the tests run against: db_pruebas behind the SQL Server stand-in (./start.sh --servicios).
    public static class TBaseDatos
    {
        public const string sServidor = "localhost";
        public const string sBaseDatos = "db_pruebas";

        public static TNegocio fnConectar()
        {
            TNegocio objNegocio = new TNegocio(sServidor, sBaseDatos, "activos", "activos");
            Assert.True(objNegocio.bConnected, objNegocio.sLastError);
            return objNegocio;
        }

        // The active period: the last row of spGetPeriodos.
        public static int fnPeriodoActivo(TNegocio objNegocio)
        {
            int iPeriodo = 0;
            DbDataReader drDatos = objNegocio.fnGetPeriodos();
            while (drDatos.Read())
                iPeriodo = int.Parse(drDatos[0].ToString());
            drDatos.Close();
            return iPeriodo;
        }
    }
}
