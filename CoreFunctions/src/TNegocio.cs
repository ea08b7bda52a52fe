/*
 * Exposes the program's data operations (assets, cost centres, locations, categories, accounts,
 * suppliers, employees, system users, periods and inventories) through one object that owns a
 * single ConeccionDataBase.TConeccionDB instance. The constructor builds that instance from
 * server, database, user and password, then copies its connection flag and, on failure, its error
 * text into public fields. Every public method after that passes its arguments through unchanged
 * and returns the data layer's result as is: an int, a string, nothing, or a DbDataReader the
 * caller must read and close. No method checks the connection flag, so callers test bConnected
 * after construction and call fnDestroy when finished.
 */
using System;

namespace CoreFunctions
{
    /// <summary>
    /// Keeps no cached data of its own; its only state is the data-layer object and the two public
    /// status fields, so one instance talks to one data-layer object for its whole life.
    /// </summary>
    public class TNegocio
    {
        /// <summary>
        /// Assigned once in the constructor and never reassigned; every member uses it, so all
        /// calls through one TNegocio reach the same data-layer object.
        /// </summary>
        ConeccionDataBase.TConeccionDB ConeccionDB;
        /// <summary>
        /// Public and writable, but set here only in the constructor. It mirrors the data layer's
        /// flag at construction time and is not refreshed afterwards, not even by fnDestroy.
        /// </summary>
        public bool bConnected;
        /// <summary>
        /// Starts empty and is written only by the constructor when the connection fails. Errors
        /// from later calls are never copied here, so its value says nothing about the most recent
        /// operation.
        /// </summary>
        public string sLastError = string.Empty;
        /// <summary>
        /// If the TConeccionDB constructor throws, the exception escapes and no TNegocio is
        /// produced; otherwise the object always exists and success or failure is reported only
        /// through bConnected and sLastError.
        /// </summary>
        public TNegocio(string sServidor, string sDatabase, string sUser, string sPassword)
        {
            ConeccionDB = new ConeccionDataBase.TConeccionDB(sServidor, sDatabase,
                                                            sUser, sPassword);
            // Success returns early, which leaves sLastError at its initial empty value.
            if (ConeccionDB.bConnected)
            {
                bConnected = true;
                return;
            }

            // Failure path copies the data layer's error text before marking the object
            // disconnected; for example a rejected login leaves bConnected false and sLastError
            // holding whatever text the data layer recorded.
            sLastError = ConeccionDB.sLastError;
            bConnected = false;
        }

        /// <summary>
        /// Hands release over to the data layer. Neither ConeccionDB nor bConnected changes here,
        /// so this should be the last call made on the instance.
        /// </summary>
        public void fnDestroy()
        {
            ConeccionDB.fnDestroy();
        }


        /// <summary>
        /// The int comes back from the data layer unchanged; what each value means is decided
        /// there, not here.
        /// </summary>
        public int fnPersonalExists(string sPersonal, string sPassword)
        {
            return ConeccionDB.fnExistsPersonal(sPersonal, sPassword);
        }
        

        public int fnValidaCodigoActivoID(int ActivoID, int PeriodoID)
        {
            return ConeccionDB.fnValidaCodigoActivoID(ActivoID, PeriodoID);
        }

        
        /// <summary>
        /// Like every reader-returning method in this class, the reader comes straight from the
        /// data layer. DbDataReader is disposable, so the caller owns it and should close or
        /// dispose it after reading, for example with a using block.
        /// </summary>
        public System.Data.Common.DbDataReader fnGetCentroCostos(int PeriodoID)
        {
            return ConeccionDB.fnGetCentroCostos(PeriodoID);
        }


        public System.Data.Common.DbDataReader fnGetLocacion(int PeriodoID)
        {
            return ConeccionDB.fnGetLocacion(PeriodoID);
        }


        public System.Data.Common.DbDataReader fnGetCategorias(int PeriodoID)
        {
            return ConeccionDB.fnGetCategorias(PeriodoID);
        }


