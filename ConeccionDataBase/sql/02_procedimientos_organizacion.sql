-- Procedures for cost centres, locations, categories, workers, suppliers, accounts, system users, periods and the audit trail.
USE db_pruebas;

DELIMITER //

-- ---------------------------------------------------------------- cost centres
-- read by position: 0 id, 1 cent_ano, 2 cent_codigo, 3 cent_codpadre, 4 cent_desc, 5 periodoid; parents before children
CREATE PROCEDURE spGetCentroCostos(IN iperiodoid INT)
BEGIN
  SELECT c.centrocostoid, c.cent_ano, c.cent_codigo, c.cent_codpadre, c.cent_desc, c.periodoid
    FROM tbl_centrocosto c WHERE c.periodoid = iperiodoid ORDER BY c.cent_codigo;
END //

-- iRetorno: 1 saved, 2 incomplete data, 3 the code exists in the period
CREATE PROCEDURE spSaveCentrosCostos(IN cAnio VARCHAR(10), IN vcCodigo VARCHAR(30), IN vcCodigoPadre VARCHAR(30),
  IN vcDescrp VARCHAR(100), IN periodoid INT, IN iUserID INT, OUT iRetorno INT)
BEGIN
  IF TRIM(IFNULL(vcCodigo, '')) = '' OR TRIM(IFNULL(vcDescrp, '')) = '' THEN
    SET iRetorno = 2;
  ELSEIF EXISTS (SELECT 1 FROM tbl_centrocosto c WHERE c.periodoid = periodoid AND c.cent_codigo = vcCodigo) THEN
    SET iRetorno = 3;
  ELSE
    INSERT INTO tbl_centrocosto (cent_ano, cent_codigo, cent_codpadre, cent_desc, periodoid, createdby)
    VALUES (IFNULL(cAnio, ''), vcCodigo, IFNULL(vcCodigoPadre, ''), vcDescrp, periodoid, iUserID);
    CALL spRegistrarTransaccion(iUserID, 'CENTRO DE COSTOS', CONCAT(vcCodigo, ' ', vcDescrp), 'Nuevo');
    SET iRetorno = 1;
  END IF;
END //

CREATE PROCEDURE spUpdateCentroCosto(IN vcDescripcion VARCHAR(100), IN iCodigoCentro INT, IN iModifyBy INT)
BEGIN
  UPDATE tbl_centrocosto c SET c.cent_desc = vcDescripcion, c.modifyby = iModifyBy, c.modifyon = NOW()
   WHERE c.centrocostoid = iCodigoCentro;
  CALL spRegistrarTransaccion(iModifyBy, 'CENTRO DE COSTOS',
    (SELECT CONCAT(c.cent_codigo, ' ', c.cent_desc) FROM tbl_centrocosto c WHERE c.centrocostoid = iCodigoCentro), 'Modificado');
END //

-- iRetorno: 0 deleted, 1 assets depend on it, 2 no such cost centre
CREATE PROCEDURE spDeleteCentroCosto(IN icentroid INT, IN iCurrentUser INT, OUT iRetorno INT)
BEGIN
  DECLARE vcCentro VARCHAR(200);
  SELECT CONCAT(c.cent_codigo, ' ', c.cent_desc) INTO vcCentro FROM tbl_centrocosto c WHERE c.centrocostoid = icentroid;
  IF vcCentro IS NULL THEN
    SET iRetorno = 2;
  ELSEIF EXISTS (SELECT 1 FROM tbl_activofijo a WHERE a.centrocostoid = icentroid) THEN
    SET iRetorno = 1;
  ELSE
    DELETE c FROM tbl_centrocosto c WHERE c.centrocostoid = icentroid;
    CALL spRegistrarTransaccion(iCurrentUser, 'CENTRO DE COSTOS', vcCentro, 'Eliminado');
    SET iRetorno = 0;
  END IF;
END //

-- ---------------------------------------------------------------- locations (read like the cost centres, cent_* names)
CREATE PROCEDURE spGetLocalizacion(IN iperiodoid INT)
BEGIN
  SELECT l.locacionid, l.cent_ano, l.cent_codigo, l.cent_codpadre, l.cent_desc, l.periodoid
    FROM tbl_locacion l WHERE l.periodoid = iperiodoid ORDER BY l.cent_codigo;
