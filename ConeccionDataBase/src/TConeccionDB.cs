/*
 * Wraps one open SQL Server connection and exposes the program's stored procedures as methods. The
 * constructor picks the SqlClient provider factory, builds a connection string from its four
 * arguments, opens the connection, and records the result in bConnected or the failure text in
 * sLastError. Each query method then asks that same factory for a command and parameters and binds
 * the command to the single shared connection. Lookups and writes run through ExecuteNonQuery and
 * may read back an output parameter. Listing methods hand the live DbDataReader to the caller.
 * fnDestroy closes the connection after the caller's last call.
 */
using System;
using System.Data.Common;
using System.Data;

namespace ConeccionDataBase
{
    /// <summary>
    /// One instance owns one physical connection for its whole life, and nothing here reopens it.
    /// After a network drop or after fnDestroy, commands fail with whatever exception the provider
    /// throws for a closed connection. There is no transaction object, so each call commits on its
    /// own under SQL Server autocommit. A sequence such as saving an asset and then changing its
    /// cost is therefore not atomic. A DbConnection is not safe for concurrent use, so calls on one
    /// instance must not overlap across threads.
    /// </summary>
    public class TConeccionDB
    {
        /// <summary>
        /// Provider factory chosen in the constructor; every query method uses it to create its
        /// command and parameters so they match the connection's provider. It stays null if
        /// GetFactory threw. In that case each query method fails with a NullReferenceException on
        /// its first line, fnGetPeriodos included, because its CreateCommand call sits outside its
        /// try block.
        /// </summary>
        private DbProviderFactory fcFactory;
        /// <summary>
        /// The single connection shared by all commands, opened once in the constructor and closed
        /// only by fnDestroy. The connection string built below does not turn on multiple active
        /// result sets, so SQL Server allows only one open data reader on it at a time. A reader
        /// returned by any reader-returning method must be closed before the next command runs on
        /// this connection, or that next command throws.
        /// </summary>
        private DbConnection cnConeccionDB;
        /// <summary>
        /// True only when Open returned without throwing. Only the constructor writes it, so it
        /// does not change if the connection later drops or fnDestroy closes it. Callers should
        /// test it once, right after construction, before calling any other method.
        /// </summary>
        public bool bConnected;
        /// <summary>
        /// Holds the message of the last exception caught by the constructor or by fnGetPeriodos,
        /// the only two places that write it. It is never cleared, so an old message can remain
        /// after later calls succeed. Every other method lets its exceptions propagate, or swallows
        /// them into a return code, and leaves this field as it was.
        /// </summary>
        public string sLastError;

        /// <summary>
        /// Connects at once rather than on first use. Every failure inside the try (provider not
        /// registered, unknown server, rejected login, unreachable host) is caught. The caller
        /// therefore learns the outcome from bConnected and sLastError rather than from an
        /// exception.
        /// </summary>
        public TConeccionDB(string sServerDB, string sDatabaseName, string sUser, string sPassword)
        {
            bConnected = false;
            try
            {
                // Looks the provider up by its invariant name. On .NET Framework that name must be
                // registered in machine or application configuration, otherwise GetFactory throws,
                // the catch records the message, and both fields stay null.
                fcFactory = DbProviderFactories.GetFactory("System.Data.SqlClient");
                cnConeccionDB = fcFactory.CreateConnection();
                // Building the string through the provider's builder quotes each value as needed.
                // A password containing ';' or '=' therefore stays one value instead of being read
                // as extra keywords. With SqlClient, the "User Id" and "Password" keywords select
                // SQL Server authentication with these credentials rather than Windows
                // authentication.
                DbConnectionStringBuilder csbBuilder = fcFactory.CreateConnectionStringBuilder();
                csbBuilder["Data Source"] = sServerDB;
                csbBuilder["Initial Catalog"] = sDatabaseName;
                csbBuilder["User Id"] = sUser;
                csbBuilder["Password"] = sPassword;
                // With pooling off, Open starts a new physical server session and Close really
                // ends it, so fnDestroy frees the session at once instead of parking it in a pool.
                // The cost is a full login each time an instance is created. Several instances
                // created in a row each open their own session.
                csbBuilder["Pooling"] = false;
                cnConeccionDB.ConnectionString = csbBuilder.ConnectionString;
                // Open blocks until the login succeeds or the provider's connect timeout expires.
                // No timeout keyword is set here, so the provider default applies. A timeout
                // surfaces as an exception, which the catch below turns into bConnected false plus
                // a message.
                cnConeccionDB.Open();
                if (cnConeccionDB!=null)
                {
                    bConnected = true;
                }
            }
            catch (Exception e)
            {
                // Only the message text is kept; the exception type and inner exceptions are
                // dropped. Depending on which step threw, fcFactory or cnConeccionDB may still be
                // null at this point, which later calls will run into.
                sLastError = e.Message;
                bConnected = false;
            }
        }

        /// <summary>
        /// Closes the shared connection; call it after the last query and after closing any reader
        /// still open on it. Close on an already closed SqlConnection does nothing, so a second
        /// call is harmless. If the constructor failed before CreateConnection ran, the field is
        /// null and this call throws a NullReferenceException, so call it only when the connection
        /// object exists.
        /// </summary>
        public void fnDestroy()
        {
            cnConeccionDB.Close();
        }

        
        
        public int fnExistsPersonal(string sPersonal, string sPassword)
        {
            // Each method builds a fresh command from the shared factory and points it at the
            // shared connection. With CommandType.StoredProcedure, CommandText is taken as a
            // procedure name and the provider issues a remote procedure call. No SQL text is
            // assembled from the caller's values, so they cannot change the statement.
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spExistsUser";

            // Values travel as typed parameters. DbType.String becomes nvarchar, sized from the
            // value when Size is not set. If Value is a null reference, SqlClient treats the
            // parameter as not supplied, so the call fails unless the procedure declares a default
            // for it. Sending SQL NULL takes DBNull.Value.
            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@vcNickname";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = sPersonal;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@vcPassword";
            dbpParameter2.DbType = DbType.String;
            dbpParameter2.Value = sPassword;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@iRetorno";
            dbpParameter3.DbType = DbType.Int32;
            // An output parameter needs no Value before the call. When ExecuteNonQuery returns,
            // the provider writes the procedure's final value of @iRetorno into this object's
            // Value.
            dbpParameter3.Direction = ParameterDirection.Output;

            // For a stored procedure command, SqlClient passes parameters by name. The order of
            // these Add calls therefore does not have to follow the procedure's declaration order.
            // Each name must still match a parameter the procedure declares, or the server reports
            // an unknown or missing parameter.
            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);

            // ExecuteNonQuery returns only after the procedure has finished, and output values are
            // filled in at that moment. That is why the result can be read on the very next line.
            // With ExecuteReader, outputs appear only after the reader is closed.
            dbcCommand.ExecuteNonQuery();

            // The direct cast works only on a boxed Int32. If the procedure leaves @iRetorno NULL,
            // Value holds DBNull and the cast throws InvalidCastException to the caller. For
            // example, an output of 1 arrives boxed as 1 and is returned as 1.
            return (Int32)dbpParameter3.Value;
        }

        public int fnValidaCodigoActivoID(int ActivoID, int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spValidarCodigoActivo";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iactivoid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = ActivoID;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            // This procedure takes the period as @periodoid, while many others here use
            // @iperiodoid or @PeriodoID. Each method must keep the exact spelling its own
            // procedure declares. A block copied from another method into a new one needs its
            // names checked against the target procedure.
            dbpParameter2.ParameterName = "@periodoid";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = PeriodoID;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@iRetorno";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Direction = ParameterDirection.Output;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);

            dbcCommand.ExecuteNonQuery();

            return (Int32)dbpParameter3.Value;
        }

        /// <summary>
        /// Returns a live DbDataReader rather than loaded rows; rows stream from the server as the
        /// caller calls Read. The caller owns the reader and must close or dispose it, which frees
        /// the shared connection for the next command. The command object is not kept anywhere
        /// after this method returns.
        /// </summary>
        public DbDataReader fnGetCentroCostos(int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetCentroCostos";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iperiodoid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = PeriodoID;
            dbpParameter1.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);