        public System.Data.Common.DbDataReader fnGetEliminados(int PeriodoID)
        {
            return ConeccionDB.fnGetEliminados(PeriodoID);
        }


        /// <summary>
        /// Takes no period, unlike the lists above, so no period filter is applied at this level.
        /// </summary>
        public System.Data.Common.DbDataReader fnGetEmpleados()
        {
            return ConeccionDB.fnGetEmpleados();
        }

        public System.Data.Common.DbDataReader fnGetCuentas(int periodoid)
        {
            return ConeccionDB.fnGetCuentas(periodoid);
        }

        public System.Data.Common.DbDataReader fnGetInventarios(int PeriodoID)
        {
            return ConeccionDB.fnGetInventarios(PeriodoID);
        }


        public System.Data.Common.DbDataReader fnGetActivosRelacionados(int CodigoActivo, int PeriodoID)
        {
            return ConeccionDB.fnGetActivosRelacionados(CodigoActivo, PeriodoID);
        }


        /// <summary>
        /// Supplier lookup by business-name text; the text is forwarded exactly as the caller
        /// passes it.
        /// </summary>
        public System.Data.Common.DbDataReader fnGetProveedoresXRazonSoc(string vcrazonsoc)
        {
            return ConeccionDB.fnGetProveedoresXRazonSoc(vcrazonsoc);
        }
        
        /// <summary>
        /// Forwards to the data-layer method spelled fnGetProveedoresXRUC; only the letter case
        /// differs from this method's name.
        /// </summary>
        public System.Data.Common.DbDataReader fnGetProveedoresXRuc(string vcruc)
        {
            return ConeccionDB.fnGetProveedoresXRUC(vcruc);
        }

        public System.Data.Common.DbDataReader fnGetActivosXCentroCostos(int CentroCostosID, int PeriodoID)
        {
            return ConeccionDB.fnGetActivosXCentroCostos(CentroCostosID, PeriodoID);
        }

        public System.Data.Common.DbDataReader fnGetActivosXLocalizacion(int LocalizacionID, int PeriodoID)
        {
            return ConeccionDB.fnGetActivosXLocalizacion(LocalizacionID, PeriodoID);
        }

        /// <summary>
        /// Shares its parameters with fnGetActivosXCentroCostos but calls a separate data-layer
        /// query, so the two must not be swapped.
        /// </summary>
        public System.Data.Common.DbDataReader fnGetActivosXCentroCostosInventario(int CentroCostosID, int PeriodoID)
        {
            return ConeccionDB.fnGetActivosXCentroCostosInventario(CentroCostosID, PeriodoID);
        }

        public System.Data.Common.DbDataReader fnGetActivosXCategoria(int CategoriaID, int PeriodoID)
        {
            return ConeccionDB.fnGetActivosXCategoria(CategoriaID, PeriodoID);
        }

        public System.Data.Common.DbDataReader fnGetActivosXEmpleado(int EmpleadoID, int PeriodoID)
        {
            return ConeccionDB.fnGetActivosXEmpleado(EmpleadoID, PeriodoID);
        }

        /// <summary>
        /// Looks up one asset by id with no period argument, unlike the per-period asset lists.
        /// </summary>
        public System.Data.Common.DbDataReader fnGetActivoPorID(int ActivoID)
        {
            return ConeccionDB.fnGetActivoPorID(ActivoID);
        }

        /// <summary>
        /// Forms a pair with fnGetActivoPorGarantiaExpirado; both take only the period and forward
        /// to separate data-layer queries.
        /// </summary>
        public System.Data.Common.DbDataReader fnGetActivoPorGarantiaSinExpirar(int PeriodoID)
        {
            return ConeccionDB.fnGetActivoPorGarantiaSinExpirar(PeriodoID);
        }

        public System.Data.Common.DbDataReader fnGetActivoPorGarantiaExpirado(int PeriodoID)
        {
            return ConeccionDB.fnGetActivoPorGarantiaExpirado(PeriodoID);
        }