END //

-- iRetorno: 1 saved, 2 incomplete data, 3 the code exists in the period
CREATE PROCEDURE spSaveLocacion(IN cAnio VARCHAR(10), IN vcCodigo VARCHAR(30), IN vcCodigoPadre VARCHAR(30),
  IN vcDescrp VARCHAR(100), IN periodoid INT, IN iUserID INT, OUT iRetorno INT)
BEGIN
  IF TRIM(IFNULL(vcCodigo, '')) = '' OR TRIM(IFNULL(vcDescrp, '')) = '' THEN
    SET iRetorno = 2;
  ELSEIF EXISTS (SELECT 1 FROM tbl_locacion l WHERE l.periodoid = periodoid AND l.cent_codigo = vcCodigo) THEN
    SET iRetorno = 3;
  ELSE
    INSERT INTO tbl_locacion (cent_ano, cent_codigo, cent_codpadre, cent_desc, periodoid, createdby)
    VALUES (IFNULL(cAnio, ''), vcCodigo, IFNULL(vcCodigoPadre, ''), vcDescrp, periodoid, iUserID);
    CALL spRegistrarTransaccion(iUserID, 'LOCALIZACION', CONCAT(vcCodigo, ' ', vcDescrp), 'Nuevo');
    SET iRetorno = 1;
  END IF;
END //

-- iCodigoCentro carries the location's id
CREATE PROCEDURE spUpdateLocalizacion(IN vcDescripcion VARCHAR(100), IN iCodigoCentro INT, IN iModifyBy INT)
BEGIN
  UPDATE tbl_locacion l SET l.cent_desc = vcDescripcion, l.modifyby = iModifyBy, l.modifyon = NOW()
   WHERE l.locacionid = iCodigoCentro;
  CALL spRegistrarTransaccion(iModifyBy, 'LOCALIZACION',
    (SELECT CONCAT(l.cent_codigo, ' ', l.cent_desc) FROM tbl_locacion l WHERE l.locacionid = iCodigoCentro), 'Modificado');
END //

-- icentroid carries the location's id; iRetorno: 0 deleted, 1 assets depend on it, 2 no such location
CREATE PROCEDURE spDeleteLocacion(IN icentroid INT, IN iCurrentUser INT, OUT iRetorno INT)
BEGIN
  DECLARE vcLocacion VARCHAR(200);
  SELECT CONCAT(l.cent_codigo, ' ', l.cent_desc) INTO vcLocacion FROM tbl_locacion l WHERE l.locacionid = icentroid;
  IF vcLocacion IS NULL THEN
    SET iRetorno = 2;
  ELSEIF EXISTS (SELECT 1 FROM tbl_activofijo a WHERE a.locacionid = icentroid) THEN
    SET iRetorno = 1;
  ELSE
    DELETE l FROM tbl_locacion l WHERE l.locacionid = icentroid;
    CALL spRegistrarTransaccion(iCurrentUser, 'LOCALIZACION', vcLocacion, 'Eliminado');
    SET iRetorno = 0;
  END IF;
END //

-- ---------------------------------------------------------------- categories
-- 0 categoriaid, 1 nombre, 2 descripcion, 3 periodoid
CREATE PROCEDURE spGetCategorias(IN iperiodoid INT)
BEGIN
  SELECT c.categoriaid, c.nombre, c.descripcion, c.periodoid
    FROM tbl_categoria c WHERE c.periodoid = iperiodoid ORDER BY c.nombre;
END //

CREATE PROCEDURE spSaveCategoria(IN vcNombre VARCHAR(60), IN vcDescripcion VARCHAR(200), IN periodoid INT, IN iCurrentUser INT)
BEGIN
  INSERT INTO tbl_categoria (nombre, descripcion, periodoid, createdby) VALUES (vcNombre, vcDescripcion, periodoid, iCurrentUser);
  CALL spRegistrarTransaccion(iCurrentUser, 'CATEGORIA', vcNombre, 'Nuevo');