            // ExecuteReader is called without CommandBehavior.CloseConnection, so closing the
            // returned reader leaves the shared connection open. The later methods depend on that,
            // since none of them reopens the connection.
            return dbcCommand.ExecuteReader();
        }

        public DbDataReader fnGetLocacion(int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetLocalizacion";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iperiodoid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = PeriodoID;
            dbpParameter1.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);

            return dbcCommand.ExecuteReader();
        }

        public DbDataReader fnGetCategorias(int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetCategorias";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iperiodoid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = PeriodoID;
            dbpParameter1.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);

            return dbcCommand.ExecuteReader();
        }

        /// <summary>
        /// Opens a reader on spGetActivosEliminados for one period. Like every reader method here
        /// except fnGetPeriodos, it lets an execution error (such as another reader still open)
        /// reach the caller as an exception.
        /// </summary>
        public DbDataReader fnGetEliminados(int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetActivosEliminados";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iperiodoid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = PeriodoID;
            dbpParameter1.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);

            return dbcCommand.ExecuteReader();
        }

        /// <summary>
        /// Adds no parameters, so the server receives only the procedure name. Anything
        /// spGetTrabajadores needs must come from its own defaults, or the call fails on the
        /// server.
        /// </summary>
        public DbDataReader fnGetEmpleados()
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetTrabajadores";

            return dbcCommand.ExecuteReader();
        }

        public DbDataReader fnGetCuentas(int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetCuentas";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iperiodoid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = PeriodoID;
            dbpParameter1.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);

            return dbcCommand.ExecuteReader();
        }

        /// <summary>
        /// Opens a reader on spGetInventarios for one period. fnSaveInventario and
        /// fnCerrarInventario below write through spNewInventario and spCerrarInventario.
        /// </summary>
        public DbDataReader fnGetInventarios(int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetInventarios";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iperiodoid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = PeriodoID;
            dbpParameter1.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);

            return dbcCommand.ExecuteReader();
        }

        public DbDataReader fnGetActivosRelacionados(int CodigoActivo, int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetActivosRelacionados";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@icodigoactivo";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = CodigoActivo;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@iperiodoid";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = PeriodoID;
            dbpParameter2.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);

            return dbcCommand.ExecuteReader();
        }

        public DbDataReader fnGetProveedoresXRazonSoc(string vcrazonsoc)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetProveedoresXRazonSoc";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@vcrazonsoc";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = vcrazonsoc;
            dbpParameter1.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);

            return dbcCommand.ExecuteReader();
        }

        public DbDataReader fnGetActivosXCentroCostos(int CentroCostosID, int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetActivosDeCentroCostos";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@icentrocostos";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = CentroCostosID;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@iperiodoid";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = PeriodoID;
            dbpParameter2.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);

            return dbcCommand.ExecuteReader();
        }

        public DbDataReader fnGetActivosXLocalizacion(int LocalizacionID, int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetActivosDeLocalizacion";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@ilocalizacion";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = LocalizacionID;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@iperiodoid";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = PeriodoID;
            dbpParameter2.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);

            return dbcCommand.ExecuteReader();
        }

        /// <summary>
        /// Sends the same two parameters as fnGetActivosXCentroCostos but calls
        /// spGetActivosDeCentroCostosInventario. The two methods differ only in the procedure they
        /// name.
        /// </summary>
        public DbDataReader fnGetActivosXCentroCostosInventario(int CentroCostosID, int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetActivosDeCentroCostosInventario";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@icentrocostos";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = CentroCostosID;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@iperiodoid";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = PeriodoID;
            dbpParameter2.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);

            return dbcCommand.ExecuteReader();
        }

        public DbDataReader fnGetActivosXCategoria(int CategoriaID, int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetActivosDeCategoria";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@icategoria";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = CategoriaID;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@periodoid";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = PeriodoID;
            dbpParameter2.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);

            return dbcCommand.ExecuteReader();
        }

        public DbDataReader fnGetActivosXEmpleado(int EmpleadoID, int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetActivosDeEmpleado";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iempleadoid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = EmpleadoID;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@periodoid";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = PeriodoID;
            dbpParameter2.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);

            return dbcCommand.ExecuteReader();
        }

        public DbDataReader fnGetProveedoresXRUC(string vcruc)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetProveedoresXRuc";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@vcruc";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = vcruc;
            dbpParameter1.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);

            return dbcCommand.ExecuteReader();
        }

        /// <summary>
        /// Identifies the asset by ID alone, with no period parameter, unlike most asset queries in
        /// this class. The reader comes from spGetActivoFijoPorID.
        /// </summary>
        public DbDataReader fnGetActivoPorID(int ActivoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetActivoFijoPorID";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iactivoid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = ActivoID;
            dbpParameter1.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);

            return dbcCommand.ExecuteReader();
        }

        public DbDataReader fnGetActivoPorGarantiaSinExpirar(int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetActivosDeGarantiaNoExpirada";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@periodoid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = PeriodoID;
            dbpParameter1.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);

            return dbcCommand.ExecuteReader();
        }

        public DbDataReader fnGetActivoPorGarantiaExpirado(int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetActivosDeGarantiaExpirada";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@periodoid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = PeriodoID;
            dbpParameter1.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);

            return dbcCommand.ExecuteReader();
        }

        public DbDataReader fnGetActivoPorSituacionHabido(int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetActivosSituacionHabido";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@periodoid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = PeriodoID;
            dbpParameter1.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);

            return dbcCommand.ExecuteReader();
        }

        public DbDataReader fnGetActivoPorSituacionNoHabido(int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetActivosSituacionNoHabido";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@periodoid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = PeriodoID;
            dbpParameter1.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);

            return dbcCommand.ExecuteReader();
        }

        /// <summary>
        /// The only reader method that catches exceptions. On failure it stores the message in
        /// sLastError and returns null, so callers must test for null before calling Read. The
        /// command is created before the try, so a null factory still throws instead of returning
        /// null.
        /// </summary>
        public DbDataReader fnGetPeriodos()
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();
            try
            {
                dbcCommand.Connection = cnConeccionDB;
                dbcCommand.CommandType = CommandType.StoredProcedure;
                dbcCommand.CommandText = "spGetPeriodos";
                // Returning from inside the try means any exception from ExecuteReader is handled
                // by the catch below. Such exceptions include a closed connection and another
                // reader still open on this connection.
                return dbcCommand.ExecuteReader();
            }
            catch (Exception e)
            {
                sLastError = e.Message;
                // A null return here is the only failure signal, and sLastError carries the
                // reason. The command that failed is simply dropped.
                return null;
            }
        }

        /// <summary>
        /// Calls spGetEmpleados2 with no parameters and returns the reader. It is a different
        /// procedure from the spGetTrabajadores call in fnGetEmpleados, and the rows each returns
        /// are defined on the server.
        /// </summary>
        public DbDataReader fnGetEmpleadosDatos()
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetEmpleados2";

            return dbcCommand.ExecuteReader();
        }

        /// <summary>
        /// Calls spGetSystemUsers with no parameters. fnSaveSystemUser, fnUpdateSystemUser and
        /// fnDeleteSystemUser below write through other procedures.
        /// </summary>
        public DbDataReader fnGetSystemUsers()
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetSystemUsers";

            return dbcCommand.ExecuteReader();
        }

        public string fnGetUltimaEtiqueta(string sBase)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetUltimaEtiqueta";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@vcbase";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = sBase;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@iretorno";
            dbpParameter2.DbType = DbType.String;
            // SqlClient needs an explicit Size for a variable-length output parameter. The value
            // 25 limits how many characters come back, so a longer value written by the procedure
            // is returned cut to its first 25 characters.
            dbpParameter2.Size = 25;
            dbpParameter2.Direction = ParameterDirection.Output;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);

            dbcCommand.ExecuteNonQuery();

            // ToString turns the boxed output into a string. A NULL output arrives as DBNull,
            // whose ToString does not throw, so this method does not fail on NULL the way the
            // integer casts do.
            return dbpParameter2.Value.ToString();
        }

        public int fnExistsRUC(string sRuc)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spValidaRuc";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@vcRuc";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = sRuc;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@Retorno";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Direction = ParameterDirection.Output;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);

            dbcCommand.ExecuteNonQuery();
            return Convert.ToInt32(dbpParameter2.Value);
        }

        public int fnGetUserRol(int iUserID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetUserRol";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iUserID";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = iUserID;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@Retorno";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Direction = ParameterDirection.Output;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);

            dbcCommand.ExecuteNonQuery();
            return Convert.ToInt32(dbpParameter2.Value);
        }

        /// <summary>
        /// Sends three inputs to spSetSystemUserResetPassword: the target user, the new password
        /// text, and the acting user. Nothing is read back, so success is signalled only by the
        /// absence of an exception.
        /// </summary>
        public void fnResetSystemUserPassword(int SystemUserID, string NewPassword, int iCurrentUser)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spSetSystemUserResetPassword";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@SystemUser";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = SystemUserID;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@NewPassword";
            dbpParameter2.DbType = DbType.String;
            dbpParameter2.Value = NewPassword;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@CurrentUser";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Value = iCurrentUser;
            dbpParameter3.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);

            dbcCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Sends an asset code, a new situation value and the acting user to
        /// spChangeSituacionDeActivo. What situation values are allowed is decided by the
        /// procedure; this method passes the integer through unchanged.
        /// </summary>
        public void fnSetSituacionActivo(int ActivoID, int NewSituacion, int iModifyUser)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spChangeSituacionDeActivo";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iCodigoActivo";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = ActivoID;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@iNewSituacion";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = NewSituacion;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@iModifyBy";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Value = iModifyUser;
            dbpParameter3.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);

            dbcCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Sends name, description, period and acting user to spSaveCategoria and reads nothing
        /// back. The caller cannot learn the new row's ID from this call and would have to query
        /// the categories again to see it.
        /// </summary>
        public void fnSaveCategoria(string sName, string sDescription, int PeriodoID, int iCurrentUser)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spSaveCategoria";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@vcNombre";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = sName;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@vcDescripcion";
            dbpParameter2.DbType = DbType.String;
            dbpParameter2.Value = sDescription;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@periodoid";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Value = PeriodoID;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@iCurrentUser";
            dbpParameter4.DbType = DbType.Int32;
            dbpParameter4.Value = iCurrentUser;
            dbpParameter4.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);

            dbcCommand.ExecuteNonQuery();
        }


        public int fnSaveCentroCostos(string sAno, string sCodigo, string sCodigoPadre, string sDescripcion, int PeriodoID, int iCreateBy)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spSaveCentrosCostos";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            // The year is typed DbType.String, so a caller passing, say, "2024" sends the four
            // characters as nvarchar. The procedure's @cAnio declaration decides how they are
            // stored.
            dbpParameter1.ParameterName = "@cAnio";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = sAno;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@vcCodigo";
            dbpParameter2.DbType = DbType.String;
            dbpParameter2.Value = sCodigo;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@vcCodigoPadre";
            dbpParameter3.DbType = DbType.String;
            dbpParameter3.Value = sCodigoPadre;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@vcDescrp";
            dbpParameter4.DbType = DbType.String;
            dbpParameter4.Value = sDescripcion;
            dbpParameter4.Direction = ParameterDirection.Input;
            DbParameter dbpParameter5 = fcFactory.CreateParameter();
            dbpParameter5.ParameterName = "@periodoid";
            dbpParameter5.DbType = DbType.Int32;
            dbpParameter5.Value = PeriodoID;
            dbpParameter5.Direction = ParameterDirection.Input;
            DbParameter dbpParameter6 = fcFactory.CreateParameter();
            dbpParameter6.ParameterName = "@iUserID";
            dbpParameter6.DbType = DbType.Int32;
            dbpParameter6.Value = iCreateBy;
            dbpParameter6.Direction = ParameterDirection.Input;
            DbParameter dbpParameter7 = fcFactory.CreateParameter();
            dbpParameter7.ParameterName = "@iRetorno";
            dbpParameter7.DbType = DbType.Int32;
            dbpParameter7.Direction = ParameterDirection.Output;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);
            dbcCommand.Parameters.Add(dbpParameter5);
            dbcCommand.Parameters.Add(dbpParameter6);
            dbcCommand.Parameters.Add(dbpParameter7);

            dbcCommand.ExecuteNonQuery();

            // The same cast rule as elsewhere applies: a NULL @iRetorno makes this throw
            // InvalidCastException. A boxed integer such as 0 is returned as 0.
            return (Int32)dbpParameter7.Value;
        }


        public int fnSaveLocacion(string sAno, string sCodigo, string sCodigoPadre, string sDescripcion, int PeriodoID, int iCreateBy)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spSaveLocacion";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@cAnio";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = sAno;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@vcCodigo";
            dbpParameter2.DbType = DbType.String;
            dbpParameter2.Value = sCodigo;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@vcCodigoPadre";
            dbpParameter3.DbType = DbType.String;
            dbpParameter3.Value = sCodigoPadre;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@vcDescrp";
            dbpParameter4.DbType = DbType.String;
            dbpParameter4.Value = sDescripcion;
            dbpParameter4.Direction = ParameterDirection.Input;
            DbParameter dbpParameter5 = fcFactory.CreateParameter();
            dbpParameter5.ParameterName = "@periodoid";
            dbpParameter5.DbType = DbType.Int32;
            dbpParameter5.Value = PeriodoID;
            dbpParameter5.Direction = ParameterDirection.Input;
            DbParameter dbpParameter6 = fcFactory.CreateParameter();
            dbpParameter6.ParameterName = "@iUserID";
            dbpParameter6.DbType = DbType.Int32;
            dbpParameter6.Value = iCreateBy;
            dbpParameter6.Direction = ParameterDirection.Input;
            DbParameter dbpParameter7 = fcFactory.CreateParameter();
            dbpParameter7.ParameterName = "@iRetorno";
            dbpParameter7.DbType = DbType.Int32;
            dbpParameter7.Direction = ParameterDirection.Output;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);
            dbcCommand.Parameters.Add(dbpParameter5);
            dbcCommand.Parameters.Add(dbpParameter6);
            dbcCommand.Parameters.Add(dbpParameter7);

            dbcCommand.ExecuteNonQuery();

            return (Int32)dbpParameter7.Value;
        }


        /// <summary>
        /// Sends name, two surnames, national ID text and acting user to spSaveTrabajador and reads
        /// nothing back. fnUpdateEmpleado below takes a single surname string instead of two.
        /// </summary>
        public void fnSaveTrabajador(string sName, string sApePaterno, string sApeMaterno, string sDNI, int iUserID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spSaveTrabajador";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@vcnombre";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = sName;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@vcapepaterno";
            dbpParameter2.DbType = DbType.String;
            dbpParameter2.Value = sApePaterno;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@vcapematerno";
            dbpParameter3.DbType = DbType.String;
            dbpParameter3.Value = sApeMaterno;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@vcdni";
            dbpParameter4.DbType = DbType.String;
            dbpParameter4.Value = sDNI;
            dbpParameter4.Direction = ParameterDirection.Input;
            DbParameter dbpParameter5 = fcFactory.CreateParameter();
            dbpParameter5.ParameterName = "@iuserid";
            dbpParameter5.DbType = DbType.Int32;
            dbpParameter5.Value = iUserID;
            dbpParameter5.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);
            dbcCommand.Parameters.Add(dbpParameter5);

            dbcCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Sends tax ID, company name, address and acting user to spSaveProveedor. There is no
        /// output, so a duplicate or rejected provider surfaces only if the procedure raises an
        /// error, which arrives here as an exception.
        /// </summary>
        public void fnSaveProveedor(string sRUC, string sRazonSoc, string sDireccion, int iUserID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spSaveProveedor";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@vcruc";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = sRUC;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@vcrazon";
            dbpParameter2.DbType = DbType.String;
            dbpParameter2.Value = sRazonSoc;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@vcdireccion";
            dbpParameter3.DbType = DbType.String;
            dbpParameter3.Value = sDireccion;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@iuserid";
            dbpParameter4.DbType = DbType.Int32;
            dbpParameter4.Value = iUserID;
            dbpParameter4.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);

            dbcCommand.ExecuteNonQuery();
        }

        public void fnUpdateProveedor(int CodigoID, string sRUC, string sRazonSoc, string sDireccion, int iUserID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spSaveProveedor";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@vcruc";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = sRUC;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@vcrazon";
            dbpParameter2.DbType = DbType.String;
            dbpParameter2.Value = sRazonSoc;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@vcdireccion";
            dbpParameter3.DbType = DbType.String;
            dbpParameter3.Value = sDireccion;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@icodigoid";
            dbpParameter4.DbType = DbType.Int32;
            dbpParameter4.Value = CodigoID;
            dbpParameter4.Direction = ParameterDirection.Input;
            DbParameter dbpParameter5 = fcFactory.CreateParameter();
            dbpParameter5.ParameterName = "@iuserid";
            dbpParameter5.DbType = DbType.Int32;
            dbpParameter5.Value = iUserID;
            dbpParameter5.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);
            dbcCommand.Parameters.Add(dbpParameter5);

            dbcCommand.ExecuteNonQuery();
        }

        public void fnChangeCentroCostoActivo(int CodigoActivo, int NewCentroCosto, int iModifyUser)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spChangeCentroCostoActivo";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iCodigoActivo";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = CodigoActivo;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@iNewCodigoCentro";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = NewCentroCosto;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@iModifyBy";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Value = iModifyUser;
            dbpParameter3.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);

            dbcCommand.ExecuteNonQuery();
        }

        public void fnChangeResponsable(int CodigoActivo, int NewCodigoTrabajador, int iModifyUser)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spChangeResponsableDeActivo";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iCodigoActivo";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = CodigoActivo;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@iNewCodigoTra";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = NewCodigoTrabajador;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@iModifyBy";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Value = iModifyUser;
            dbpParameter3.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);

            dbcCommand.ExecuteNonQuery();
        }

        public int fnChangePassword(int CodigoUser, string sOldPassword, string sNewPassword)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spChangePassword";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iCodigo";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = CodigoUser;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@vcOldPassword";
            dbpParameter2.DbType = DbType.String;
            dbpParameter2.Value = sOldPassword;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@vcNewPassword";
            dbpParameter3.DbType = DbType.String;
            dbpParameter3.Value = sNewPassword;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@iRetorno";
            dbpParameter4.DbType = DbType.Int32;
            dbpParameter4.Direction = ParameterDirection.Output;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);

            dbcCommand.ExecuteNonQuery();

            // Convert.ToInt32 handles any numeric boxed type, but a NULL output still throws
            // InvalidCastException, so callers always get either an integer or an exception.
            return Convert.ToInt32(dbpParameter4.Value);
        }


        public void fnChangeCategoria(int CodigoActivo, int NewCodigoCategoria, int iModifyUser)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spChangeCategoriaDeActivo";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iCodigoActivo";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = CodigoActivo;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@iNewCodigoCategoria";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = NewCodigoCategoria;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@iModifyBy";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Value = iModifyUser;
            dbpParameter3.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);

            dbcCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Sends asset code, currency type, new cost and acting user to spChangeCostoDeActivo. The
        /// cost travels as a binary double (SQL float), so decimal amounts are approximated. For
        /// example, 1234.56 is sent as the nearest double rather than exactly.
        /// </summary>
        public void fnChangeCostoDeActivo(int CodigoActivo, int TipoMoneda, double dCosto, int iModifyUser)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spChangeCostoDeActivo";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iCodigoActivo";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = CodigoActivo;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@iTipoMoneda";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = TipoMoneda;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@iNewCosto";
            // The parameter is declared DbType.Double despite its i prefix, so the fractional part
            // of dCosto is kept. A cost of 99.5 arrives as 99.5, not 99.
            dbpParameter3.DbType = DbType.Double;
            dbpParameter3.Value = dCosto;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@iModifyBy";
            dbpParameter4.DbType = DbType.Int32;
            dbpParameter4.Value = iModifyUser;
            dbpParameter4.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);

            dbcCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns 0 when ExecuteNonQuery completes and 1 when it throws for any reason. Such
        /// reasons include a server error raised by the procedure, a closed connection, or an open
        /// reader. The exception is discarded and sLastError is not set, so a caller seeing 1
        /// cannot tell these causes apart.
        /// </summary>
        public int fnDeleteProveedor(int ProveedorID, int UserID)
        {
            int iReturn = 0;
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spDeleteProveedor";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@icodigoid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = ProveedorID;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@iuserid";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = UserID;
            dbpParameter2.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);

            // Only the execution is guarded. Building the command and its parameters happens
            // before the try, so a null factory still throws to the caller instead of producing 1.
            try
            {
                dbcCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
                iReturn = 1;
            }

            return iReturn;
        }

        public int fnSaveActivoFijo(string vcdescripcion, DateTime dtfcompra, double costocompra,
            int itipomoneda, int iprocedencia, double fcantidad, int itipounidad,
            int isituacion, int icondicion, string vcetiqueta, DateTime dtfuso, DateTime dtfbaja,
            double dtipocambio,Byte[] Image,
            string vcmarca, string vcmodelo, string vcserial, int icolor, int iancho, int ialto, int ilargo,
            DateTime dtfgarantia, string vcobservaciones, DateTime dtprestamoinicio, DateTime dtprestamofinal,
            int activopadreid, DateTime dtfventa, double fvalorventa, int itipomonedaventa, string vcventacomentario,
            int cuentaid, int trabajadorid, int centrocostoid, int proveedorid, int categoriaid, int icreatedby, int imodifyby,
            bool bfcompra, bool bfuso, bool bfbaja, bool bfgarantia, bool bprestamoinicio, bool bprestamofinal, bool bfventa,
            int idoccompratipo, string vcdoccompraserie, string vcdoccompranro,int PeriodoID,int iClonar,
            DateTime fingresoalmacen, string nroingresoalmacen, DateTime fsalidaalmacen,
            string nrosalidaalmacen, string encargadoalmacen, DateTime fordencompra, string nroordencompra,
            string encargadologistica, DateTime fcomprobantecaja, string nrocomprobantecaja,
            DateTime fvoucherregistrocaja, string nrovaucherregistrocaja,
            DateTime fvoucherregistrocompra, string nrovaucherregistrocompra,
            double CostoCompraOriginal, int locacionid, double recuperacionvalor,
            int recuperacionmoneda, double recuperacioncambio, int tipodepreciacion)
        {
            // One command carries all 71 parameters in a single round trip, so the procedure sees
            // the whole record at once. Whatever it writes happens within that one call.
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spSaveActivoFijo";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@vcdescripcion";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = vcdescripcion;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@dtfcompra";
            // DbType.DateTime maps to SQL datetime, which accepts a narrower range than .NET
            // DateTime. DateTime.MinValue falls below that range, so passing it for any date
            // argument makes the provider throw before the call reaches the server.
            dbpParameter2.DbType = DbType.DateTime;
            dbpParameter2.Value = dtfcompra;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@costocompra";
            dbpParameter3.DbType = DbType.Double;
            dbpParameter3.Value = costocompra;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@itipomoneda";
            dbpParameter4.DbType = DbType.Int32;
            dbpParameter4.Value = itipomoneda;
            dbpParameter4.Direction = ParameterDirection.Input;
            DbParameter dbpParameter5 = fcFactory.CreateParameter();
            dbpParameter5.ParameterName = "@iprocedencia";
            dbpParameter5.DbType = DbType.Int32;
            dbpParameter5.Value = iprocedencia;
            dbpParameter5.Direction = ParameterDirection.Input;
            DbParameter dbpParameter6 = fcFactory.CreateParameter();
            dbpParameter6.ParameterName = "@fcantidad";
            dbpParameter6.DbType = DbType.Double;
            dbpParameter6.Value = fcantidad;
            dbpParameter6.Direction = ParameterDirection.Input;
            DbParameter dbpParameter7 = fcFactory.CreateParameter();
            dbpParameter7.ParameterName = "@itipounidad";
            dbpParameter7.DbType = DbType.Int32;
            dbpParameter7.Value = itipounidad;
            dbpParameter7.Direction = ParameterDirection.Input;
            DbParameter dbpParameter8 = fcFactory.CreateParameter();
            dbpParameter8.ParameterName = "@isituacion";
            dbpParameter8.DbType = DbType.Int32;
            dbpParameter8.Value = isituacion;
            dbpParameter8.Direction = ParameterDirection.Input;
            DbParameter dbpParameter9 = fcFactory.CreateParameter();
            dbpParameter9.ParameterName = "@icondicion";
            dbpParameter9.DbType = DbType.Int32;
            dbpParameter9.Value = icondicion;
            dbpParameter9.Direction = ParameterDirection.Input;
            DbParameter dbpParameter10 = fcFactory.CreateParameter();
            dbpParameter10.ParameterName = "@vcetiqueta";
            dbpParameter10.DbType = DbType.String;
            dbpParameter10.Value = vcetiqueta;
            dbpParameter10.Direction = ParameterDirection.Input;
            DbParameter dbpParameter11 = fcFactory.CreateParameter();
            dbpParameter11.ParameterName = "@dtfuso";
            dbpParameter11.DbType = DbType.DateTime;
            dbpParameter11.Value = dtfuso;
            dbpParameter11.Direction = ParameterDirection.Input;
            DbParameter dbpParameter12 = fcFactory.CreateParameter();
            dbpParameter12.ParameterName = "@dtfbaja";
            dbpParameter12.DbType = DbType.DateTime;
            dbpParameter12.Value = dtfbaja;
            dbpParameter12.Direction = ParameterDirection.Input;
            DbParameter dbpParameter13 = fcFactory.CreateParameter();
            dbpParameter13.ParameterName = "@codbarra";
            // The value of dtipocambio is sent under the name @codbarra as a double. The name here
            // must stay what spSaveActivoFijo declares, whatever the C# argument is called.
            dbpParameter13.DbType = DbType.Double;
            dbpParameter13.Value = dtipocambio;
            dbpParameter13.Direction = ParameterDirection.Input;
            DbParameter dbpParameter14 = fcFactory.CreateParameter();
            dbpParameter14.ParameterName = "@imagen";
            dbpParameter14.DbType = DbType.Binary;
            // The image bytes go as varbinary. A null array counts as a parameter not supplied, so
            // an asset without a picture needs a byte array or a procedure default for @imagen.
            dbpParameter14.Value = Image;
            dbpParameter14.Direction = ParameterDirection.Input;
            DbParameter dbpParameter15 = fcFactory.CreateParameter();
            dbpParameter15.ParameterName = "@vcmarca";
            dbpParameter15.DbType = DbType.String;
            dbpParameter15.Value = vcmarca;
            dbpParameter15.Direction = ParameterDirection.Input;
            DbParameter dbpParameter16 = fcFactory.CreateParameter();
            dbpParameter16.ParameterName = "@vcmodelo";
            dbpParameter16.DbType = DbType.String;
            dbpParameter16.Value = vcmodelo;
            dbpParameter16.Direction = ParameterDirection.Input;
            DbParameter dbpParameter17 = fcFactory.CreateParameter();
            dbpParameter17.ParameterName = "@vcserial";
            dbpParameter17.DbType = DbType.String;
            dbpParameter17.Value = vcserial;
            dbpParameter17.Direction = ParameterDirection.Input;
            DbParameter dbpParameter18 = fcFactory.CreateParameter();
            dbpParameter18.ParameterName = "@icolor";
            dbpParameter18.DbType = DbType.Int32;
            dbpParameter18.Value = icolor;
            dbpParameter18.Direction = ParameterDirection.Input;
            DbParameter dbpParameter19 = fcFactory.CreateParameter();
            dbpParameter19.ParameterName = "@iancho";
            dbpParameter19.DbType = DbType.Int32;
            dbpParameter19.Value = iancho;
            dbpParameter19.Direction = ParameterDirection.Input;
            DbParameter dbpParameter20 = fcFactory.CreateParameter();
            dbpParameter20.ParameterName = "@ialto";
            dbpParameter20.DbType = DbType.Int32;
            dbpParameter20.Value = ialto;
            dbpParameter20.Direction = ParameterDirection.Input;
            DbParameter dbpParameter21 = fcFactory.CreateParameter();
            dbpParameter21.ParameterName = "@ilargo";
            dbpParameter21.DbType = DbType.Int32;
            dbpParameter21.Value = ilargo;
            dbpParameter21.Direction = ParameterDirection.Input;
            DbParameter dbpParameter22 = fcFactory.CreateParameter();
            dbpParameter22.ParameterName = "@dtfgarantia";
            dbpParameter22.DbType = DbType.DateTime;
            dbpParameter22.Value = dtfgarantia;
            dbpParameter22.Direction = ParameterDirection.Input;
            DbParameter dbpParameter23 = fcFactory.CreateParameter();
            dbpParameter23.ParameterName = "@vcobservaciones";
            dbpParameter23.DbType = DbType.String;
            dbpParameter23.Value = vcobservaciones;
            dbpParameter23.Direction = ParameterDirection.Input;
            DbParameter dbpParameter24 = fcFactory.CreateParameter();
            dbpParameter24.ParameterName = "@dtprestamoinicio";
            dbpParameter24.DbType = DbType.DateTime;
            dbpParameter24.Value = dtprestamoinicio;
            dbpParameter24.Direction = ParameterDirection.Input;
            DbParameter dbpParameter25 = fcFactory.CreateParameter();
            dbpParameter25.ParameterName = "@dtprestamofinal";
            dbpParameter25.DbType = DbType.DateTime;
            dbpParameter25.Value = dtprestamofinal;
            dbpParameter25.Direction = ParameterDirection.Input;
            DbParameter dbpParameter26 = fcFactory.CreateParameter();
            dbpParameter26.ParameterName = "@activopadreid";
            dbpParameter26.DbType = DbType.Int32;
            dbpParameter26.Value = activopadreid;
            dbpParameter26.Direction = ParameterDirection.Input;
            DbParameter dbpParameter27 = fcFactory.CreateParameter();
            dbpParameter27.ParameterName = "@dtfventa";
            dbpParameter27.DbType = DbType.DateTime;
            dbpParameter27.Value = dtfventa;
            dbpParameter27.Direction = ParameterDirection.Input;
            DbParameter dbpParameter28 = fcFactory.CreateParameter();
            dbpParameter28.ParameterName = "@fvalorventa";
            dbpParameter28.DbType = DbType.Double;
            dbpParameter28.Value = fvalorventa;
            dbpParameter28.Direction = ParameterDirection.Input;
            DbParameter dbpParameter29 = fcFactory.CreateParameter();
            dbpParameter29.ParameterName = "@itipomonedaventa";
            dbpParameter29.DbType = DbType.Int32;
            dbpParameter29.Value = itipomonedaventa;
            dbpParameter29.Direction = ParameterDirection.Input;
            DbParameter dbpParameter30 = fcFactory.CreateParameter();
            dbpParameter30.ParameterName = "@vcventacomentario";
            dbpParameter30.DbType = DbType.String;
            dbpParameter30.Value = vcventacomentario;
            dbpParameter30.Direction = ParameterDirection.Input;
            DbParameter dbpParameter31 = fcFactory.CreateParameter();
            dbpParameter31.ParameterName = "@cuentaid";
            dbpParameter31.DbType = DbType.Int32;
            dbpParameter31.Value = cuentaid;
            dbpParameter31.Direction = ParameterDirection.Input;
            DbParameter dbpParameter32 = fcFactory.CreateParameter();
            dbpParameter32.ParameterName = "@trabajadorid";
            dbpParameter32.DbType = DbType.Int32;
            dbpParameter32.Value = trabajadorid;
            dbpParameter32.Direction = ParameterDirection.Input;
            DbParameter dbpParameter33 = fcFactory.CreateParameter();
            dbpParameter33.ParameterName = "@centrocostoid";
            dbpParameter33.DbType = DbType.Int32;
            dbpParameter33.Value = centrocostoid;
            dbpParameter33.Direction = ParameterDirection.Input;
            DbParameter dbpParameter34 = fcFactory.CreateParameter();
            dbpParameter34.ParameterName = "@proveedorid";
            dbpParameter34.DbType = DbType.Int32;
            dbpParameter34.Value = proveedorid;
            dbpParameter34.Direction = ParameterDirection.Input;
            DbParameter dbpParameter35 = fcFactory.CreateParameter();
            dbpParameter35.ParameterName = "@categoriaid";
            dbpParameter35.DbType = DbType.Int32;
            dbpParameter35.Value = categoriaid;
            dbpParameter35.Direction = ParameterDirection.Input;
            DbParameter dbpParameter36 = fcFactory.CreateParameter();
            dbpParameter36.ParameterName = "@icreatedby";
            dbpParameter36.DbType = DbType.Int32;
            dbpParameter36.Value = icreatedby;
            dbpParameter36.Direction = ParameterDirection.Input;
            DbParameter dbpParameter37 = fcFactory.CreateParameter();
            dbpParameter37.ParameterName = "@imodifyby";
            dbpParameter37.DbType = DbType.Int32;
            dbpParameter37.Value = imodifyby;
            dbpParameter37.Direction = ParameterDirection.Input;
            DbParameter dbpParameter38 = fcFactory.CreateParameter();
            // Seven boolean flags are sent as SQL bit next to the dates. Every date is sent
            // whatever its flag says, so a date whose flag is false must still lie inside the
            // datetime range described above.
            dbpParameter38.ParameterName = "@bfcompra";
            dbpParameter38.DbType = DbType.Boolean;
            dbpParameter38.Value = bfcompra;
            dbpParameter38.Direction = ParameterDirection.Input;
            DbParameter dbpParameter39 = fcFactory.CreateParameter();
            dbpParameter39.ParameterName = "@bfuso";
            dbpParameter39.DbType = DbType.Boolean;
            dbpParameter39.Value = bfuso;
            dbpParameter39.Direction = ParameterDirection.Input;
            DbParameter dbpParameter40 = fcFactory.CreateParameter();
            dbpParameter40.ParameterName = "@bfbaja";
            dbpParameter40.DbType = DbType.Boolean;
            dbpParameter40.Value = bfbaja;
            dbpParameter40.Direction = ParameterDirection.Input;
            DbParameter dbpParameter41 = fcFactory.CreateParameter();
            dbpParameter41.ParameterName = "@bfgarantia";
            dbpParameter41.DbType = DbType.Boolean;
            dbpParameter41.Value = bfgarantia;
            dbpParameter41.Direction = ParameterDirection.Input;
            DbParameter dbpParameter42 = fcFactory.CreateParameter();
            dbpParameter42.ParameterName = "@bprestamoinicio";
            dbpParameter42.DbType = DbType.Boolean;
            dbpParameter42.Value = bprestamoinicio;
            dbpParameter42.Direction = ParameterDirection.Input;
            DbParameter dbpParameter43 = fcFactory.CreateParameter();
            dbpParameter43.ParameterName = "@bprestamofinal";
            dbpParameter43.DbType = DbType.Boolean;
            dbpParameter43.Value = bprestamofinal;
            dbpParameter43.Direction = ParameterDirection.Input;
            DbParameter dbpParameter44 = fcFactory.CreateParameter();
            dbpParameter44.ParameterName = "@bfventa";
            dbpParameter44.DbType = DbType.Boolean;
            dbpParameter44.Value = bfventa;
            dbpParameter44.Direction = ParameterDirection.Input;
            DbParameter dbpParameter45 = fcFactory.CreateParameter();
            dbpParameter45.ParameterName = "@idoccompratipo";
            dbpParameter45.DbType = DbType.Int32;
            dbpParameter45.Value = idoccompratipo;
            dbpParameter45.Direction = ParameterDirection.Input;
            DbParameter dbpParameter46 = fcFactory.CreateParameter();
            dbpParameter46.ParameterName = "@vcdoccompraserie";
            dbpParameter46.DbType = DbType.String;
            dbpParameter46.Value = vcdoccompraserie;
            dbpParameter46.Direction = ParameterDirection.Input;
            DbParameter dbpParameter47 = fcFactory.CreateParameter();
            dbpParameter47.ParameterName = "@vcdoccompranro";
            dbpParameter47.DbType = DbType.String;
            dbpParameter47.Value = vcdoccompranro;
            dbpParameter47.Direction = ParameterDirection.Input;
            DbParameter dbpParameter48 = fcFactory.CreateParameter();
            dbpParameter48.ParameterName = "@iperiodoid";
            dbpParameter48.DbType = DbType.Int32;
            dbpParameter48.Value = PeriodoID;
            dbpParameter48.Direction = ParameterDirection.Input;
            DbParameter dbpParameter49 = fcFactory.CreateParameter();
            // @iclonar exists only in the save call; fnUpdateActivoFijo has no counterpart for it.
            // How the procedure uses the integer is decided on the server.
            dbpParameter49.ParameterName = "@iclonar";
            dbpParameter49.DbType = DbType.Int32;
            dbpParameter49.Value = iClonar;
            dbpParameter49.Direction = ParameterDirection.Input;
            DbParameter dbpParameter50 = fcFactory.CreateParameter();
            dbpParameter50.ParameterName = "@fingresoalmacen";
            dbpParameter50.DbType = DbType.DateTime;
            dbpParameter50.Value = fingresoalmacen;
            dbpParameter50.Direction = ParameterDirection.Input;
            DbParameter dbpParameter51 = fcFactory.CreateParameter();
            dbpParameter51.ParameterName = "@nroingresoalmacen";
            dbpParameter51.DbType = DbType.String;
            dbpParameter51.Value = nroingresoalmacen;
            dbpParameter51.Direction = ParameterDirection.Input;
            DbParameter dbpParameter52 = fcFactory.CreateParameter();
            dbpParameter52.ParameterName = "@fsalidaalmacen";
            dbpParameter52.DbType = DbType.DateTime;
            dbpParameter52.Value = fsalidaalmacen;
            dbpParameter52.Direction = ParameterDirection.Input;
            DbParameter dbpParameter53 = fcFactory.CreateParameter();
            dbpParameter53.ParameterName = "@nrosalidaalmacen";
            dbpParameter53.DbType = DbType.String;
            dbpParameter53.Value = nrosalidaalmacen;
            dbpParameter53.Direction = ParameterDirection.Input;
            DbParameter dbpParameter54 = fcFactory.CreateParameter();
            dbpParameter54.ParameterName = "@encargadoalmacen";
            dbpParameter54.DbType = DbType.String;
            dbpParameter54.Value = encargadoalmacen;
            dbpParameter54.Direction = ParameterDirection.Input;
            DbParameter dbpParameter55 = fcFactory.CreateParameter();
            dbpParameter55.ParameterName = "@fordencompra";
            dbpParameter55.DbType = DbType.DateTime;
            dbpParameter55.Value = fordencompra;
            dbpParameter55.Direction = ParameterDirection.Input;
            DbParameter dbpParameter56 = fcFactory.CreateParameter();
            dbpParameter56.ParameterName = "@nroordencompra";
            dbpParameter56.DbType = DbType.String;
            dbpParameter56.Value = nroordencompra;
            dbpParameter56.Direction = ParameterDirection.Input;
            DbParameter dbpParameter57 = fcFactory.CreateParameter();
            dbpParameter57.ParameterName = "@encargadologistica";
            dbpParameter57.DbType = DbType.String;
            dbpParameter57.Value = encargadologistica;
            dbpParameter57.Direction = ParameterDirection.Input;
            DbParameter dbpParameter58 = fcFactory.CreateParameter();
            dbpParameter58.ParameterName = "@fcomprobantecaja";
            dbpParameter58.DbType = DbType.DateTime;
            dbpParameter58.Value = fcomprobantecaja;
            dbpParameter58.Direction = ParameterDirection.Input;
            DbParameter dbpParameter59 = fcFactory.CreateParameter();
            dbpParameter59.ParameterName = "@nrocomprobantecaja";
            dbpParameter59.DbType = DbType.String;
            dbpParameter59.Value = nrocomprobantecaja;
            dbpParameter59.Direction = ParameterDirection.Input;
            DbParameter dbpParameter60 = fcFactory.CreateParameter();
            dbpParameter60.ParameterName = "@fvoucherregistrocaja";
            dbpParameter60.DbType = DbType.DateTime;
            dbpParameter60.Value = fvoucherregistrocaja;
            dbpParameter60.Direction = ParameterDirection.Input;
            DbParameter dbpParameter61 = fcFactory.CreateParameter();
            dbpParameter61.ParameterName = "@nrovaucherregistrocaja";
            dbpParameter61.DbType = DbType.String;
            dbpParameter61.Value = nrovaucherregistrocaja;
            dbpParameter61.Direction = ParameterDirection.Input;
            DbParameter dbpParameter62 = fcFactory.CreateParameter();
            dbpParameter62.ParameterName = "@fvoucherregistrocompra";
            dbpParameter62.DbType = DbType.DateTime;
            dbpParameter62.Value = fvoucherregistrocompra;
            dbpParameter62.Direction = ParameterDirection.Input;
            DbParameter dbpParameter63 = fcFactory.CreateParameter();
            dbpParameter63.ParameterName = "@nrovaucherregistrocompra";
            dbpParameter63.DbType = DbType.String;
            dbpParameter63.Value = nrovaucherregistrocompra;
            dbpParameter63.Direction = ParameterDirection.Input;
            DbParameter dbpParameter64 = fcFactory.CreateParameter();
            // The original cost goes as @CostoCompraOriginal here, while the update method sends
            // its value as @costoactivooriginal. Each name has to match its own procedure.
            dbpParameter64.ParameterName = "@CostoCompraOriginal";
            dbpParameter64.DbType = DbType.Double;
            dbpParameter64.Value = CostoCompraOriginal;
            dbpParameter64.Direction = ParameterDirection.Input;

            DbParameter dbpParameter65 = fcFactory.CreateParameter();
            dbpParameter65.ParameterName = "@locacionid";
            dbpParameter65.DbType = DbType.Int32;
            dbpParameter65.Value = locacionid;
            dbpParameter65.Direction = ParameterDirection.Input;
            DbParameter dbpParameter66 = fcFactory.CreateParameter();
            dbpParameter66.ParameterName = "@recuperacionvalor";
            dbpParameter66.DbType = DbType.Double;
            dbpParameter66.Value = recuperacionvalor;
            dbpParameter66.Direction = ParameterDirection.Input;
            DbParameter dbpParameter67 = fcFactory.CreateParameter();
            dbpParameter67.ParameterName = "@recuperacionmoneda";
            dbpParameter67.DbType = DbType.Int32;
            dbpParameter67.Value = recuperacionmoneda;
            dbpParameter67.Direction = ParameterDirection.Input;
            DbParameter dbpParameter68 = fcFactory.CreateParameter();
            dbpParameter68.ParameterName = "@recuperacioncambio";
            dbpParameter68.DbType = DbType.Double;
            dbpParameter68.Value = recuperacioncambio;
            dbpParameter68.Direction = ParameterDirection.Input;
            DbParameter dbpParameter69 = fcFactory.CreateParameter();
            dbpParameter69.ParameterName = "@tipodepreciacion";
            dbpParameter69.DbType = DbType.Int32;
            dbpParameter69.Value = tipodepreciacion;
            dbpParameter69.Direction = ParameterDirection.Input;
            // @iRetorno is the output whose value this method returns. It is declared without Size
            // because an Int32 output has a fixed width.
            DbParameter dbpParameter70 = fcFactory.CreateParameter();
            dbpParameter70.ParameterName = "@iRetorno";
            dbpParameter70.DbType = DbType.Int32;
            dbpParameter70.Direction = ParameterDirection.Output;
            DbParameter dbpParameter71 = fcFactory.CreateParameter();
            dbpParameter71.ParameterName = "@iMensaje";
            dbpParameter71.DbType = DbType.Int32;
            dbpParameter71.Direction = ParameterDirection.Output;

            //Agregando Variables

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);
            dbcCommand.Parameters.Add(dbpParameter5);
            dbcCommand.Parameters.Add(dbpParameter6);
            dbcCommand.Parameters.Add(dbpParameter7);
            dbcCommand.Parameters.Add(dbpParameter8);
            dbcCommand.Parameters.Add(dbpParameter9);
            dbcCommand.Parameters.Add(dbpParameter10);
            dbcCommand.Parameters.Add(dbpParameter11);
            dbcCommand.Parameters.Add(dbpParameter12);
            dbcCommand.Parameters.Add(dbpParameter13);
            dbcCommand.Parameters.Add(dbpParameter14);
            dbcCommand.Parameters.Add(dbpParameter15);
            dbcCommand.Parameters.Add(dbpParameter16);
            dbcCommand.Parameters.Add(dbpParameter17);
            dbcCommand.Parameters.Add(dbpParameter18);
            dbcCommand.Parameters.Add(dbpParameter19);
            dbcCommand.Parameters.Add(dbpParameter20);
            dbcCommand.Parameters.Add(dbpParameter21);
            dbcCommand.Parameters.Add(dbpParameter22);
            dbcCommand.Parameters.Add(dbpParameter23);
            dbcCommand.Parameters.Add(dbpParameter24);
            dbcCommand.Parameters.Add(dbpParameter25);
            dbcCommand.Parameters.Add(dbpParameter26);
            dbcCommand.Parameters.Add(dbpParameter27);
            dbcCommand.Parameters.Add(dbpParameter28);
            dbcCommand.Parameters.Add(dbpParameter29);
            dbcCommand.Parameters.Add(dbpParameter30);
            dbcCommand.Parameters.Add(dbpParameter31);
            dbcCommand.Parameters.Add(dbpParameter32);
            dbcCommand.Parameters.Add(dbpParameter33);
            dbcCommand.Parameters.Add(dbpParameter34);
            dbcCommand.Parameters.Add(dbpParameter35);
            dbcCommand.Parameters.Add(dbpParameter36);
            dbcCommand.Parameters.Add(dbpParameter37);
            dbcCommand.Parameters.Add(dbpParameter38);
            dbcCommand.Parameters.Add(dbpParameter39);
            dbcCommand.Parameters.Add(dbpParameter40);
            dbcCommand.Parameters.Add(dbpParameter41);
            dbcCommand.Parameters.Add(dbpParameter42);
            dbcCommand.Parameters.Add(dbpParameter43);
            dbcCommand.Parameters.Add(dbpParameter44);
            dbcCommand.Parameters.Add(dbpParameter45);
            dbcCommand.Parameters.Add(dbpParameter46);
            dbcCommand.Parameters.Add(dbpParameter47);
            dbcCommand.Parameters.Add(dbpParameter48);
            dbcCommand.Parameters.Add(dbpParameter49);
            dbcCommand.Parameters.Add(dbpParameter50);
            dbcCommand.Parameters.Add(dbpParameter51);
            dbcCommand.Parameters.Add(dbpParameter52);
            dbcCommand.Parameters.Add(dbpParameter53);
            dbcCommand.Parameters.Add(dbpParameter54);
            dbcCommand.Parameters.Add(dbpParameter55);
            dbcCommand.Parameters.Add(dbpParameter56);
            dbcCommand.Parameters.Add(dbpParameter57);
            dbcCommand.Parameters.Add(dbpParameter58);
            dbcCommand.Parameters.Add(dbpParameter59);
            dbcCommand.Parameters.Add(dbpParameter60);
            dbcCommand.Parameters.Add(dbpParameter61);
            dbcCommand.Parameters.Add(dbpParameter62);
            dbcCommand.Parameters.Add(dbpParameter63);
            dbcCommand.Parameters.Add(dbpParameter64);

            dbcCommand.Parameters.Add(dbpParameter65);
            dbcCommand.Parameters.Add(dbpParameter66);
            dbcCommand.Parameters.Add(dbpParameter67);
            dbcCommand.Parameters.Add(dbpParameter68);
            dbcCommand.Parameters.Add(dbpParameter69);

            // @iMensaje is added before @iRetorno. That is harmless because SqlClient binds stored
            // procedure parameters by name, not by position.
            dbcCommand.Parameters.Add(dbpParameter71);
            dbcCommand.Parameters.Add(dbpParameter70);

            dbcCommand.ExecuteNonQuery();

            // Convert.ToInt32 turns the boxed output into the return value. A NULL @iRetorno
            // throws InvalidCastException instead of returning a number.
            return Convert.ToInt32(dbpParameter70.Value);
        }

        public int fnDeleteCentroCostos(int CentroID, int iCurrentUser)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spDeleteCentroCosto";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@icentroid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = CentroID;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@iCurrentUser";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = iCurrentUser;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@iRetorno";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Direction = ParameterDirection.Output;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);

            dbcCommand.ExecuteNonQuery();

            // The returned number comes only from the procedure. Any value that signals "still in
            // use" or similar is defined in spDeleteCentroCosto.
            return Convert.ToInt32(dbpParameter3.Value);
        }


        /// <summary>
        /// Same shape as fnDeleteCentroCostos but calls spDeleteLocacion, and it also lets
        /// exceptions reach the caller.
        /// </summary>
        public int fnDeleteLocacion(int LocacionID, int iCurrentUser)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spDeleteLocacion";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            // The location ID travels under the name @icentroid because that is what
            // spDeleteLocacion is called with. Renaming it here alone would break the call.
            dbpParameter1.ParameterName = "@icentroid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = LocacionID;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@iCurrentUser";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = iCurrentUser;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@iRetorno";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Direction = ParameterDirection.Output;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);

            dbcCommand.ExecuteNonQuery();

            return Convert.ToInt32(dbpParameter3.Value);
        }

        /// <summary>
        /// Takes only the asset ID, with no acting user, and maps the outcome to 0 on success or 1
        /// on any exception. The exception itself is discarded.
        /// </summary>
        public int fnDeleteActivoFijo(int ActivoID)
        {
            int iReturn = 0;
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spDeleteActivoFijo";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iactivoid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = ActivoID;
            dbpParameter1.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);

            // Guarding only ExecuteNonQuery means parameter building is outside the try. The
            // caught case covers server errors and connection-state errors alike.
            try
            {
                dbcCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
                iReturn = 1;
            }

            return iReturn;
        }

        /// <summary>
        /// Deletes a category through spDeleteCategoria with the acting user. It returns 0 when the
        /// call completes and 1 when it throws; no output parameter is read.
        /// </summary>
        public int fnDeleteCategoria(int CategoriaID, int UserID)
        {
            int iReturn = 0;
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spDeleteCategoria";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@icategoriaid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = CategoriaID;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@iuserid";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = UserID;
            dbpParameter2.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);

            try
            {
                dbcCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
                iReturn = 1;
            }

            return iReturn;
        }

        /// <summary>
        /// Deletes through spDeleteEmpleado with only the employee ID. It returns 1 on any
        /// exception and 0 otherwise, in the same pattern as fnDeleteProveedor.
        /// </summary>
        public int fnDeleteTrabajador(int EmpleadoID)
        {
            int iReturn = 0;
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spDeleteEmpleado";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iempleadoid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = EmpleadoID;
            dbpParameter1.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);

            try
            {
                dbcCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
                iReturn = 1;
            }

            return iReturn;
        }

        /// <summary>
        /// Sends the asset ID and acting user to spRestoreActivoFijo. Exceptions are not caught, so
        /// a failure reaches the caller as an exception rather than as a return code.
        /// </summary>
        public int fnRestoreActivoFijo(int ActivoID, int iCurrentUser)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spRestoreActivoFijo";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iactivoid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = ActivoID;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@iCurrentUser";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = iCurrentUser;
            dbpParameter2.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);

            dbcCommand.ExecuteNonQuery();

            // The return value is the constant 0; a completed call and its outcome on the server
            // are indistinguishable from the return alone.
            return 0;
        }

        /// <summary>
        /// Calls spVaciarEliminados for a whole period and the acting user. It returns 1 if
        /// execution throws and 0 otherwise, so the number of rows affected is not reported.
        /// </summary>
        public int fnVaciarEliminados(int PeriodoID, int iCurrentUser)
        {
            int iReturn = 0;
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spVaciarEliminados";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@periodoid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = PeriodoID;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@iCurrentUser";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = iCurrentUser;
            dbpParameter2.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);

            try
            {
                dbcCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
                iReturn = 1;
            }

            return iReturn;
        }

        public void fnUpdateDatosCentroCosto(string sDescripcion, int CentroID, int iModifyUser)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spUpdateCentroCosto";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@vcDescripcion";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = sDescripcion;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@iCodigoCentro";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = CentroID;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@iModifyBy";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Value = iModifyUser;
            dbpParameter3.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);

            dbcCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Updates a location's description through spUpdateLocalizacion, with the same three
        /// inputs as fnUpdateDatosCentroCosto.
        /// </summary>
        public void fnUpdateDatosLocalizacion(string sDescripcion, int LocalizacionID, int iModifyUser)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spUpdateLocalizacion";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@vcDescripcion";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = sDescripcion;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            // The location ID is sent under @iCodigoCentro, the name spUpdateLocalizacion
            // declares. The C# argument name does not affect binding.
            dbpParameter2.ParameterName = "@iCodigoCentro";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = LocalizacionID;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@iModifyBy";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Value = iModifyUser;
            dbpParameter3.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);

            dbcCommand.ExecuteNonQuery();
        }
        
        public void fnUpdateCategoria(string sNombre, string sDescripcion, int CategoriaID, int CurrentUser)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spUpdateCategoria";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@vcNombre";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = sNombre;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@vcDescripcion";
            dbpParameter2.DbType = DbType.String;
            dbpParameter2.Value = sDescripcion;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@icategoriaid";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Value = CategoriaID;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@CurrentUser";
            dbpParameter4.DbType = DbType.Int32;
            dbpParameter4.Value = CurrentUser;
            dbpParameter4.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);

            dbcCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Sends name, one combined surname string, national ID text, employee ID and acting user
        /// to spUpdateEmpleado. fnSaveTrabajador sends the two surnames separately, so callers have
        /// to shape the data to each method's signature.
        /// </summary>
        public void fnUpdateEmpleado(string sNombre, string sApellidos, string sDni, int EmpleadoID, int iCurrentUser)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spUpdateEmpleado";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@vcNombre";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = sNombre;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@vcApellido";
            dbpParameter2.DbType = DbType.String;
            dbpParameter2.Value = sApellidos;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@vcDni";
            dbpParameter3.DbType = DbType.String;
            dbpParameter3.Value = sDni;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@iEmpleadoID";
            dbpParameter4.DbType = DbType.Int32;
            dbpParameter4.Value = EmpleadoID;
            dbpParameter4.Direction = ParameterDirection.Input;
            DbParameter dbpParameter5 = fcFactory.CreateParameter();
            dbpParameter5.ParameterName = "@CurrentUser";
            dbpParameter5.DbType = DbType.Int32;
            dbpParameter5.Value = iCurrentUser;
            dbpParameter5.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);
            dbcCommand.Parameters.Add(dbpParameter5);

            dbcCommand.ExecuteNonQuery();
        }

        public int fnUpdateActivoFijo(int ActivoID,string vcdescripcion, DateTime dtfcompra, double costocompra,
            int itipomoneda, int iprocedencia, double fcantidad, int itipounidad,
            int isituacion, int icondicion, string vcetiqueta, DateTime dtfuso, DateTime dtfbaja,
            double dtipocambio, Byte[] Image, string vcmarca, string vcmodelo, string vcserial, int icolor, int iancho, int ialto, int ilargo,
            DateTime dtfgarantia, string vcobservaciones, DateTime dtprestamoinicio, DateTime dtprestamofinal,
            int activopadreid, DateTime dtfventa, double fvalorventa, int itipomonedaventa, string vcventacomentario,
            int cuentaid, int trabajadorid, int centrocostoid, int proveedorid, int categoriaid, int icreatedby, int imodifyby,
            bool bfcompra, bool bfuso, bool bfbaja, bool bfgarantia, bool bprestamoinicio, bool bprestamofinal, bool bfventa,
            int idoccompratipo, string vcdoccompraserie, string vcdoccompranro,int PeriodoID,
            DateTime fingresoalmacen, string nroingresoalmacen, DateTime fsalidaalmacen,
            string nrosalidaalmacen, string encargadoalmacen, DateTime fordencompra, string nroordencompra,
            string encargadologistica, DateTime fcomprobantecaja, string nrocomprobantecaja,
            DateTime fvoucherregistrocaja, string nrovaucherregistrocaja,
            DateTime fvoucherregistrocompra, string nrovaucherregistrocompra,
            double dCostoCompraOriginal, int locacionid, double recuperacionvalor, 
            int recuperacionmoneda, double recuperacioncambio, int tipodepreciacion)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spUpdateActivoFijo";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@vcdescripcion";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = vcdescripcion;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@dtfcompra";
            dbpParameter2.DbType = DbType.DateTime;
            dbpParameter2.Value = dtfcompra;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@costocompra";
            dbpParameter3.DbType = DbType.Double;
            dbpParameter3.Value = costocompra;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@itipomoneda";
            dbpParameter4.DbType = DbType.Int32;
            dbpParameter4.Value = itipomoneda;
            dbpParameter4.Direction = ParameterDirection.Input;
            DbParameter dbpParameter5 = fcFactory.CreateParameter();
            dbpParameter5.ParameterName = "@iprocedencia";
            dbpParameter5.DbType = DbType.Int32;
            dbpParameter5.Value = iprocedencia;
            dbpParameter5.Direction = ParameterDirection.Input;
            DbParameter dbpParameter6 = fcFactory.CreateParameter();
            dbpParameter6.ParameterName = "@fcantidad";
            dbpParameter6.DbType = DbType.Double;
            dbpParameter6.Value = fcantidad;
            dbpParameter6.Direction = ParameterDirection.Input;
            DbParameter dbpParameter7 = fcFactory.CreateParameter();
            dbpParameter7.ParameterName = "@itipounidad";
            dbpParameter7.DbType = DbType.Int32;
            dbpParameter7.Value = itipounidad;
            dbpParameter7.Direction = ParameterDirection.Input;
            DbParameter dbpParameter8 = fcFactory.CreateParameter();
            dbpParameter8.ParameterName = "@isituacion";
            dbpParameter8.DbType = DbType.Int32;
            dbpParameter8.Value = isituacion;
            dbpParameter8.Direction = ParameterDirection.Input;
            DbParameter dbpParameter9 = fcFactory.CreateParameter();
            dbpParameter9.ParameterName = "@icondicion";
            dbpParameter9.DbType = DbType.Int32;
            dbpParameter9.Value = icondicion;
            dbpParameter9.Direction = ParameterDirection.Input;
            DbParameter dbpParameter10 = fcFactory.CreateParameter();
            dbpParameter10.ParameterName = "@vcetiqueta";
            dbpParameter10.DbType = DbType.String;
            dbpParameter10.Value = vcetiqueta;
            dbpParameter10.Direction = ParameterDirection.Input;
            DbParameter dbpParameter11 = fcFactory.CreateParameter();
            dbpParameter11.ParameterName = "@dtfuso";
            dbpParameter11.DbType = DbType.DateTime;
            dbpParameter11.Value = dtfuso;
            dbpParameter11.Direction = ParameterDirection.Input;
            DbParameter dbpParameter12 = fcFactory.CreateParameter();
            dbpParameter12.ParameterName = "@dtfbaja";
            dbpParameter12.DbType = DbType.DateTime;
            dbpParameter12.Value = dtfbaja;
            dbpParameter12.Direction = ParameterDirection.Input;
            DbParameter dbpParameter13 = fcFactory.CreateParameter();
            dbpParameter13.ParameterName = "@codbarra";
            dbpParameter13.DbType = DbType.Double;
            dbpParameter13.Value = dtipocambio;
            dbpParameter13.Direction = ParameterDirection.Input;
            DbParameter dbpParameter14 = fcFactory.CreateParameter();
            dbpParameter14.ParameterName = "@imagen";
            dbpParameter14.DbType = DbType.Binary;
            dbpParameter14.Value = Image;
            dbpParameter14.Direction = ParameterDirection.Input;
            DbParameter dbpParameter15 = fcFactory.CreateParameter();
            dbpParameter15.ParameterName = "@vcmarca";
            dbpParameter15.DbType = DbType.String;
            dbpParameter15.Value = vcmarca;
            dbpParameter15.Direction = ParameterDirection.Input;
            DbParameter dbpParameter16 = fcFactory.CreateParameter();
            dbpParameter16.ParameterName = "@vcmodelo";
            dbpParameter16.DbType = DbType.String;
            dbpParameter16.Value = vcmodelo;
            dbpParameter16.Direction = ParameterDirection.Input;
            DbParameter dbpParameter17 = fcFactory.CreateParameter();
            dbpParameter17.ParameterName = "@vcserial";
            dbpParameter17.DbType = DbType.String;
            dbpParameter17.Value = vcserial;
            dbpParameter17.Direction = ParameterDirection.Input;
            DbParameter dbpParameter18 = fcFactory.CreateParameter();
            dbpParameter18.ParameterName = "@icolor";
            dbpParameter18.DbType = DbType.Int32;
            dbpParameter18.Value = icolor;
            dbpParameter18.Direction = ParameterDirection.Input;
            DbParameter dbpParameter19 = fcFactory.CreateParameter();
            dbpParameter19.ParameterName = "@iancho";
            dbpParameter19.DbType = DbType.Int32;
            dbpParameter19.Value = iancho;
            dbpParameter19.Direction = ParameterDirection.Input;
            DbParameter dbpParameter20 = fcFactory.CreateParameter();
            dbpParameter20.ParameterName = "@ialto";
            dbpParameter20.DbType = DbType.Int32;
            dbpParameter20.Value = ialto;
            dbpParameter20.Direction = ParameterDirection.Input;
            DbParameter dbpParameter21 = fcFactory.CreateParameter();
            dbpParameter21.ParameterName = "@ilargo";
            dbpParameter21.DbType = DbType.Int32;
            dbpParameter21.Value = ilargo;
            dbpParameter21.Direction = ParameterDirection.Input;
            DbParameter dbpParameter22 = fcFactory.CreateParameter();
            dbpParameter22.ParameterName = "@dtfgarantia";
            dbpParameter22.DbType = DbType.DateTime;
            dbpParameter22.Value = dtfgarantia;
            dbpParameter22.Direction = ParameterDirection.Input;
            DbParameter dbpParameter23 = fcFactory.CreateParameter();
            dbpParameter23.ParameterName = "@vcobservaciones";
            dbpParameter23.DbType = DbType.String;
            dbpParameter23.Value = vcobservaciones;
            dbpParameter23.Direction = ParameterDirection.Input;
            DbParameter dbpParameter24 = fcFactory.CreateParameter();
            dbpParameter24.ParameterName = "@dtprestamoinicio";
            dbpParameter24.DbType = DbType.DateTime;
            dbpParameter24.Value = dtprestamoinicio;
            dbpParameter24.Direction = ParameterDirection.Input;
            DbParameter dbpParameter25 = fcFactory.CreateParameter();
            dbpParameter25.ParameterName = "@dtprestamofinal";
            dbpParameter25.DbType = DbType.DateTime;
            dbpParameter25.Value = dtprestamofinal;
            dbpParameter25.Direction = ParameterDirection.Input;
            DbParameter dbpParameter26 = fcFactory.CreateParameter();
            dbpParameter26.ParameterName = "@activopadreid";
            dbpParameter26.DbType = DbType.Int32;
            dbpParameter26.Value = activopadreid;
            dbpParameter26.Direction = ParameterDirection.Input;
            DbParameter dbpParameter27 = fcFactory.CreateParameter();
            dbpParameter27.ParameterName = "@dtfventa";
            dbpParameter27.DbType = DbType.DateTime;
            dbpParameter27.Value = dtfventa;
            dbpParameter27.Direction = ParameterDirection.Input;
            DbParameter dbpParameter28 = fcFactory.CreateParameter();
            dbpParameter28.ParameterName = "@fvalorventa";
            dbpParameter28.DbType = DbType.Double;
            dbpParameter28.Value = fvalorventa;
            dbpParameter28.Direction = ParameterDirection.Input;
            DbParameter dbpParameter29 = fcFactory.CreateParameter();
            dbpParameter29.ParameterName = "@itipomonedaventa";
            dbpParameter29.DbType = DbType.Int32;
            dbpParameter29.Value = itipomonedaventa;
            dbpParameter29.Direction = ParameterDirection.Input;
            DbParameter dbpParameter30 = fcFactory.CreateParameter();
            dbpParameter30.ParameterName = "@vcventacomentario";
            dbpParameter30.DbType = DbType.String;
            dbpParameter30.Value = vcventacomentario;
            dbpParameter30.Direction = ParameterDirection.Input;
            DbParameter dbpParameter31 = fcFactory.CreateParameter();
            dbpParameter31.ParameterName = "@cuentaid";
            dbpParameter31.DbType = DbType.Int32;
            dbpParameter31.Value = cuentaid;
            dbpParameter31.Direction = ParameterDirection.Input;
            DbParameter dbpParameter32 = fcFactory.CreateParameter();
            dbpParameter32.ParameterName = "@trabajadorid";
            dbpParameter32.DbType = DbType.Int32;
            dbpParameter32.Value = trabajadorid;
            dbpParameter32.Direction = ParameterDirection.Input;
            DbParameter dbpParameter33 = fcFactory.CreateParameter();
            dbpParameter33.ParameterName = "@centrocostoid";
            dbpParameter33.DbType = DbType.Int32;
            dbpParameter33.Value = centrocostoid;
            dbpParameter33.Direction = ParameterDirection.Input;
            DbParameter dbpParameter34 = fcFactory.CreateParameter();
            dbpParameter34.ParameterName = "@proveedorid";
            dbpParameter34.DbType = DbType.Int32;
            dbpParameter34.Value = proveedorid;
            dbpParameter34.Direction = ParameterDirection.Input;
            DbParameter dbpParameter35 = fcFactory.CreateParameter();
            dbpParameter35.ParameterName = "@categoriaid";
            dbpParameter35.DbType = DbType.Int32;
            dbpParameter35.Value = categoriaid;
            dbpParameter35.Direction = ParameterDirection.Input;
            DbParameter dbpParameter36 = fcFactory.CreateParameter();
            dbpParameter36.ParameterName = "@icreatedby";
            dbpParameter36.DbType = DbType.Int32;
            dbpParameter36.Value = icreatedby;
            dbpParameter36.Direction = ParameterDirection.Input;
            DbParameter dbpParameter37 = fcFactory.CreateParameter();
            dbpParameter37.ParameterName = "@imodifyby";
            dbpParameter37.DbType = DbType.Int32;
            dbpParameter37.Value = imodifyby;
            dbpParameter37.Direction = ParameterDirection.Input;
            DbParameter dbpParameter38 = fcFactory.CreateParameter();
            dbpParameter38.ParameterName = "@bfcompra";
            dbpParameter38.DbType = DbType.Boolean;
            dbpParameter38.Value = bfcompra;
            dbpParameter38.Direction = ParameterDirection.Input;
            DbParameter dbpParameter39 = fcFactory.CreateParameter();
            dbpParameter39.ParameterName = "@bfuso";
            dbpParameter39.DbType = DbType.Boolean;
            dbpParameter39.Value = bfuso;
            dbpParameter39.Direction = ParameterDirection.Input;
            DbParameter dbpParameter40 = fcFactory.CreateParameter();
            dbpParameter40.ParameterName = "@bfbaja";
            dbpParameter40.DbType = DbType.Boolean;
            dbpParameter40.Value = bfbaja;
            dbpParameter40.Direction = ParameterDirection.Input;
            DbParameter dbpParameter41 = fcFactory.CreateParameter();
            dbpParameter41.ParameterName = "@bfgarantia";
            dbpParameter41.DbType = DbType.Boolean;
            dbpParameter41.Value = bfgarantia;
            dbpParameter41.Direction = ParameterDirection.Input;
            DbParameter dbpParameter42 = fcFactory.CreateParameter();
            dbpParameter42.ParameterName = "@bprestamoinicio";
            dbpParameter42.DbType = DbType.Boolean;
            dbpParameter42.Value = bprestamoinicio;
            dbpParameter42.Direction = ParameterDirection.Input;
            DbParameter dbpParameter43 = fcFactory.CreateParameter();
            dbpParameter43.ParameterName = "@bprestamofinal";
            dbpParameter43.DbType = DbType.Boolean;
            dbpParameter43.Value = bprestamofinal;
            dbpParameter43.Direction = ParameterDirection.Input;
            DbParameter dbpParameter44 = fcFactory.CreateParameter();
            dbpParameter44.ParameterName = "@bfventa";
            dbpParameter44.DbType = DbType.Boolean;
            dbpParameter44.Value = bfventa;
            dbpParameter44.Direction = ParameterDirection.Input;
            DbParameter dbpParameter45 = fcFactory.CreateParameter();
            dbpParameter45.ParameterName = "@idoccompratipo";
            dbpParameter45.DbType = DbType.Int32;
            dbpParameter45.Value = idoccompratipo;
            dbpParameter45.Direction = ParameterDirection.Input;
            DbParameter dbpParameter46 = fcFactory.CreateParameter();
            dbpParameter46.ParameterName = "@vcdoccompraserie";
            dbpParameter46.DbType = DbType.String;
            dbpParameter46.Value = vcdoccompraserie;
            dbpParameter46.Direction = ParameterDirection.Input;
            DbParameter dbpParameter47 = fcFactory.CreateParameter();
            dbpParameter47.ParameterName = "@vcdoccompranro";
            dbpParameter47.DbType = DbType.String;
            dbpParameter47.Value = vcdoccompranro;
            dbpParameter47.Direction = ParameterDirection.Input;
            DbParameter dbpParameter48 = fcFactory.CreateParameter();
            // This parameter tells spUpdateActivoFijo which asset to change. It replaces the
            // @iclonar slot that the save call uses at this position, while the period moves to
            // parameter 49.
            dbpParameter48.ParameterName = "@icodigoid";
            dbpParameter48.DbType = DbType.Int32;
            dbpParameter48.Value = ActivoID;
            dbpParameter48.Direction = ParameterDirection.Input;
            DbParameter dbpParameter49 = fcFactory.CreateParameter();
            dbpParameter49.ParameterName = "@iperiodoid";
            dbpParameter49.DbType = DbType.Int32;
            dbpParameter49.Value = PeriodoID;
            dbpParameter49.Direction = ParameterDirection.Input;
            DbParameter dbpParameter50 = fcFactory.CreateParameter();
            dbpParameter50.ParameterName = "@fingresoalmacen";
            dbpParameter50.DbType = DbType.DateTime;
            dbpParameter50.Value = fingresoalmacen;
            dbpParameter50.Direction = ParameterDirection.Input;
            DbParameter dbpParameter51 = fcFactory.CreateParameter();
            dbpParameter51.ParameterName = "@nroingresoalmacen";
            dbpParameter51.DbType = DbType.String;
            dbpParameter51.Value = nroingresoalmacen;
            dbpParameter51.Direction = ParameterDirection.Input;
            DbParameter dbpParameter52 = fcFactory.CreateParameter();
            dbpParameter52.ParameterName = "@fsalidaalmacen";
            dbpParameter52.DbType = DbType.DateTime;
            dbpParameter52.Value = fsalidaalmacen;
            dbpParameter52.Direction = ParameterDirection.Input;
            DbParameter dbpParameter53 = fcFactory.CreateParameter();
            dbpParameter53.ParameterName = "@nrosalidaalmacen";
            dbpParameter53.DbType = DbType.String;
            dbpParameter53.Value = nrosalidaalmacen;
            dbpParameter53.Direction = ParameterDirection.Input;
            DbParameter dbpParameter54 = fcFactory.CreateParameter();
            dbpParameter54.ParameterName = "@encargadoalmacen";
            dbpParameter54.DbType = DbType.String;
            dbpParameter54.Value = encargadoalmacen;
            dbpParameter54.Direction = ParameterDirection.Input;
            DbParameter dbpParameter55 = fcFactory.CreateParameter();
            dbpParameter55.ParameterName = "@fordencompra";
            dbpParameter55.DbType = DbType.DateTime;
            dbpParameter55.Value = fordencompra;
            dbpParameter55.Direction = ParameterDirection.Input;
            DbParameter dbpParameter56 = fcFactory.CreateParameter();
            dbpParameter56.ParameterName = "@nroordencompra";
            dbpParameter56.DbType = DbType.String;
            dbpParameter56.Value = nroordencompra;
            dbpParameter56.Direction = ParameterDirection.Input;
            DbParameter dbpParameter57 = fcFactory.CreateParameter();
            dbpParameter57.ParameterName = "@encargadologistica";
            dbpParameter57.DbType = DbType.String;
            dbpParameter57.Value = encargadologistica;
            dbpParameter57.Direction = ParameterDirection.Input;
            DbParameter dbpParameter58 = fcFactory.CreateParameter();
            dbpParameter58.ParameterName = "@fcomprobantecaja";
            dbpParameter58.DbType = DbType.DateTime;
            dbpParameter58.Value = fcomprobantecaja;
            dbpParameter58.Direction = ParameterDirection.Input;
            DbParameter dbpParameter59 = fcFactory.CreateParameter();
            dbpParameter59.ParameterName = "@nrocomprobantecaja";
            dbpParameter59.DbType = DbType.String;
            dbpParameter59.Value = nrocomprobantecaja;
            dbpParameter59.Direction = ParameterDirection.Input;
            DbParameter dbpParameter60 = fcFactory.CreateParameter();
            dbpParameter60.ParameterName = "@fvoucherregistrocaja";
            dbpParameter60.DbType = DbType.DateTime;
            dbpParameter60.Value = fvoucherregistrocaja;
            dbpParameter60.Direction = ParameterDirection.Input;
            DbParameter dbpParameter61 = fcFactory.CreateParameter();
            dbpParameter61.ParameterName = "@nrovaucherregistrocaja";
            dbpParameter61.DbType = DbType.String;
            dbpParameter61.Value = nrovaucherregistrocaja;
            dbpParameter61.Direction = ParameterDirection.Input;
            DbParameter dbpParameter62 = fcFactory.CreateParameter();
            dbpParameter62.ParameterName = "@fvoucherregistrocompra";
            dbpParameter62.DbType = DbType.DateTime;
            dbpParameter62.Value = fvoucherregistrocompra;
            dbpParameter62.Direction = ParameterDirection.Input;
            DbParameter dbpParameter63 = fcFactory.CreateParameter();
            dbpParameter63.ParameterName = "@nrovaucherregistrocompra";
            dbpParameter63.DbType = DbType.String;
            dbpParameter63.Value = nrovaucherregistrocompra;
            dbpParameter63.Direction = ParameterDirection.Input;

            DbParameter dbpParameter64 = fcFactory.CreateParameter();
            // The name differs from the save call's @CostoCompraOriginal. Each must stay as its
            // own procedure declares, or the server reports an unexpected parameter.
            dbpParameter64.ParameterName = "@costoactivooriginal";
            dbpParameter64.DbType = DbType.Double;
            dbpParameter64.Value = dCostoCompraOriginal;
            dbpParameter64.Direction = ParameterDirection.Input;
            DbParameter dbpParameter65 = fcFactory.CreateParameter();
            dbpParameter65.ParameterName = "@locacionid";
            dbpParameter65.DbType = DbType.Int32;
            dbpParameter65.Value = locacionid;
            dbpParameter65.Direction = ParameterDirection.Input;
            DbParameter dbpParameter66 = fcFactory.CreateParameter();
            dbpParameter66.ParameterName = "@recuperacionvalor";
            dbpParameter66.DbType = DbType.Double;
            dbpParameter66.Value = recuperacionvalor;
            dbpParameter66.Direction = ParameterDirection.Input;
            DbParameter dbpParameter67 = fcFactory.CreateParameter();
            dbpParameter67.ParameterName = "@recuperacionmoneda";
            dbpParameter67.DbType = DbType.Int32;
            dbpParameter67.Value = recuperacionmoneda;
            dbpParameter67.Direction = ParameterDirection.Input;
            DbParameter dbpParameter68 = fcFactory.CreateParameter();
            dbpParameter68.ParameterName = "@recuperacioncambio";
            dbpParameter68.DbType = DbType.Double;
            dbpParameter68.Value = recuperacioncambio;
            dbpParameter68.Direction = ParameterDirection.Input;
            DbParameter dbpParameter69 = fcFactory.CreateParameter();
            dbpParameter69.ParameterName = "@tipodepreciacion";
            dbpParameter69.DbType = DbType.Int32;
            dbpParameter69.Value = tipodepreciacion;
            dbpParameter69.Direction = ParameterDirection.Input;

            // The single output is added last; with binding by name, its position among the 70
            // parameters does not matter.
            DbParameter dbpParameter70 = fcFactory.CreateParameter();
            dbpParameter70.ParameterName = "@iRetorno";
            dbpParameter70.DbType = DbType.Int32;
            dbpParameter70.Direction = ParameterDirection.Output;


            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);
            dbcCommand.Parameters.Add(dbpParameter5);
            dbcCommand.Parameters.Add(dbpParameter6);
            dbcCommand.Parameters.Add(dbpParameter7);
            dbcCommand.Parameters.Add(dbpParameter8);
            dbcCommand.Parameters.Add(dbpParameter9);
            dbcCommand.Parameters.Add(dbpParameter10);
            dbcCommand.Parameters.Add(dbpParameter11);
            dbcCommand.Parameters.Add(dbpParameter12);
            dbcCommand.Parameters.Add(dbpParameter13);
            dbcCommand.Parameters.Add(dbpParameter14);
            dbcCommand.Parameters.Add(dbpParameter15);
            dbcCommand.Parameters.Add(dbpParameter16);
            dbcCommand.Parameters.Add(dbpParameter17);
            dbcCommand.Parameters.Add(dbpParameter18);
            dbcCommand.Parameters.Add(dbpParameter19);
            dbcCommand.Parameters.Add(dbpParameter20);
            dbcCommand.Parameters.Add(dbpParameter21);
            dbcCommand.Parameters.Add(dbpParameter22);
            dbcCommand.Parameters.Add(dbpParameter23);
            dbcCommand.Parameters.Add(dbpParameter24);
            dbcCommand.Parameters.Add(dbpParameter25);
            dbcCommand.Parameters.Add(dbpParameter26);
            dbcCommand.Parameters.Add(dbpParameter27);
            dbcCommand.Parameters.Add(dbpParameter28);
            dbcCommand.Parameters.Add(dbpParameter29);
            dbcCommand.Parameters.Add(dbpParameter30);
            dbcCommand.Parameters.Add(dbpParameter31);
            dbcCommand.Parameters.Add(dbpParameter32);
            dbcCommand.Parameters.Add(dbpParameter33);
            dbcCommand.Parameters.Add(dbpParameter34);
            dbcCommand.Parameters.Add(dbpParameter35);
            dbcCommand.Parameters.Add(dbpParameter36);
            dbcCommand.Parameters.Add(dbpParameter37);
            dbcCommand.Parameters.Add(dbpParameter38);
            dbcCommand.Parameters.Add(dbpParameter39);
            dbcCommand.Parameters.Add(dbpParameter40);
            dbcCommand.Parameters.Add(dbpParameter41);
            dbcCommand.Parameters.Add(dbpParameter42);
            dbcCommand.Parameters.Add(dbpParameter43);
            dbcCommand.Parameters.Add(dbpParameter44);
            dbcCommand.Parameters.Add(dbpParameter45);
            dbcCommand.Parameters.Add(dbpParameter46);
            dbcCommand.Parameters.Add(dbpParameter47);
            dbcCommand.Parameters.Add(dbpParameter48);
            dbcCommand.Parameters.Add(dbpParameter49);
            dbcCommand.Parameters.Add(dbpParameter50);
            dbcCommand.Parameters.Add(dbpParameter51);
            dbcCommand.Parameters.Add(dbpParameter52);
            dbcCommand.Parameters.Add(dbpParameter53);
            dbcCommand.Parameters.Add(dbpParameter54);
            dbcCommand.Parameters.Add(dbpParameter55);
            dbcCommand.Parameters.Add(dbpParameter56);
            dbcCommand.Parameters.Add(dbpParameter57);
            dbcCommand.Parameters.Add(dbpParameter58);
            dbcCommand.Parameters.Add(dbpParameter59);
            dbcCommand.Parameters.Add(dbpParameter60);
            dbcCommand.Parameters.Add(dbpParameter61);
            dbcCommand.Parameters.Add(dbpParameter62);
            dbcCommand.Parameters.Add(dbpParameter63);

            dbcCommand.Parameters.Add(dbpParameter64);
            dbcCommand.Parameters.Add(dbpParameter65);
            dbcCommand.Parameters.Add(dbpParameter66);
            dbcCommand.Parameters.Add(dbpParameter67);
            dbcCommand.Parameters.Add(dbpParameter68);
            dbcCommand.Parameters.Add(dbpParameter69);
            dbcCommand.Parameters.Add(dbpParameter70);

            dbcCommand.ExecuteNonQuery();

            // The procedure's @iRetorno becomes the return value. A NULL output throws
            // InvalidCastException.
            return Convert.ToInt32(dbpParameter70.Value);
        }

        public DbDataReader fnGetActivosPersonalizado(string sSentenciaSQL)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.Text;
            dbcCommand.CommandText = sSentenciaSQL;

            return dbcCommand.ExecuteReader();
        }

        /// <summary>
        /// Sends ten inputs to spNewSystemUser: login nickname, password text, personal details,
        /// role ID and creator. Nothing is read back, so the caller must requery to learn the new
        /// user's ID.
        /// </summary>
        public void fnSaveSystemUser(string snickname, string spassword, string snombre,
            string sapepat, string sapemat, string sdni, string sdireccion, string sfono,
           int irol, int createdby)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spNewSystemUser";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@snickname";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = snickname;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@password";
            dbpParameter2.DbType = DbType.String;
            dbpParameter2.Value = spassword;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@nombre";
            dbpParameter3.DbType = DbType.String;
            dbpParameter3.Value = snombre;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@apepat";
            dbpParameter4.DbType = DbType.String;
            dbpParameter4.Value = sapepat;
            dbpParameter4.Direction = ParameterDirection.Input;
            DbParameter dbpParameter5 = fcFactory.CreateParameter();
            dbpParameter5.ParameterName = "@apemat";
            dbpParameter5.DbType = DbType.String;
            dbpParameter5.Value = sapemat;
            dbpParameter5.Direction = ParameterDirection.Input;
            DbParameter dbpParameter6 = fcFactory.CreateParameter();
            dbpParameter6.ParameterName = "@dni";
            dbpParameter6.DbType = DbType.String;
            dbpParameter6.Value = sdni;
            dbpParameter6.Direction = ParameterDirection.Input;
            DbParameter dbpParameter7 = fcFactory.CreateParameter();
            dbpParameter7.ParameterName = "@direccion";
            dbpParameter7.DbType = DbType.String;
            dbpParameter7.Value = sdireccion;
            dbpParameter7.Direction = ParameterDirection.Input;
            DbParameter dbpParameter8 = fcFactory.CreateParameter();
            dbpParameter8.ParameterName = "@fono";
            dbpParameter8.DbType = DbType.String;
            dbpParameter8.Value = sfono;
            dbpParameter8.Direction = ParameterDirection.Input;
            DbParameter dbpParameter9 = fcFactory.CreateParameter();
            dbpParameter9.ParameterName = "@irolid";
            dbpParameter9.DbType = DbType.Int32;
            dbpParameter9.Value = irol;
            dbpParameter9.Direction = ParameterDirection.Input;
            DbParameter dbpParameter10 = fcFactory.CreateParameter();
            dbpParameter10.ParameterName = "@CreateBy";
            dbpParameter10.DbType = DbType.Int32;
            dbpParameter10.Value = createdby;
            dbpParameter10.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);
            dbcCommand.Parameters.Add(dbpParameter5);
            dbcCommand.Parameters.Add(dbpParameter6);
            dbcCommand.Parameters.Add(dbpParameter7);
            dbcCommand.Parameters.Add(dbpParameter8);
            dbcCommand.Parameters.Add(dbpParameter9);
            dbcCommand.Parameters.Add(dbpParameter10);

            dbcCommand.ExecuteNonQuery();
        }

        public void fnUpdateSystemUser(string snombre, string sapepat, string sapemat,
            string sdni, string sdireccion, string sfono, int irol, int modifyby, int UserID, int PersonaID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spUpdateSystemUsers";


            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@nombre";
            dbpParameter3.DbType = DbType.String;
            dbpParameter3.Value = snombre;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@apepat";
            dbpParameter4.DbType = DbType.String;
            dbpParameter4.Value = sapepat;
            dbpParameter4.Direction = ParameterDirection.Input;
            DbParameter dbpParameter5 = fcFactory.CreateParameter();
            dbpParameter5.ParameterName = "@apemat";
            dbpParameter5.DbType = DbType.String;
            dbpParameter5.Value = sapemat;
            dbpParameter5.Direction = ParameterDirection.Input;
            DbParameter dbpParameter6 = fcFactory.CreateParameter();
            dbpParameter6.ParameterName = "@dni";
            dbpParameter6.DbType = DbType.String;
            dbpParameter6.Value = sdni;
            dbpParameter6.Direction = ParameterDirection.Input;
            DbParameter dbpParameter7 = fcFactory.CreateParameter();
            dbpParameter7.ParameterName = "@direccion";
            dbpParameter7.DbType = DbType.String;
            dbpParameter7.Value = sdireccion;
            dbpParameter7.Direction = ParameterDirection.Input;
            DbParameter dbpParameter8 = fcFactory.CreateParameter();
            dbpParameter8.ParameterName = "@fono";
            dbpParameter8.DbType = DbType.String;
            dbpParameter8.Value = sfono;
            dbpParameter8.Direction = ParameterDirection.Input;
            DbParameter dbpParameter9 = fcFactory.CreateParameter();
            dbpParameter9.ParameterName = "@irolid";
            dbpParameter9.DbType = DbType.Int32;
            dbpParameter9.Value = irol;
            dbpParameter9.Direction = ParameterDirection.Input;
            DbParameter dbpParameter10 = fcFactory.CreateParameter();
            dbpParameter10.ParameterName = "@ModifyBy";
            dbpParameter10.DbType = DbType.Int32;
            dbpParameter10.Value = modifyby;
            dbpParameter10.Direction = ParameterDirection.Input;
            DbParameter dbpParameter11 = fcFactory.CreateParameter();
            dbpParameter11.ParameterName = "@SysUserID";
            dbpParameter11.DbType = DbType.Int32;
            dbpParameter11.Value = UserID;
            dbpParameter11.Direction = ParameterDirection.Input;
            DbParameter dbpParameter12 = fcFactory.CreateParameter();
            dbpParameter12.ParameterName = "@PersonaID";
            dbpParameter12.DbType = DbType.Int32;
            dbpParameter12.Value = PersonaID;
            dbpParameter12.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);
            dbcCommand.Parameters.Add(dbpParameter5);
            dbcCommand.Parameters.Add(dbpParameter6);
            dbcCommand.Parameters.Add(dbpParameter7);
            dbcCommand.Parameters.Add(dbpParameter8);
            dbcCommand.Parameters.Add(dbpParameter9);
            dbcCommand.Parameters.Add(dbpParameter10);
            dbcCommand.Parameters.Add(dbpParameter11);
            dbcCommand.Parameters.Add(dbpParameter12);


            dbcCommand.ExecuteNonQuery();
        }

        public int fnDeleteSystemUser(int SystemUserID, int UserID)
        {
            int iReturn = 0;
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spDeleteSystemUsers";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@Codigo";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = SystemUserID;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@UserID";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = UserID;
            dbpParameter2.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);

            try
            {
                dbcCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
                iReturn = 1;
            }

            return iReturn;
        }

        public int fnClosePeriodo(int PeriodoActual, string NewDescripcion, int UserID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spClosePeriodo";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iperiodoactual";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = PeriodoActual;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@vcdescripcion";
            dbpParameter2.DbType = DbType.String;
            dbpParameter2.Value = NewDescripcion;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@userid";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Value = UserID;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@retorno";
            dbpParameter4.DbType = DbType.Int32;
            dbpParameter4.Direction = ParameterDirection.Output;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);

            dbcCommand.ExecuteNonQuery();

            return (Int32)dbpParameter4.Value;
        }

        /// <summary>
        /// Picks one of nine stored procedures from iTipoMovimiento and runs it with the same
        /// origin, destination and user parameters. The result of the procedure is not read back.
        /// </summary>
        public void fnMoverToX(int iTipoMovimiento, int iOrigen, int iDestino,int iCurrentUser)
        {
            string sSpName = string.Empty;

            // The cases form a 3×3 grid. Values 1–3 move to a cost centre, 4–6 to a category, and
            // 7–9 to an employee. Within each group the origin runs centre, category, employee.
            // For example, 6 selects spUpdateEmpleadoToCategoria and 8 selects
            // spUpdateCategoriaToEmpleado.
            switch (iTipoMovimiento)
            {
                case 1:
                    sSpName = "spUpdateCentroToCentro";
                    break;
                case 2:
                    sSpName = "spUpdateCategoriaToCentro";
                    break;
                case 3:
                    sSpName = "spUpdateEmpleadoToCentro";
                    break;
                case 4:
                    sSpName = "spUpdateCentroToCategoria";
                    break;
                case 5:
                    sSpName = "spUpdateCategoriaToCategoria";
                    break;
                case 6:
                    sSpName = "spUpdateEmpleadoToCategoria";
                    break;
                case 7:
                    sSpName = "spUpdateCentroToEmpleado";
                    break;
                case 8:
                    sSpName = "spUpdateCategoriaToEmpleado";
                    break;
                case 9:
                    sSpName = "spUpdateEmpleadoToEmpleado";
                    break;
            }

            // All nine procedures receive the same three parameter names, @origen, @destino and
            // @iCurrentUser, so each of them must declare exactly these. What origin and
            // destination IDs refer to depends on the chosen case.
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = sSpName;

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@origen";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = iOrigen;
            dbpParameter1.Direction = ParameterDirection.Input;

            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@destino";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = iDestino;
            dbpParameter2.Direction = ParameterDirection.Input;

            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@iCurrentUser";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Value = iCurrentUser;
            dbpParameter3.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);

            dbcCommand.ExecuteNonQuery();
        }

        public int fnSaveCuenta(string sCuentaCodigo, string sCuentaPadre,
            string sDescripcion, double dDepresiacion, int iPeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spNewCuenta";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@sCuenta";
            dbpParameter1.DbType = DbType.String;
            dbpParameter1.Value = sCuentaCodigo;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@sCuentaPadre";
            dbpParameter2.DbType = DbType.String;
            dbpParameter2.Value = sCuentaPadre;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@sDescripcion";
            dbpParameter3.DbType = DbType.String;
            dbpParameter3.Value = sDescripcion;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@dDepresiacion";
            dbpParameter4.DbType = DbType.Double;
            // The depreciation value travels as a binary double. A rate such as 0.1 is therefore
            // sent as the nearest double, not as an exact decimal.
            dbpParameter4.Value = dDepresiacion;
            dbpParameter4.Direction = ParameterDirection.Input;
            DbParameter dbpParameter7 = fcFactory.CreateParameter();
            dbpParameter7.ParameterName = "@iPeriodo";
            dbpParameter7.DbType = DbType.Int32;
            dbpParameter7.Value = iPeriodoID;
            dbpParameter7.Direction = ParameterDirection.Input;
            DbParameter dbpParameter8 = fcFactory.CreateParameter();
            dbpParameter8.ParameterName = "@iRetorno";
            dbpParameter8.DbType = DbType.Int32;
            dbpParameter8.Direction = ParameterDirection.Output;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);
            dbcCommand.Parameters.Add(dbpParameter7);
            dbcCommand.Parameters.Add(dbpParameter8);

            dbcCommand.ExecuteNonQuery();

            return (Int32)dbpParameter8.Value;
        }

        public int fnUpdateCuenta(int iCuentaID, string sCuentaCodigo, string sCuentaPadre,
            string sDescripcion, double dDepresiacion, int iPeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spUpdateCuenta";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iCuentaID";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = iCuentaID;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@sCuenta";
            dbpParameter2.DbType = DbType.String;
            dbpParameter2.Value = sCuentaCodigo;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@sCuentaPadre";
            dbpParameter3.DbType = DbType.String;
            dbpParameter3.Value = sCuentaPadre;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@sDescripcion";
            dbpParameter4.DbType = DbType.String;
            dbpParameter4.Value = sDescripcion;
            dbpParameter4.Direction = ParameterDirection.Input;
            DbParameter dbpParameter5 = fcFactory.CreateParameter();
            dbpParameter5.ParameterName = "@dDepresiacion";
            dbpParameter5.DbType = DbType.Double;
            dbpParameter5.Value = dDepresiacion;
            dbpParameter5.Direction = ParameterDirection.Input;
            DbParameter dbpParameter6 = fcFactory.CreateParameter();
            dbpParameter6.ParameterName = "@iPeriodo";
            dbpParameter6.DbType = DbType.Int32;
            dbpParameter6.Value = iPeriodoID;
            dbpParameter6.Direction = ParameterDirection.Input;
            DbParameter dbpParameter7 = fcFactory.CreateParameter();
            dbpParameter7.ParameterName = "@iRetorno";
            dbpParameter7.DbType = DbType.Int32;
            dbpParameter7.Direction = ParameterDirection.Output;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);
            dbcCommand.Parameters.Add(dbpParameter5);
            dbcCommand.Parameters.Add(dbpParameter6);
            dbcCommand.Parameters.Add(dbpParameter7);

            dbcCommand.ExecuteNonQuery();

            return (Int32)dbpParameter7.Value;
        }

        /// <summary>
        /// Unlike the delete methods that return 0 or 1, this one has no try/catch and no return
        /// value. A failure inside spDeleteCuenta reaches the caller as an exception.
        /// </summary>
        public void fnDeleteCuenta(int iCuentaID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spDeleteCuenta";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iCuentaID";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = iCuentaID;
            dbpParameter1.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);

            dbcCommand.ExecuteNonQuery();
        }

        public void fnMoveCuenta(int iCuentaID, string sCuenta, string sNewCodigoPadre)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spMoveCuenta";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iCuentaID";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = iCuentaID;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@sNewCuentaPadre";
            dbpParameter2.DbType = DbType.String;
            dbpParameter2.Value = sNewCodigoPadre;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@sCuenta";
            dbpParameter3.DbType = DbType.String;
            dbpParameter3.Value = sCuenta;
            dbpParameter3.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);

            dbcCommand.ExecuteNonQuery();
        }

        public int fnBuscarCodigoActivo(int iCodigo, string sCodigo, int iTipo)
        {
            int iReturn = 0;
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spBuscarCodigoActivo";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@icodigo";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = iCodigo;
            dbpParameter1.Direction = ParameterDirection.Input;

            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@scodigo";
            dbpParameter2.DbType = DbType.String;
            dbpParameter2.Value = sCodigo;
            dbpParameter2.Direction = ParameterDirection.Input;

            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@tipobusqueda";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Value = iTipo;
            dbpParameter3.Direction = ParameterDirection.Input;

            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@iRetorno";
            dbpParameter4.DbType = DbType.Int32;
            dbpParameter4.Direction = ParameterDirection.Output;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);

            // Execution sits outside the try, so a database error still reaches the caller as an
            // exception. Only reading the output is guarded.
            dbcCommand.ExecuteNonQuery();

            // If the procedure leaves @iRetorno NULL, Value is DBNull, the cast throws
            // InvalidCastException, and the catch returns 0. A caller therefore gets 0 both for an
            // explicit 0 and for NULL and cannot tell them apart.
            try
            {
                iReturn = (Int32)dbpParameter4.Value;
            }
            catch (Exception)
            {
                iReturn = 0;
            }
            return iReturn;
        }

        /// <summary>
        /// Sends date, description, period and acting user to spNewInventario. No output is read,
        /// so the new inventory's ID has to be fetched with fnGetInventarios.
        /// </summary>
        public void fnSaveInventario(DateTime fecha, string descripcion,int PeriodoID, int iCurrentUser)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spNewInventario";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@fecha";
            dbpParameter1.DbType = DbType.DateTime;
            dbpParameter1.Value = fecha;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@descripcion";
            dbpParameter2.DbType = DbType.String;
            dbpParameter2.Value = descripcion;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@iperiodoid";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Value = PeriodoID;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@iCurrentUser";
            dbpParameter4.DbType = DbType.Int32;
            dbpParameter4.Value = iCurrentUser;
            dbpParameter4.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);

            dbcCommand.ExecuteNonQuery();
        }

        public int fnCerrarInventario(int userid, int inventarioid,int iPeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spCerrarInventario";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@userid";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = userid;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@inventarioid";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = inventarioid;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@iperiodoid";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Value = iPeriodoID;
            dbpParameter3.Direction = ParameterDirection.Input;
            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@imensaje";
            dbpParameter4.DbType = DbType.Int32;
            dbpParameter4.Direction = ParameterDirection.Output;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);

            dbcCommand.ExecuteNonQuery();

            return Convert.ToInt32(dbpParameter4.Value);
        }

        public void fnActivoInventariado(int iCodigoActivo, bool bInventariado,int iModifyBy)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spActivoInventariado";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@iCodigoActivo";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = iCodigoActivo;
            dbpParameter1.Direction = ParameterDirection.Input;
            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@newestado";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = bInventariado;
            dbpParameter2.Direction = ParameterDirection.Input;
            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@iModifyBy";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Value = iModifyBy;
            dbpParameter3.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);

            dbcCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Binds period, inventory ID and the old and new state values for
        /// spGetActivosCambioInventario. They are added in a different order from the method's
        /// arguments, which is fine because binding is by name.
        /// </summary>
        public DbDataReader fnActivosCambiadosSituacion(int PeriodoID, int inventarioid, int oldstate, int newstate)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetActivosCambioInventario";

            DbParameter dbpParameter1 = fcFactory.CreateParameter();
            dbpParameter1.ParameterName = "@OldState";
            dbpParameter1.DbType = DbType.Int32;
            dbpParameter1.Value = oldstate;
            dbpParameter1.Direction = ParameterDirection.Input;

            DbParameter dbpParameter2 = fcFactory.CreateParameter();
            dbpParameter2.ParameterName = "@NewState";
            dbpParameter2.DbType = DbType.Int32;
            dbpParameter2.Value = newstate;
            dbpParameter2.Direction = ParameterDirection.Input;

            DbParameter dbpParameter3 = fcFactory.CreateParameter();
            dbpParameter3.ParameterName = "@InventarioID";
            dbpParameter3.DbType = DbType.Int32;
            dbpParameter3.Value = inventarioid;
            dbpParameter3.Direction = ParameterDirection.Input;

            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@PeriodoID";
            dbpParameter4.DbType = DbType.Int32;
            dbpParameter4.Value = PeriodoID;
            dbpParameter4.Direction = ParameterDirection.Input;

            dbcCommand.Parameters.Add(dbpParameter1);
            dbcCommand.Parameters.Add(dbpParameter2);
            dbcCommand.Parameters.Add(dbpParameter3);
            dbcCommand.Parameters.Add(dbpParameter4);

            return dbcCommand.ExecuteReader();
        }
        public DbDataReader fnGetActivosReporte1(int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetActivosReporte1";            


            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@PeriodoID";
            dbpParameter4.DbType = DbType.Int32;
            dbpParameter4.Value = PeriodoID;
            dbpParameter4.Direction = ParameterDirection.Input;


            dbcCommand.Parameters.Add(dbpParameter4);

            return dbcCommand.ExecuteReader();
        }

        /// <summary>
        /// Opens a reader on spGetCentroCostosReporte for one period. Since only one reader may be
        /// open on the connection, a report built from several of these readers must read and close
        /// them one after another.
        /// </summary>
        public DbDataReader fnGetCentrosReporte1(int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetCentroCostosReporte";


            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@PeriodoID";
            dbpParameter4.DbType = DbType.Int32;
            dbpParameter4.Value = PeriodoID;
            dbpParameter4.Direction = ParameterDirection.Input;


            dbcCommand.Parameters.Add(dbpParameter4);

            return dbcCommand.ExecuteReader();
        }

        public DbDataReader fnGetCodigosActivosReporte1(int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetCodigosActivosReporte";


            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@PeriodoID";
            dbpParameter4.DbType = DbType.Int32;
            dbpParameter4.Value = PeriodoID;
            dbpParameter4.Direction = ParameterDirection.Input;


            dbcCommand.Parameters.Add(dbpParameter4);

            return dbcCommand.ExecuteReader();
        }

        /// <summary>
        /// Opens a reader on spGetCuentasActivosReporte for one period. The caller must close it
        /// before calling any other method on this object.
        /// </summary>
        public DbDataReader fnGetCuentasActivosReporte1(int PeriodoID)
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetCuentasActivosReporte";


            DbParameter dbpParameter4 = fcFactory.CreateParameter();
            dbpParameter4.ParameterName = "@PeriodoID";
            dbpParameter4.DbType = DbType.Int32;
            dbpParameter4.Value = PeriodoID;
            dbpParameter4.Direction = ParameterDirection.Input;


            dbcCommand.Parameters.Add(dbpParameter4);

            return dbcCommand.ExecuteReader();
        }
        /// <summary>
        /// Calls spGetTransacciones with no parameters, so the procedure name is all that reaches
        /// the server. The returned reader follows the same one-open-reader rule as the rest of
        /// this class.
        /// </summary>
        public DbDataReader fnGetTransacciones()
        {
            DbCommand dbcCommand = fcFactory.CreateCommand();

            dbcCommand.Connection = cnConeccionDB;
            dbcCommand.CommandType = CommandType.StoredProcedure;
            dbcCommand.CommandText = "spGetTransacciones";

            return dbcCommand.ExecuteReader();
        }
    }
}