        /// <summary>
        /// Forms a pair with fnGetActivoPorSituacionNoHabido, each forwarding to its own data-layer
        /// query for the given period.
        /// </summary>
        public System.Data.Common.DbDataReader fnGetActivoPorSituacionHabido(int PeriodoID)
        {
            return ConeccionDB.fnGetActivoPorSituacionHabido(PeriodoID);
        }

        public System.Data.Common.DbDataReader fnGetActivoPorSituacionNoHabido(int PeriodoID)
        {
            return ConeccionDB.fnGetActivoPorSituacionNoHabido(PeriodoID);
        }

        public System.Data.Common.DbDataReader fnGetPeriodos()
        {
            return ConeccionDB.fnGetPeriodos();
        }

        /// <summary>
        /// Returns the data layer's int for the given user id without mapping it to any role type
        /// here.
        /// </summary>
        public int fnGetUserRol(int iUserID)
        {
            return ConeccionDB.fnGetUserRol(iUserID);
        }


        public System.Data.Common.DbDataReader fnGetEmpleadosDatos()
        {
            return ConeccionDB.fnGetEmpleadosDatos();
        }

        public System.Data.Common.DbDataReader fnGetSystemUsers()
        {
            return ConeccionDB.fnGetSystemUsers();
        }

        public int fnExistsRUC(string sRuc)
        {
            return ConeccionDB.fnExistsRUC(sRuc);
        }

        /// <summary>
        /// Returns nothing, so a caller cannot learn here whether the change was applied; through
        /// this class a failure reaches the caller only as an exception from the data layer, since
        /// sLastError is not updated after construction.
        /// </summary>
        public void fnSetSituacionActivo(int ActivoID, int NewSituacion, int iModifyUser)
        {
            ConeccionDB.fnSetSituacionActivo(ActivoID, NewSituacion, iModifyUser);
        }

        /// <summary>
        /// The new password string is forwarded as received, together with the id of the user
        /// making the change.
        /// </summary>
        public void fnResetSystemUserPassword(int SystemUserID, string NewPassword, int iCurrentUser)
        {
            ConeccionDB.fnResetSystemUserPassword(SystemUserID, NewPassword, iCurrentUser);
        }

        /// <summary>
        /// Unlike fnSaveCentroCostos and fnSaveLocacion, this save returns nothing.
        /// </summary>
        public void fnSaveCategoria(string sNombre, string sDescripcion, int PeriodoID, int iCurrentUser)
        {
            ConeccionDB.fnSaveCategoria(sNombre, sDescripcion, PeriodoID, iCurrentUser);
        }

        /// <summary>
        /// fnSaveCentroCostos and fnSaveLocacion have identical six-parameter lists in the same
        /// order, so a call to the wrong one still compiles and sends the data to the other table's
        /// save.
        /// </summary>
        public int fnSaveCentroCostos(string sAno, string sCodigo, string sCodigoPadre,
                                    string sDescripcion, int PeriodoID, int iCreateBy)
        {
            return ConeccionDB.fnSaveCentroCostos(sAno, sCodigo, sCodigoPadre,
                                            sDescripcion, PeriodoID, iCreateBy);
        }

        public int fnSaveLocacion(string sAno, string sCodigo, string sCodigoPadre,
                                    string sDescripcion, int PeriodoID, int iCreateBy)
        {
            return ConeccionDB.fnSaveLocacion(sAno, sCodigo, sCodigoPadre,
                                            sDescripcion, PeriodoID, iCreateBy);
        }