END //

CREATE PROCEDURE spUpdateCategoria(IN vcNombre VARCHAR(60), IN vcDescripcion VARCHAR(200), IN icategoriaid INT, IN CurrentUser INT)
BEGIN
  UPDATE tbl_categoria c SET c.nombre = vcNombre, c.descripcion = vcDescripcion, c.modifyby = CurrentUser, c.modifyon = NOW()
   WHERE c.categoriaid = icategoriaid;
  CALL spRegistrarTransaccion(CurrentUser, 'CATEGORIA', vcNombre, 'Modificado');
END //

-- a category with assets is refused by an error (the caller only catches)
CREATE PROCEDURE spDeleteCategoria(IN icategoriaid INT, IN iuserid INT)
BEGIN
  DECLARE vcNombre VARCHAR(60);
  SELECT c.nombre INTO vcNombre FROM tbl_categoria c WHERE c.categoriaid = icategoriaid;
  IF EXISTS (SELECT 1 FROM tbl_activofijo a WHERE a.categoriaid = icategoriaid) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La categoria contiene activos fijos relacionados';
  END IF;
  DELETE c FROM tbl_categoria c WHERE c.categoriaid = icategoriaid;
  CALL spRegistrarTransaccion(iuserid, 'CATEGORIA', vcNombre, 'Eliminado');
END //

-- ---------------------------------------------------------------- workers
-- 0 trabajadorid, 1 trab_nombres, 2 trab_apellidos, 3 trab_dociden
CREATE PROCEDURE spGetTrabajadores()
BEGIN
  SELECT t.trabajadorid, t.trab_nombres, t.trab_apellidos, t.trab_dociden
    FROM tbl_trabajador t ORDER BY t.trab_apellidos, t.trab_nombres;
END //

-- the employee picker: same columns
CREATE PROCEDURE spGetEmpleados2()
BEGIN
  SELECT t.trabajadorid, t.trab_nombres, t.trab_apellidos, t.trab_dociden
    FROM tbl_trabajador t ORDER BY t.trab_apellidos, t.trab_nombres;
END //

CREATE PROCEDURE spSaveTrabajador(IN vcnombre VARCHAR(60), IN vcapepaterno VARCHAR(40), IN vcapematerno VARCHAR(40),
  IN vcdni VARCHAR(15), IN iuserid INT)
BEGIN
  DECLARE vcApellidos VARCHAR(81) DEFAULT TRIM(CONCAT(IFNULL(vcapepaterno, ''), ' ', IFNULL(vcapematerno, '')));
  INSERT INTO tbl_trabajador (trab_nombres, trab_apellidos, trab_dociden, createdby)
  VALUES (vcnombre, vcApellidos, IFNULL(vcdni, ''), iuserid);
  CALL spRegistrarTransaccion(iuserid, 'TRABAJADOR', CONCAT(vcApellidos, '; ', vcnombre), 'Nuevo');
END //

CREATE PROCEDURE spUpdateEmpleado(IN vcNombre VARCHAR(60), IN vcApellido VARCHAR(80), IN vcDni VARCHAR(15),
  IN iEmpleadoID INT, IN CurrentUser INT)
BEGIN
  UPDATE tbl_trabajador t SET t.trab_nombres = vcNombre, t.trab_apellidos = vcApellido, t.trab_dociden = vcDni,
         t.modifyby = CurrentUser, t.modifyon = NOW()
   WHERE t.trabajadorid = iEmpleadoID;
  CALL spRegistrarTransaccion(CurrentUser, 'TRABAJADOR', CONCAT(vcApellido, '; ', vcNombre), 'Modificado');
END //

-- a worker with assets is refused by an error (the caller only catches)
CREATE PROCEDURE spDeleteEmpleado(IN iempleadoid INT)
BEGIN
  IF EXISTS (SELECT 1 FROM tbl_activofijo a WHERE a.trabajadorid = iempleadoid) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El trabajador tiene activos fijos relacionados';
  END IF;
  DELETE t FROM tbl_trabajador t WHERE t.trabajadorid = iempleadoid;
END //