        /// <summary>
        /// Takes the name as three separate parts, whereas fnUpdateEmpleado takes a single surname
        /// string.
        /// </summary>
        public void fnSaveTrabajador(string sName, string sApePaterno, string sApeMaterno, string sDNI, int iUserID)
        {
            ConeccionDB.fnSaveTrabajador(sName, sApePaterno, sApeMaterno, sDNI, iUserID);
        }

        
        /// <summary>
        /// Forwards about seventy arguments by position in the declared order. Many neighbouring
        /// parameters share a type (DateTime, string, double, int), so a swap in this list, in the
        /// call below or in the data-layer signature still compiles and stores values in the wrong
        /// fields; keep all three in step. DateTime is a non-nullable value type, so every date
        /// argument always carries some value.
        /// </summary>
        public int fnSaveActivoFijo(string vcdescripcion, DateTime dtfcompra, double costocompra, int itipomoneda, 
                                int iprocedencia, double fcantidad,
                                int itipounidad, int isituacion, int icondicion, string vcetiqueta,
                                DateTime dtfuso, DateTime dtfbaja, double dtipocambio,
                                byte[] Image, string vcmarca, string vcmodelo, string vcserial, int icolor, int iancho, int ialto,
                                int ilargo, DateTime dtfgarantia, string vcobservaciones, DateTime dtprestamoinicio,
                                DateTime dtprestamofinal, int activopadreid, DateTime dtfventa, double fvalorventa, int itipomonedaventa,
                                string vcventacomentario,
                                int cuentaid, int trabajadorid, int centrocostoid, int proveedorid, int categoriaid, int icreatedby,
                                int imodifyby, bool bfcompra, bool bfuso, bool bfbaja, bool bfgarantia,
                                bool bprestamoinicio, bool bprestamofinal, bool bfventa, int idoccompratipo, 
                                string vcdoccompraserie, string vcdoccompranro, int PeriodoID, int iClonar,
                                DateTime fingresoalmacen, string nroingresoalmacen, DateTime fsalidaalmacen, string nrosalidaalmacen,
                                string encargadoalmacen, DateTime fordencompra, string nroordencompra, string encargadologistica,
                                DateTime fcomprobantecaja, string nrocomprobantecaja, 
                                DateTime fvoucherregistrocaja, string nrovaucherregistrocaja, DateTime fvoucherregistrocompra, string nrovaucherregistrocompra,
                                double CostoCompraOriginal, int locacionid, double recuperacionvalor, int recuperacionmoneda,
                                double recuperacioncambio, int tipodepreciacion
 )
        {
            return ConeccionDB.fnSaveActivoFijo(vcdescripcion, dtfcompra, costocompra, itipomoneda, iprocedencia,
                                            fcantidad,
                                            itipounidad, isituacion, icondicion, vcetiqueta,
                                            dtfuso, dtfbaja, dtipocambio,
                                            Image, vcmarca, vcmodelo, vcserial, icolor, iancho, ialto, ilargo,
                                            dtfgarantia, vcobservaciones, dtprestamoinicio,
                                            dtprestamofinal, activopadreid, dtfventa, fvalorventa, itipomonedaventa,
                                            vcventacomentario,
                                            cuentaid, trabajadorid, centrocostoid, proveedorid, categoriaid,
                                            icreatedby, imodifyby, bfcompra, bfuso, bfbaja, bfgarantia,
                                            bprestamoinicio, bprestamofinal, bfventa, idoccompratipo,
                                            vcdoccompraserie, vcdoccompranro, PeriodoID, iClonar, 
                                            fingresoalmacen, nroingresoalmacen, fsalidaalmacen, nrosalidaalmacen,
                                            encargadoalmacen, fordencompra, nroordencompra, encargadologistica,
                                            fcomprobantecaja, nrocomprobantecaja,
                                            fvoucherregistrocaja, nrovaucherregistrocaja, fvoucherregistrocompra, nrovaucherregistrocompra,
                                            CostoCompraOriginal, locacionid, recuperacionvalor, recuperacionmoneda,recuperacioncambio, tipodepreciacion
                                            );
        }


        /// <summary>
        /// Like the other deletes, it returns the data layer's int unchanged for the caller to
        /// interpret.
        /// </summary>
        public int fnDeleteCentroCostos(int CentroID, int iCurrentUser)
        {
            return ConeccionDB.fnDeleteCentroCostos(CentroID, iCurrentUser);
        }

        public int fnDeleteLocacion(int LocacionID, int iCurrentUser)
        {
            return ConeccionDB.fnDeleteLocacion(LocacionID, iCurrentUser);
        }


        /// <summary>
        /// Takes no user id, unlike the other deletes in this class, so no acting user is passed to
        /// the data layer.
        /// </summary>
        public int fnDeleteActivoFijo(int ActivoID)
        {
            return ConeccionDB.fnDeleteActivoFijo(ActivoID);
        }

        public int fnDeleteCategoria(int CategoriaID, int UserID)
        {
            return ConeccionDB.fnDeleteCategoria(CategoriaID, UserID);
        }


        public int fnDeleteTrabajador(int EmpleadoID)
        {
            return ConeccionDB.fnDeleteTrabajador(EmpleadoID);
        }

        /// <summary>
        /// Works with fnGetEliminados and fnVaciarEliminados on the same deleted-asset set: list,
        /// restore one, or empty the whole set for a period.
        /// </summary>
        public int fnRestoreActivoFijo(int ActivoID, int iCurrentUser)
        {
            return ConeccionDB.fnRestoreActivoFijo(ActivoID, iCurrentUser);
        }

        public int fnVaciarEliminados(int PeriodoID, int iCurrentUser)
        {
            return ConeccionDB.fnVaciarEliminados(PeriodoID, iCurrentUser);
        }


        /// <summary>
        /// Changes only the description of an existing cost centre; the code and parent given at
        /// save time are not passed here.
        /// </summary>
        public void fnUpdateDatosCentroCosto(string sDescripcion, int CentroID, int iModifyUser)
        {
             ConeccionDB.fnUpdateDatosCentroCosto(sDescripcion, CentroID, iModifyUser);
        }


        public void fnUpdateDatosLocalizacion(string sDescripcion, int LocalizacionID, int iModifyUser)
        {
            ConeccionDB.fnUpdateDatosLocalizacion(sDescripcion, LocalizacionID, iModifyUser);
        }

        public void fnUpdateCategoria(string sNombre, string sDescripcion, int CategoriaID, int CurrentUser)
        {
            ConeccionDB.fnUpdateCategoria(sNombre, sDescripcion, CategoriaID, CurrentUser);
        }


        /// <summary>
        /// Same argument list as fnSaveActivoFijo with ActivoID added first and iClonar removed:
        /// PeriodoID is followed directly by fingresoalmacen. A list copied from a save call must
        /// drop iClonar at that spot, or every later argument moves one position.
        /// </summary>
        public int fnUpdateActivoFijo(int ActivoID, string vcdescripcion, DateTime dtfcompra, double costocompra, int itipomoneda,
                            int iprocedencia, double fcantidad,
                            int itipounidad, int isituacion, int icondicion, string vcetiqueta,
                            DateTime dtfuso, DateTime dtfbaja, double dtipocambio,
                            byte[] Image, string vcmarca, string vcmodelo, string vcserial, int icolor, int iancho, int ialto,
                            int ilargo, DateTime dtfgarantia, string vcobservaciones, DateTime dtprestamoinicio,
                            DateTime dtprestamofinal, int activopadreid, DateTime dtfventa, double fvalorventa, int itipomonedaventa,
                        string vcventacomentario,
                            int cuentaid, int trabajadorid, int centrocostoid, int proveedorid, int categoriaid, int icreatedby,
                            int imodifyby, bool bfcompra, bool bfuso, bool bfbaja, bool bfgarantia,
                            bool bprestamoinicio, bool bprestamofinal, bool bfventa, int idoccompratipo, 
                            string vcdoccompraserie, string vcdoccompranro, int PeriodoID,
                            DateTime fingresoalmacen, string nroingresoalmacen, DateTime fsalidaalmacen, string nrosalidaalmacen,
                            string encargadoalmacen, DateTime fordencompra, string nroordencompra, string encargadologistica,
                            DateTime fcomprobantecaja, string nrocomprobantecaja,
                            DateTime fvoucherregistrocaja, string nrovaucherregistrocaja, DateTime fvoucherregistrocompra, string nrovaucherregistrocompra,
                            double dCostoCompraOriginal, int locacionid,
                            double recuperacionvalor, int recuperacionmoneda, double recuperacioncambio, int tipodepreciacion
)
        {
            return ConeccionDB.fnUpdateActivoFijo(ActivoID, vcdescripcion, dtfcompra, costocompra, itipomoneda, iprocedencia,
                                            fcantidad,
                                            itipounidad, isituacion, icondicion, vcetiqueta,
                                            dtfuso, dtfbaja, dtipocambio,
                                            Image, vcmarca, vcmodelo, vcserial, icolor, iancho, ialto, ilargo,
                                            dtfgarantia, vcobservaciones, dtprestamoinicio,
                                            dtprestamofinal, activopadreid, dtfventa, fvalorventa, itipomonedaventa, vcventacomentario,
                                            cuentaid, trabajadorid, centrocostoid, proveedorid, categoriaid,
                                            icreatedby, imodifyby, bfcompra, bfuso, bfbaja, bfgarantia,
                                            bprestamoinicio, bprestamofinal, bfventa, idoccompratipo,
                                            vcdoccompraserie, vcdoccompranro, PeriodoID, fingresoalmacen, nroingresoalmacen,
                                            fsalidaalmacen, nrosalidaalmacen, encargadoalmacen, fordencompra, nroordencompra,
                                            encargadologistica, fcomprobantecaja, nrocomprobantecaja,
                                            fvoucherregistrocaja, nrovaucherregistrocaja, fvoucherregistrocompra, nrovaucherregistrocompra,
                                            dCostoCompraOriginal, locacionid, recuperacionvalor, recuperacionmoneda, recuperacioncambio, tipodepreciacion
                                        );
        }