-- ---------------------------------------------------------------- suppliers
-- an insert (fnUpdateProveedor's icodigoid is not declared and is ignored); a RUC that exists is refused by an error
CREATE PROCEDURE spSaveProveedor(IN vcruc VARCHAR(20), IN vcrazon VARCHAR(150), IN vcdireccion VARCHAR(200), IN iuserid INT)
BEGIN
  IF EXISTS (SELECT 1 FROM tbl_proveedor p WHERE p.entc_ruc = vcruc) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El RUC ya existe';
  END IF;
  INSERT INTO tbl_proveedor (entc_ruc, entc_razonsoc, entc_direccion, createdby)
  VALUES (vcruc, vcrazon, IFNULL(vcdireccion, ''), iuserid);
  CALL spRegistrarTransaccion(iuserid, 'PROVEEDOR', CONCAT(vcruc, ' ', vcrazon), 'Nuevo');
END //

-- a supplier with assets is refused by an error (the caller turns it into 1)
CREATE PROCEDURE spDeleteProveedor(IN icodigoid INT, IN iuserid INT)
BEGIN
  DECLARE vcProveedor VARCHAR(200);
  SELECT CONCAT(p.entc_ruc, ' ', p.entc_razonsoc) INTO vcProveedor FROM tbl_proveedor p WHERE p.proveedorid = icodigoid;
  IF EXISTS (SELECT 1 FROM tbl_activofijo a WHERE a.proveedorid = icodigoid) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El proveedor tiene activos fijos relacionados';
  END IF;
  DELETE p FROM tbl_proveedor p WHERE p.proveedorid = icodigoid;
  CALL spRegistrarTransaccion(iuserid, 'PROVEEDOR', vcProveedor, 'Eliminado');
END //

-- 0 proveedorid, 1 entc_ruc, 2 entc_razonsoc, 3 entc_direccion; RUCs that start with vcruc
CREATE PROCEDURE spGetProveedoresXRuc(IN vcruc VARCHAR(20))
BEGIN
  SELECT p.proveedorid, p.entc_ruc, p.entc_razonsoc, p.entc_direccion
    FROM tbl_proveedor p WHERE p.entc_ruc LIKE CONCAT(vcruc, '%') ORDER BY p.entc_ruc;
END //

-- same columns; names that contain vcrazonsoc
CREATE PROCEDURE spGetProveedoresXRazonSoc(IN vcrazonsoc VARCHAR(150))
BEGIN
  SELECT p.proveedorid, p.entc_ruc, p.entc_razonsoc, p.entc_direccion
    FROM tbl_proveedor p WHERE p.entc_razonsoc LIKE CONCAT('%', vcrazonsoc, '%') ORDER BY p.entc_razonsoc;
END //

-- Retorno: the supplier's id, or 0 when no supplier has that RUC
CREATE PROCEDURE spValidaRuc(IN vcRuc VARCHAR(20), OUT Retorno INT)
BEGIN
  SET Retorno = IFNULL((SELECT p.proveedorid FROM tbl_proveedor p WHERE p.entc_ruc = vcRuc), 0);
END //

-- ---------------------------------------------------------------- accounts
-- 0 cuentaid, 1 cuen_codigo, 2 cuen_codpadre, 3 cuen_desc, 4 cuendepre (annual %), 5 periodoid; parents before children
CREATE PROCEDURE spGetCuentas(IN iperiodoid INT)
BEGIN
  SELECT c.cuentaid, c.cuen_codigo, c.cuen_codpadre, c.cuen_desc, c.cuen_depre AS cuendepre, c.periodoid
    FROM tbl_cuentas c WHERE c.periodoid = iperiodoid ORDER BY c.cuen_codigo;
END //

-- iRetorno: 1 saved, 2 incomplete data, 3 the code exists in the period
CREATE PROCEDURE spNewCuenta(IN sCuenta VARCHAR(30), IN sCuentaPadre VARCHAR(30), IN sDescripcion VARCHAR(150),
  IN dDepresiacion DOUBLE, IN iPeriodo INT, OUT iRetorno INT)
BEGIN
  IF TRIM(IFNULL(sCuenta, '')) = '' OR TRIM(IFNULL(sDescripcion, '')) = '' THEN
    SET iRetorno = 2;
  ELSEIF EXISTS (SELECT 1 FROM tbl_cuentas c WHERE c.periodoid = iPeriodo AND c.cuen_codigo = sCuenta) THEN
    SET iRetorno = 3;
  ELSE
    INSERT INTO tbl_cuentas (cuen_codigo, cuen_codpadre, cuen_desc, cuen_depre, periodoid)
    VALUES (sCuenta, IFNULL(sCuentaPadre, ''), sDescripcion, IFNULL(dDepresiacion, 0), iPeriodo);
    SET iRetorno = 1;
  END IF;
END //

-- moves the account under sNewCuentaPadre with the code sCuenta; its sub-accounts' codes follow
CREATE PROCEDURE spMoveCuenta(IN iCuentaID INT, IN sNewCuentaPadre VARCHAR(30), IN sCuenta VARCHAR(30))
BEGIN
  DECLARE vcAnterior VARCHAR(30);
  DECLARE iPeriodo INT;
  SELECT c.cuen_codigo, c.periodoid INTO vcAnterior, iPeriodo FROM tbl_cuentas c WHERE c.cuentaid = iCuentaID;
  UPDATE tbl_cuentas c
     SET c.cuen_codpadre = IF(c.cuentaid = iCuentaID, IFNULL(sNewCuentaPadre, ''),
                              CONCAT(sCuenta, SUBSTRING(c.cuen_codpadre, CHAR_LENGTH(vcAnterior) + 1))),
         c.cuen_codigo = CONCAT(sCuenta, SUBSTRING(c.cuen_codigo, CHAR_LENGTH(vcAnterior) + 1))
   WHERE c.periodoid = iPeriodo AND (c.cuentaid = iCuentaID OR c.cuen_codigo LIKE CONCAT(vcAnterior, '.%'));
END //

-- iRetorno: 1 saved, 2 incomplete data or no such account, 3 another account of the period has the code
CREATE PROCEDURE spUpdateCuenta(IN iCuentaID INT, IN sCuenta VARCHAR(30), IN sCuentaPadre VARCHAR(30),
  IN sDescripcion VARCHAR(150), IN dDepresiacion DOUBLE, IN iPeriodo INT, OUT iRetorno INT)
BEGIN
  IF TRIM(IFNULL(sCuenta, '')) = '' OR TRIM(IFNULL(sDescripcion, '')) = ''
     OR NOT EXISTS (SELECT 1 FROM tbl_cuentas c WHERE c.cuentaid = iCuentaID) THEN
    SET iRetorno = 2;
  ELSEIF EXISTS (SELECT 1 FROM tbl_cuentas c WHERE c.periodoid = iPeriodo AND c.cuen_codigo = sCuenta AND c.cuentaid <> iCuentaID) THEN
    SET iRetorno = 3;
  ELSE
    CALL spMoveCuenta(iCuentaID, sCuentaPadre, sCuenta);
    UPDATE tbl_cuentas c SET c.cuen_desc = sDescripcion, c.cuen_depre = IFNULL(dDepresiacion, 0) WHERE c.cuentaid = iCuentaID;
    SET iRetorno = 1;
  END IF;
END //

-- an account with sub-accounts or assets is refused by an error
CREATE PROCEDURE spDeleteCuenta(IN iCuentaID INT)
BEGIN
  IF EXISTS (SELECT 1 FROM tbl_cuentas c JOIN tbl_cuentas h ON h.periodoid = c.periodoid AND h.cuen_codpadre = c.cuen_codigo
              WHERE c.cuentaid = iCuentaID)
     OR EXISTS (SELECT 1 FROM tbl_activofijo a WHERE a.cuentaid = iCuentaID) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La cuenta tiene subcuentas o activos fijos relacionados';
  END IF;
  DELETE c FROM tbl_cuentas c WHERE c.cuentaid = iCuentaID;
END //

-- ---------------------------------------------------------------- system users and passwords
-- 0 userid, 1 personaid, 2 nickname, 3 nombre, 4 apepat, 5 apemat, 6 dni, 7 direccion, 8 fono, 9 rolid, 10 rol
CREATE PROCEDURE spGetSystemUsers()
BEGIN
  SELECT u.userid, u.personaid, u.nickname, p.nombre, p.apepat, p.apemat, p.dni, p.direccion, p.fono, u.rolid, r.descripcion AS rol
    FROM tbl_systemuser u JOIN tbl_persona p ON p.personaid = u.personaid JOIN tbl_rol r ON r.rolid = u.rolid
   WHERE u.deleted = 0 ORDER BY u.userid;
END //

-- a nickname that exists is refused by an error
CREATE PROCEDURE spNewSystemUser(IN snickname VARCHAR(30), IN password VARCHAR(100), IN nombre VARCHAR(60),
  IN apepat VARCHAR(40), IN apemat VARCHAR(40), IN dni VARCHAR(15), IN direccion VARCHAR(150), IN fono VARCHAR(30),
  IN irolid INT, IN CreateBy INT)
BEGIN
  IF EXISTS (SELECT 1 FROM tbl_systemuser u WHERE u.nickname = snickname) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El usuario ya existe';
  END IF;
  INSERT INTO tbl_persona (nombre, apepat, apemat, dni, direccion, fono)
  VALUES (nombre, IFNULL(apepat, ''), IFNULL(apemat, ''), IFNULL(dni, ''), IFNULL(direccion, ''), IFNULL(fono, ''));
  INSERT INTO tbl_systemuser (personaid, nickname, password, rolid, createdby)
  VALUES (LAST_INSERT_ID(), snickname, SHA2(password, 256), irolid, CreateBy);
  CALL spRegistrarTransaccion(CreateBy, 'USUARIO', snickname, 'Nuevo');
END //

CREATE PROCEDURE spUpdateSystemUsers(IN nombre VARCHAR(60), IN apepat VARCHAR(40), IN apemat VARCHAR(40), IN dni VARCHAR(15),
  IN direccion VARCHAR(150), IN fono VARCHAR(30), IN irolid INT, IN ModifyBy INT, IN SysUserID INT, IN PersonaID INT)
BEGIN
  UPDATE tbl_persona p SET p.nombre = nombre, p.apepat = apepat, p.apemat = apemat, p.dni = dni,
         p.direccion = direccion, p.fono = fono
   WHERE p.personaid = PersonaID;
  UPDATE tbl_systemuser u SET u.rolid = irolid, u.modifyby = ModifyBy, u.modifyon = NOW() WHERE u.userid = SysUserID;
  CALL spRegistrarTransaccion(ModifyBy, 'USUARIO',
    (SELECT u.nickname FROM tbl_systemuser u WHERE u.userid = SysUserID), 'Modificado');
END //

-- Codigo: the user deleted (kept, marked deleted); UserID: who deletes
CREATE PROCEDURE spDeleteSystemUsers(IN Codigo INT, IN UserID INT)
BEGIN
  UPDATE tbl_systemuser u SET u.deleted = 1, u.modifyby = UserID, u.modifyon = NOW() WHERE u.userid = Codigo;
  CALL spRegistrarTransaccion(UserID, 'USUARIO', (SELECT u.nickname FROM tbl_systemuser u WHERE u.userid = Codigo), 'Eliminado');
END //

CREATE PROCEDURE spSetSystemUserResetPassword(IN SystemUser INT, IN NewPassword VARCHAR(100), IN CurrentUser INT)
BEGIN
  UPDATE tbl_systemuser u SET u.password = SHA2(NewPassword, 256), u.modifyby = CurrentUser, u.modifyon = NOW()
   WHERE u.userid = SystemUser;
  CALL spRegistrarTransaccion(CurrentUser, 'USUARIO', (SELECT u.nickname FROM tbl_systemuser u WHERE u.userid = SystemUser),
    'Clave reiniciada');
END //

-- iRetorno: 1 no such user, 2 the user is deleted, 3 wrong old password, 99 changed
CREATE PROCEDURE spChangePassword(IN iCodigo INT, IN vcOldPassword VARCHAR(100), IN vcNewPassword VARCHAR(100), OUT iRetorno INT)
BEGIN
  DECLARE vcClave VARCHAR(64);
  DECLARE bBorrado INT;
  SELECT u.password, u.deleted INTO vcClave, bBorrado FROM tbl_systemuser u WHERE u.userid = iCodigo;
  IF vcClave IS NULL THEN
    SET iRetorno = 1;
  ELSEIF bBorrado = 1 THEN
    SET iRetorno = 2;
  ELSEIF vcClave <> SHA2(vcOldPassword, 256) THEN
    SET iRetorno = 3;
  ELSE
    UPDATE tbl_systemuser u SET u.password = SHA2(vcNewPassword, 256), u.modifyby = iCodigo, u.modifyon = NOW()
     WHERE u.userid = iCodigo;
    CALL spRegistrarTransaccion(iCodigo, 'USUARIO', (SELECT u.nickname FROM tbl_systemuser u WHERE u.userid = iCodigo),
      'Clave cambiada');
    SET iRetorno = 99;
  END IF;
END //

-- ---------------------------------------------------------------- periods
-- closes the open period iperiodoactual and opens the next year with its cost centres, locations, categories,
-- accounts and non-deleted assets (references remapped through origenid);
-- retorno: the new period's id, or 0 when iperiodoactual is not open or the next period exists
CREATE PROCEDURE spClosePeriodo(IN iperiodoactual INT, IN vcdescripcion VARCHAR(100), IN userid INT, OUT retorno INT)
BEGIN
  DECLARE iNuevo INT DEFAULT iperiodoactual + 1;
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  SET retorno = 0;
  IF EXISTS (SELECT 1 FROM tbl_periodo p WHERE p.periodoid = iperiodoactual AND p.cerrado = 0)
     AND NOT EXISTS (SELECT 1 FROM tbl_periodo p WHERE p.periodoid = iNuevo) THEN
    START TRANSACTION;
    INSERT INTO tbl_periodo (periodoid, descripcion) VALUES (iNuevo, vcdescripcion);
    INSERT INTO tbl_centrocosto (cent_ano, cent_codigo, cent_codpadre, cent_desc, periodoid, origenid)
      SELECT c.cent_ano, c.cent_codigo, c.cent_codpadre, c.cent_desc, iNuevo, c.centrocostoid
        FROM tbl_centrocosto c WHERE c.periodoid = iperiodoactual;
    INSERT INTO tbl_locacion (cent_ano, cent_codigo, cent_codpadre, cent_desc, periodoid, origenid)
      SELECT l.cent_ano, l.cent_codigo, l.cent_codpadre, l.cent_desc, iNuevo, l.locacionid
        FROM tbl_locacion l WHERE l.periodoid = iperiodoactual;
    INSERT INTO tbl_categoria (nombre, descripcion, periodoid, origenid)
      SELECT c.nombre, c.descripcion, iNuevo, c.categoriaid FROM tbl_categoria c WHERE c.periodoid = iperiodoactual;
    INSERT INTO tbl_cuentas (cuen_codigo, cuen_codpadre, cuen_desc, cuen_depre, periodoid, origenid)
      SELECT c.cuen_codigo, c.cuen_codpadre, c.cuen_desc, c.cuen_depre, iNuevo, c.cuentaid
        FROM tbl_cuentas c WHERE c.periodoid = iperiodoactual;
    INSERT INTO tbl_activofijo (descripcion, fcompra, costocompra, tipomoneda, procedencia, cantidad, tipounidad, situacion,
        condicion, etiqueta, fuso, fbaja, codbarra, imagen, marca, modelo, `serial`, color, ancho, alto, largo, fgarantia,
        observaciones, prestamoinicio, prestamofinal, activopadreid, fventa, valorventa, tipomonedaventa, ventacomentario,
        cuentaid, trabajadorid, centrocostoid, proveedorid, categoriaid, createdby, createdon, modifyby, modifyon,
        bfcompra, bfuso, bfbaja, bfgarantia, bprestamoinicio, bprestamofinal, bfventa, idoccompratipo, vcdoccompraserie,
        vcdoccompranro, fingresoalmacen, nroingresoalmacen, fsalidaalmacen, nrosalidaalmacen, encargadoalmacen,
        fordencompra, nroordencompra, encargadologistica, fcomprobantecaja, nrocomprobantecaja, fvoucherregistrocaja,
        nrovaucherregistrocaja, fvoucherregistrocompra, nrovaucherregistrocompra, costocompraoriginal, locacionid,
        recuperacionvalor, recuperacionmoneda, recuperacioncambio, tipodepreciacion, periodoid, finventario, origenid)
      SELECT a.descripcion, a.fcompra, a.costocompra, a.tipomoneda, a.procedencia, a.cantidad, a.tipounidad, a.situacion,
        a.condicion, a.etiqueta, a.fuso, a.fbaja, a.codbarra, a.imagen, a.marca, a.modelo, a.`serial`, a.color, a.ancho,
        a.alto, a.largo, a.fgarantia, a.observaciones, a.prestamoinicio, a.prestamofinal, a.activopadreid, a.fventa,
        a.valorventa, a.tipomonedaventa, a.ventacomentario, cu.cuentaid, a.trabajadorid, ce.centrocostoid, a.proveedorid,
        ca.categoriaid, a.createdby, a.createdon, a.modifyby, a.modifyon, a.bfcompra, a.bfuso, a.bfbaja, a.bfgarantia,
        a.bprestamoinicio, a.bprestamofinal, a.bfventa, a.idoccompratipo, a.vcdoccompraserie, a.vcdoccompranro,
        a.fingresoalmacen, a.nroingresoalmacen, a.fsalidaalmacen, a.nrosalidaalmacen, a.encargadoalmacen, a.fordencompra,
        a.nroordencompra, a.encargadologistica, a.fcomprobantecaja, a.nrocomprobantecaja, a.fvoucherregistrocaja,
        a.nrovaucherregistrocaja, a.fvoucherregistrocompra, a.nrovaucherregistrocompra, a.costocompraoriginal,
        lo.locacionid, a.recuperacionvalor, a.recuperacionmoneda, a.recuperacioncambio, a.tipodepreciacion, iNuevo,
        a.finventario, a.activofijoid
        FROM tbl_activofijo a
        JOIN tbl_cuentas cu ON cu.origenid = a.cuentaid AND cu.periodoid = iNuevo
        JOIN tbl_centrocosto ce ON ce.origenid = a.centrocostoid AND ce.periodoid = iNuevo
        JOIN tbl_categoria ca ON ca.origenid = a.categoriaid AND ca.periodoid = iNuevo
        LEFT JOIN tbl_locacion lo ON lo.origenid = a.locacionid AND lo.periodoid = iNuevo
       WHERE a.periodoid = iperiodoactual AND a.deleted = 0;
    UPDATE tbl_activofijo a LEFT JOIN tbl_activofijo p ON p.origenid = a.activopadreid AND p.periodoid = iNuevo
       SET a.activopadreid = IFNULL(p.activofijoid, 0)
     WHERE a.periodoid = iNuevo AND a.activopadreid <> 0;
    UPDATE tbl_periodo p SET p.cerrado = 1, p.fechacierre = NOW() WHERE p.periodoid = iperiodoactual;
    CALL spRegistrarTransaccion(userid, 'PERIODO', CONCAT(iperiodoactual, ' -> ', iNuevo, ' ', vcdescripcion), 'Cierre de periodo');
    COMMIT;
    SET retorno = iNuevo;
  END IF;
END //

-- ---------------------------------------------------------------- audit trail
-- newest first: fecha, objetomodificador (the user's nickname), objetoafectado, objetoafectado2, detalle
CREATE PROCEDURE spGetTransacciones()
BEGIN
  SELECT t.fecha, IFNULL(u.nickname, '') AS objetomodificador, t.objetoafectado, t.objetoafectado2, t.detalle
    FROM tbl_transaccion t LEFT JOIN tbl_systemuser u ON u.userid = t.userid
   ORDER BY t.transaccionid DESC;
END //

DELIMITER ;