        /// <summary>
        /// Takes one surname string, whereas fnSaveTrabajador splits it into paternal and maternal
        /// parts.
        /// </summary>
        public void fnUpdateEmpleado(string sNombre, string sApellidos, string sDni, int EmpleadoID, int iCurrentUser)
        {
            ConeccionDB.fnUpdateEmpleado(sNombre, sApellidos, sDni, EmpleadoID, iCurrentUser);
        }


        public void fnSaveProveedor(string sRUC, string sRazonSoc, string sDireccion, int iUserID)
        {
            ConeccionDB.fnSaveProveedor(sRUC, sRazonSoc, sDireccion, iUserID);
        }


        /// <summary>
        /// Identifies the supplier by CodigoID; the RUC is passed again with the other fields
        /// rather than used as the key.
        /// </summary>
        public void fnUpdateProveedor(int CodigoID, string sRUC, string sRazonSoc, string sDireccion, int iUserID)
        {
            ConeccionDB.fnUpdateProveedor( CodigoID,  sRUC,  sRazonSoc,  sDireccion,  iUserID);
        }

        /// <summary>
        /// Returns the data layer's int, unlike fnSaveProveedor and fnUpdateProveedor, which return
        /// nothing.
        /// </summary>
        public int fnDeleteProveedor(int ProveedorID, int UserID)
        {
            return ConeccionDB.fnDeleteProveedor(ProveedorID, UserID);
        }


        /// <summary>
        /// Takes a complete SQL statement from the caller and passes the text on unchanged; this
        /// layer neither builds, checks nor parameterises it.
        /// </summary>
        public System.Data.Common.DbDataReader fnGetActivosPersonalizado(string sSentenciaSQL)
        {
            return ConeccionDB.fnGetActivosPersonalizado(sSentenciaSQL);
        }

        /// <summary>
        /// The three change methods that follow share one shape: asset code, new target id and the
        /// modifying user, all forwarded without checks.
        /// </summary>
        public void fnChangeCentroCostoActivo(int CodigoActivo, int NewCentroCosto, int iModifyUser)
        {
            ConeccionDB.fnChangeCentroCostoActivo(CodigoActivo, NewCentroCosto, iModifyUser);
        }


        public void fnChangeResponsable(int CodigoActivo, int NewCodigoTrabajador, int iModifyUser)
        {
            ConeccionDB.fnChangeResponsable(CodigoActivo, NewCodigoTrabajador, iModifyUser);
        }

        public void fnChangeCategoria(int CodigoActivo, int NewCodigoCategoria, int iModifyUser)
        {
            ConeccionDB.fnChangeCategoria(CodigoActivo, NewCodigoCategoria, iModifyUser);
        }

        /// <summary>
        /// Unlike fnResetSystemUserPassword, this returns an int and receives the old password as
        /// well as the new one.
        /// </summary>
        public int fnChangePassword(int CodigoUser, string sOldPassword, string sNewPassword)
        {
            return ConeccionDB.fnChangePassword(CodigoUser, sOldPassword, sNewPassword);
        }

        /// <summary>
        /// Sends currency type and amount together, so both must describe the same new cost.
        /// </summary>
        public void fnChangeCostoDeActivo(int CodigoActivo, int TipoMoneda, double dCosto, int iModifyUser)
        {
            ConeccionDB.fnChangeCostoDeActivo(CodigoActivo, TipoMoneda, dCosto, iModifyUser);
        }

        /// <summary>
        /// All ten values, including the password, are forwarded in declared order; several
        /// adjacent strings make swaps easy to miss.
        /// </summary>
        public void fnSaveSystemUser( string snickname,  string spassword,  string snombre, 
		                            string sapepat,  string sapemat,  string sdni,    
		                            string sdireccion,  string sfono,  int irol, int createdby)
        {
            ConeccionDB.fnSaveSystemUser(snickname, spassword, snombre, sapepat, sapemat, 
                                        sdni, sdireccion, sfono, irol, createdby);
        }

        /// <summary>
        /// Takes both UserID and PersonaID as separate ints next to each other, so they must not be
        /// exchanged.
        /// </summary>
        public void fnUpdateSystemUser( string snombre, 
		                            string sapepat,  string sapemat,  string sdni,    
		                            string sdireccion,  string sfono,  int irol, int modifyby, int UserID, int PersonaID)
        {
            ConeccionDB.fnUpdateSystemUser(snombre, sapepat, sapemat, 
                                        sdni, sdireccion, sfono, irol, modifyby, UserID, PersonaID);
        }

        public void fnDeleteSystemUser(int SystemUserID, int UserID)
        {
            ConeccionDB.fnDeleteSystemUser(SystemUserID, UserID);
        }

      /// <summary>
      /// Returns the data layer's int and receives the description for the new period alongside the
      /// id of the current one.
      /// </summary>
      public int fnClosePeriodo(int PeriodoActual, string NewDescripcion, int UserID)
      {
          return ConeccionDB.fnClosePeriodo(PeriodoActual, NewDescripcion, UserID);
      }


      /// <summary>
      /// Returns the data layer's string as is, so an empty or null result is passed on to the
      /// caller unchanged.
      /// </summary>
      public string fnGetUltimaEtiqueta(string sBase)
      {
          return ConeccionDB.fnGetUltimaEtiqueta(sBase);
      }


      /// <summary>
      /// The meaning of iTipoMovimiento, iOrigen and iDestino is settled in the data layer; this
      /// method only forwards them.
      /// </summary>
      public void fnMoverToX(int iTipoMovimiento, int iOrigen, int iDestino, int iCurrentUser)
      {
          ConeccionDB.fnMoverToX(iTipoMovimiento, iOrigen, iDestino, iCurrentUser);
      }

      /// <summary>
      /// fnSaveCuenta and fnUpdateCuenta take the same values, the update adding the account id
      /// first; dDepresiacion is a double forwarded unchanged.
      /// </summary>
      public int fnSaveCuenta(string sCuentaCodigo, string sCuentaPadre, string sDescripcion, double dDepresiacion, int iPeriodoID)
      {
          return ConeccionDB.fnSaveCuenta( sCuentaCodigo, sCuentaPadre,  sDescripcion,  dDepresiacion, iPeriodoID);
      }

      public int fnUpdateCuenta(int iCuentaID, string sCuentaCodigo, string sCuentaPadre, string sDescripcion, double dDepresiacion, int iPeriodoID)
      {
          return ConeccionDB.fnUpdateCuenta(iCuentaID, sCuentaCodigo, sCuentaPadre, sDescripcion, dDepresiacion, iPeriodoID);
      }

      /// <summary>
      /// Returns nothing and takes no user id, unlike most other deletes.
      /// </summary>
      public void fnDeleteCuenta(int iCuentaID)
      {
          ConeccionDB.fnDeleteCuenta(iCuentaID);
      }

      /// <summary>
      /// Passes the account id together with its code text and the new parent code; no period or
      /// user id is sent.
      /// </summary>
      public void fnMoveCuenta(int iCuentaID, string sCuenta, string sNewCodigoPadre)
      {
          ConeccionDB.fnMoveCuenta(iCuentaID, sCuenta, sNewCodigoPadre);
      }


      /// <summary>
      /// Receives both a numeric and a text code plus iTipo; which one is used is decided in the
      /// data layer.
      /// </summary>
      public int fnBuscarCodigoActivo(int iCodigo, string sCodigo, int iTipo)
      {
          return ConeccionDB.fnBuscarCodigoActivo(iCodigo, sCodigo, iTipo);
      }

      /// <summary>
      /// Returns nothing, so the new inventory's id is not available through this call.
      /// </summary>
      public void fnSaveInventario(DateTime fecha, string descripcion, int PeriodoID, int iCurrentUser)
      {
          ConeccionDB.fnSaveInventario(fecha, descripcion, PeriodoID, iCurrentUser);
      }

      /// <summary>
      /// Closing takes the user first, then inventory and period, an order that differs from most
      /// other methods here.
      /// </summary>
      public int fnCerrarInventario(int userid, int inventarioid, int iPeriodoID)
      {
          return ConeccionDB.fnCerrarInventario( userid, inventarioid, iPeriodoID);
      }

      /// <summary>
      /// Marks or unmarks a single asset as inventoried, forwarding the flag and the modifying
      /// user.
      /// </summary>
      public void fnActivoInventariado(int iCodigoActivo, bool bInventariado, int iModifyBy)
      {
          ConeccionDB.fnActivoInventariado(iCodigoActivo, bInventariado, iModifyBy);
      }

      /// <summary>
      /// Filters by period and inventory together with an old and a new situation value, all
      /// forwarded as given.
      /// </summary>
      public System.Data.Common.DbDataReader fnActivosCambiadosSituacion(int PeriodoID, int inventarioid, int oldstate, int newstate)
      {
          return ConeccionDB.fnActivosCambiadosSituacion(PeriodoID, inventarioid, oldstate, newstate);
      }

      /// <summary>
      /// The four Reporte1 readers each take the same period id; each returns its own reader, which
      /// the caller must close separately.
      /// </summary>
      public System.Data.Common.DbDataReader fnGetActivosReporte1(int PeriodoID)
      {
          return ConeccionDB.fnGetActivosReporte1(PeriodoID);
      }

      public System.Data.Common.DbDataReader fnGetCentrosReporte1(int PeriodoID)
      {
          return ConeccionDB.fnGetCentrosReporte1(PeriodoID);
      }

      public System.Data.Common.DbDataReader fnGetCodigosActivosReporte1(int PeriodoID)
      {
          return ConeccionDB.fnGetCodigosActivosReporte1(PeriodoID);
      }

      public System.Data.Common.DbDataReader fnGetCuentasActivosReporte1(int PeriodoID)
      {
          return ConeccionDB.fnGetCuentasActivosReporte1(PeriodoID);
      }

      /// <summary>
      /// Takes no argument, so no period or user filter is applied at this level.
      /// </summary>
      public System.Data.Common.DbDataReader fnGetTransacciones()
      {
          return ConeccionDB.fnGetTransacciones();
      }

    }
}
