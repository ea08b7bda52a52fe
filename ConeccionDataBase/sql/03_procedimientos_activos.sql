-- Procedimientos de activos fijos: activos, vistas, cambios, movimientos, inventarios y reportes.
USE db_pruebas;

-- the columns of the given SELECT text (frmMain.Locaciones.cs, TfrmBuscarActivo2.cs): the asset lists and reports show them
CREATE VIEW vw_activos AS
SELECT a.activofijoid, a.etiqueta, a.descripcion, a.fcompra, c.cent_desc, cu.cuen_codigo,
       t.trab_nombres, t.trab_apellidos, a.situacion, co.descripcion AS condicion,
       IF(a.tipomoneda = 0, a.costocompra, a.costocompra * a.codbarra) AS costocompra,
       a.tipomoneda, a.codbarra AS tipocambio
  FROM tbl_activofijo a
  JOIN tbl_centrocosto c ON c.centrocostoid = a.centrocostoid
  JOIN tbl_cuentas cu ON cu.cuentaid = a.cuentaid
  JOIN tbl_trabajador t ON t.trabajadorid = a.trabajadorid
  JOIN tbl_condicion co ON co.condicionid = a.condicion;

DELIMITER //

-- ---------------------------------------------------------------- labels and checks
-- the next label of a prefix: the prefix and 6 digits, one more than the highest such label
CREATE FUNCTION fnSiguienteEtiqueta(vcbase VARCHAR(40)) RETURNS VARCHAR(46) READS SQL DATA
RETURN CONCAT(vcbase, LPAD(IFNULL((SELECT MAX(CAST(SUBSTRING(a.etiqueta, CHAR_LENGTH(vcbase) + 1) AS UNSIGNED))
  FROM tbl_activofijo a WHERE LEFT(a.etiqueta, CHAR_LENGTH(vcbase)) = vcbase
   AND SUBSTRING(a.etiqueta, CHAR_LENGTH(vcbase) + 1) REGEXP '^[0-9]{6}$'), 0) + 1, 6, '0')) //

-- an asset as the audit trail names it: label and description
CREATE FUNCTION fnActivoTexto(iactivoid INT) RETURNS VARCHAR(150) READS SQL DATA
RETURN (SELECT CONCAT(a.etiqueta, ' ', a.descripcion) FROM tbl_activofijo a WHERE a.activofijoid = iactivoid) //

-- the asset window's error codes (TfrmNewActivo.fnManejadorErrorActivo), 0 when the data are valid
CREATE FUNCTION fnValidarActivo(vcdescripcion VARCHAR(100), icuenta INT, itrabajador INT, icentro INT, iproveedor INT,
  icategoria INT, ipadre INT, iperiodo INT) RETURNS INT READS SQL DATA
RETURN CASE
  WHEN CHAR_LENGTH(TRIM(vcdescripcion)) < 3 THEN 1
  WHEN NOT EXISTS (SELECT 1 FROM tbl_cuentas c WHERE c.cuentaid = icuenta AND c.periodoid = iperiodo) THEN 2
  WHEN NOT EXISTS (SELECT 1 FROM tbl_trabajador t WHERE t.trabajadorid = itrabajador) THEN 3
  WHEN NOT EXISTS (SELECT 1 FROM tbl_centrocosto c WHERE c.centrocostoid = icentro AND c.periodoid = iperiodo) THEN 4
  WHEN NOT EXISTS (SELECT 1 FROM tbl_proveedor p WHERE p.proveedorid = iproveedor) THEN 5
  WHEN NOT EXISTS (SELECT 1 FROM tbl_categoria c WHERE c.categoriaid = icategoria AND c.periodoid = iperiodo) THEN 6
  WHEN ipadre <> 0 AND NOT EXISTS (SELECT 1 FROM tbl_activofijo a
    WHERE a.activofijoid = ipadre AND a.periodoid = iperiodo AND a.deleted = 0) THEN 7
  ELSE 0 END //

CREATE PROCEDURE spGetUltimaEtiqueta(IN vcbase VARCHAR(30), OUT iretorno VARCHAR(25))
BEGIN
  SET iretorno = fnSiguienteEtiqueta(vcbase);
  IF EXISTS (SELECT 1 FROM tbl_activofijo a WHERE a.etiqueta = iretorno) THEN
    SET iretorno = 'ERROR01';
  END IF;
END //

CREATE PROCEDURE spValidarCodigoActivo(IN iactivoid INT, IN periodoid INT, OUT iRetorno INT)
BEGIN
  SET iRetorno = (SELECT COUNT(*) FROM tbl_activofijo a
                   WHERE a.activofijoid = iactivoid AND a.periodoid = periodoid AND a.deleted = 0);
END //

-- tipobusqueda 1: by id (icodigo), 2: by label (scodigo, the latest period's); 0 when not found
CREATE PROCEDURE spBuscarCodigoActivo(IN icodigo INT, IN scodigo VARCHAR(40), IN tipobusqueda INT, OUT iRetorno INT)
BEGIN
  SET iRetorno = IFNULL((SELECT a.activofijoid FROM tbl_activofijo a
    WHERE a.deleted = 0 AND ((tipobusqueda = 1 AND a.activofijoid = icodigo) OR (tipobusqueda = 2 AND a.etiqueta = scodigo))
    ORDER BY a.periodoid DESC, a.activofijoid LIMIT 1), 0);
END //

-- ---------------------------------------------------------------- assets
-- iclonar copies: the first takes vcetiqueta, the others the next labels of its prefix.
-- iRetorno = id of the first new asset, 0 on invalid data (iMensaje = the error code)
CREATE PROCEDURE spSaveActivoFijo(IN vcdescripcion VARCHAR(100), IN dtfcompra DATETIME, IN costocompra DOUBLE,
  IN itipomoneda INT, IN iprocedencia INT, IN fcantidad DOUBLE, IN itipounidad INT, IN isituacion INT, IN icondicion INT,
  IN vcetiqueta VARCHAR(40), IN dtfuso DATETIME, IN dtfbaja DATETIME, IN codbarra DOUBLE, IN imagen LONGBLOB,
  IN vcmarca VARCHAR(50), IN vcmodelo VARCHAR(50), IN vcserial VARCHAR(50), IN icolor INT, IN iancho INT, IN ialto INT,
  IN ilargo INT, IN dtfgarantia DATETIME, IN vcobservaciones VARCHAR(255), IN dtprestamoinicio DATETIME,
  IN dtprestamofinal DATETIME, IN activopadreid INT, IN dtfventa DATETIME, IN fvalorventa DOUBLE, IN itipomonedaventa INT,
  IN vcventacomentario VARCHAR(255), IN cuentaid INT, IN trabajadorid INT, IN centrocostoid INT, IN proveedorid INT,
  IN categoriaid INT, IN icreatedby INT, IN imodifyby INT, IN bfcompra TINYINT(1), IN bfuso TINYINT(1),
  IN bfbaja TINYINT(1), IN bfgarantia TINYINT(1), IN bprestamoinicio TINYINT(1), IN bprestamofinal TINYINT(1),
  IN bfventa TINYINT(1), IN idoccompratipo INT, IN vcdoccompraserie VARCHAR(20), IN vcdoccompranro VARCHAR(20),
  IN iperiodoid INT, IN iclonar INT, IN fingresoalmacen DATETIME, IN nroingresoalmacen VARCHAR(20),
  IN fsalidaalmacen DATETIME, IN nrosalidaalmacen VARCHAR(20), IN encargadoalmacen VARCHAR(100),
  IN fordencompra DATETIME, IN nroordencompra VARCHAR(20), IN encargadologistica VARCHAR(100),
  IN fcomprobantecaja DATETIME, IN nrocomprobantecaja VARCHAR(20), IN fvoucherregistrocaja DATETIME,
  IN nrovaucherregistrocaja VARCHAR(20), IN fvoucherregistrocompra DATETIME, IN nrovaucherregistrocompra VARCHAR(20),
  IN CostoCompraOriginal DOUBLE, IN locacionid INT, IN recuperacionvalor DOUBLE, IN recuperacionmoneda INT,
  IN recuperacioncambio DOUBLE, IN tipodepreciacion INT, OUT iMensaje INT, OUT iRetorno INT)
BEGIN
  DECLARE n INT DEFAULT 1;
  DECLARE vcbase, vcnueva VARCHAR(46);
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  SET iRetorno = 0;
  SET iMensaje = fnValidarActivo(vcdescripcion, cuentaid, trabajadorid, centrocostoid, proveedorid, categoriaid, activopadreid, iperiodoid);
  IF iMensaje = 0 THEN
    SET vcbase = IF(TRIM(vcetiqueta) REGEXP '[0-9]{6}$', LEFT(TRIM(vcetiqueta), CHAR_LENGTH(TRIM(vcetiqueta)) - 6), TRIM(vcetiqueta));
    START TRANSACTION;
    WHILE n <= GREATEST(iclonar, 1) DO
      SET vcnueva = IF(n = 1, vcetiqueta, fnSiguienteEtiqueta(vcbase));
      INSERT INTO tbl_activofijo (descripcion, fcompra, costocompra, tipomoneda, procedencia, cantidad, tipounidad, situacion,
        condicion, etiqueta, fuso, fbaja, codbarra, imagen, marca, modelo, `serial`, color, ancho, alto, largo, fgarantia,
        observaciones, prestamoinicio, prestamofinal, activopadreid, fventa, valorventa, tipomonedaventa, ventacomentario,
        cuentaid, trabajadorid, centrocostoid, proveedorid, categoriaid, createdby, modifyby, bfcompra, bfuso, bfbaja,
        bfgarantia, bprestamoinicio, bprestamofinal, bfventa, idoccompratipo, vcdoccompraserie, vcdoccompranro,
        fingresoalmacen, nroingresoalmacen, fsalidaalmacen, nrosalidaalmacen, encargadoalmacen, fordencompra, nroordencompra,
        encargadologistica, fcomprobantecaja, nrocomprobantecaja, fvoucherregistrocaja, nrovaucherregistrocaja,
        fvoucherregistrocompra, nrovaucherregistrocompra, costocompraoriginal, locacionid, recuperacionvalor,
        recuperacionmoneda, recuperacioncambio, tipodepreciacion, periodoid)
      VALUES (vcdescripcion, dtfcompra, costocompra, itipomoneda, iprocedencia, fcantidad, itipounidad, isituacion,
        icondicion, vcnueva, dtfuso, dtfbaja, codbarra, imagen, vcmarca, vcmodelo, vcserial, icolor, iancho, ialto, ilargo,
        dtfgarantia, vcobservaciones, dtprestamoinicio, dtprestamofinal, activopadreid, dtfventa, fvalorventa,
        itipomonedaventa, vcventacomentario, cuentaid, trabajadorid, centrocostoid, proveedorid, categoriaid, icreatedby,
        imodifyby, bfcompra, bfuso, bfbaja, bfgarantia, bprestamoinicio, bprestamofinal, bfventa, idoccompratipo,
        vcdoccompraserie, vcdoccompranro, fingresoalmacen, nroingresoalmacen, fsalidaalmacen, nrosalidaalmacen,
        encargadoalmacen, fordencompra, nroordencompra, encargadologistica, fcomprobantecaja, nrocomprobantecaja,
        fvoucherregistrocaja, nrovaucherregistrocaja, fvoucherregistrocompra, nrovaucherregistrocompra,
        CostoCompraOriginal, NULLIF(locacionid, 0), recuperacionvalor, recuperacionmoneda, recuperacioncambio,
        tipodepreciacion, iperiodoid);
      IF n = 1 THEN SET iRetorno = LAST_INSERT_ID(); END IF;
      CALL spRegistrarTransaccion(icreatedby, 'ACTIVO FIJO', CONCAT(vcnueva, ' ', vcdescripcion), 'Nuevo');
      SET n = n + 1;
    END WHILE;
    COMMIT;
  END IF;
END //

-- 0 = saved, otherwise the error code (7: the asset does not exist or would be its own parent); createdby stays
CREATE PROCEDURE spUpdateActivoFijo(IN vcdescripcion VARCHAR(100), IN dtfcompra DATETIME, IN costocompra DOUBLE,
  IN itipomoneda INT, IN iprocedencia INT, IN fcantidad DOUBLE, IN itipounidad INT, IN isituacion INT, IN icondicion INT,
  IN vcetiqueta VARCHAR(40), IN dtfuso DATETIME, IN dtfbaja DATETIME, IN codbarra DOUBLE, IN imagen LONGBLOB,
  IN vcmarca VARCHAR(50), IN vcmodelo VARCHAR(50), IN vcserial VARCHAR(50), IN icolor INT, IN iancho INT, IN ialto INT,
  IN ilargo INT, IN dtfgarantia DATETIME, IN vcobservaciones VARCHAR(255), IN dtprestamoinicio DATETIME,
  IN dtprestamofinal DATETIME, IN activopadreid INT, IN dtfventa DATETIME, IN fvalorventa DOUBLE, IN itipomonedaventa INT,
  IN vcventacomentario VARCHAR(255), IN cuentaid INT, IN trabajadorid INT, IN centrocostoid INT, IN proveedorid INT,
  IN categoriaid INT, IN icreatedby INT, IN imodifyby INT, IN bfcompra TINYINT(1), IN bfuso TINYINT(1),
  IN bfbaja TINYINT(1), IN bfgarantia TINYINT(1), IN bprestamoinicio TINYINT(1), IN bprestamofinal TINYINT(1),
  IN bfventa TINYINT(1), IN idoccompratipo INT, IN vcdoccompraserie VARCHAR(20), IN vcdoccompranro VARCHAR(20),
  IN icodigoid INT, IN iperiodoid INT, IN fingresoalmacen DATETIME, IN nroingresoalmacen VARCHAR(20),
  IN fsalidaalmacen DATETIME, IN nrosalidaalmacen VARCHAR(20), IN encargadoalmacen VARCHAR(100),
  IN fordencompra DATETIME, IN nroordencompra VARCHAR(20), IN encargadologistica VARCHAR(100),
  IN fcomprobantecaja DATETIME, IN nrocomprobantecaja VARCHAR(20), IN fvoucherregistrocaja DATETIME,
  IN nrovaucherregistrocaja VARCHAR(20), IN fvoucherregistrocompra DATETIME, IN nrovaucherregistrocompra VARCHAR(20),
  IN costoactivooriginal DOUBLE, IN locacionid INT, IN recuperacionvalor DOUBLE, IN recuperacionmoneda INT,
  IN recuperacioncambio DOUBLE, IN tipodepreciacion INT, OUT iRetorno INT)
BEGIN
  SET iRetorno = fnValidarActivo(vcdescripcion, cuentaid, trabajadorid, centrocostoid, proveedorid, categoriaid, activopadreid, iperiodoid);
  IF iRetorno = 0 AND (activopadreid = icodigoid OR NOT EXISTS (SELECT 1 FROM tbl_activofijo a WHERE a.activofijoid = icodigoid)) THEN
    SET iRetorno = 7;
  END IF;
  IF iRetorno = 0 THEN
    UPDATE tbl_activofijo a SET a.descripcion = vcdescripcion, a.fcompra = dtfcompra, a.costocompra = costocompra,
      a.tipomoneda = itipomoneda, a.procedencia = iprocedencia, a.cantidad = fcantidad, a.tipounidad = itipounidad,
      a.situacion = isituacion, a.condicion = icondicion, a.etiqueta = vcetiqueta, a.fuso = dtfuso, a.fbaja = dtfbaja,
      a.codbarra = codbarra, a.imagen = imagen, a.marca = vcmarca, a.modelo = vcmodelo, a.`serial` = vcserial,
      a.color = icolor, a.ancho = iancho, a.alto = ialto, a.largo = ilargo, a.fgarantia = dtfgarantia,
      a.observaciones = vcobservaciones, a.prestamoinicio = dtprestamoinicio, a.prestamofinal = dtprestamofinal,
      a.activopadreid = activopadreid, a.fventa = dtfventa, a.valorventa = fvalorventa,
      a.tipomonedaventa = itipomonedaventa, a.ventacomentario = vcventacomentario, a.cuentaid = cuentaid,
      a.trabajadorid = trabajadorid, a.centrocostoid = centrocostoid, a.proveedorid = proveedorid,
      a.categoriaid = categoriaid, a.modifyby = imodifyby, a.modifyon = NOW(), a.bfcompra = bfcompra, a.bfuso = bfuso,
      a.bfbaja = bfbaja, a.bfgarantia = bfgarantia, a.bprestamoinicio = bprestamoinicio,
      a.bprestamofinal = bprestamofinal, a.bfventa = bfventa, a.idoccompratipo = idoccompratipo,
      a.vcdoccompraserie = vcdoccompraserie, a.vcdoccompranro = vcdoccompranro, a.fingresoalmacen = fingresoalmacen,
      a.nroingresoalmacen = nroingresoalmacen, a.fsalidaalmacen = fsalidaalmacen, a.nrosalidaalmacen = nrosalidaalmacen,
      a.encargadoalmacen = encargadoalmacen, a.fordencompra = fordencompra, a.nroordencompra = nroordencompra,
      a.encargadologistica = encargadologistica, a.fcomprobantecaja = fcomprobantecaja,
      a.nrocomprobantecaja = nrocomprobantecaja, a.fvoucherregistrocaja = fvoucherregistrocaja,
      a.nrovaucherregistrocaja = nrovaucherregistrocaja, a.fvoucherregistrocompra = fvoucherregistrocompra,
      a.nrovaucherregistrocompra = nrovaucherregistrocompra, a.costocompraoriginal = costoactivooriginal,
      a.locacionid = NULLIF(locacionid, 0), a.recuperacionvalor = recuperacionvalor,
      a.recuperacionmoneda = recuperacionmoneda, a.recuperacioncambio = recuperacioncambio,
      a.tipodepreciacion = tipodepreciacion
    WHERE a.activofijoid = icodigoid;
    CALL spRegistrarTransaccion(imodifyby, 'ACTIVO FIJO', CONCAT(vcetiqueta, ' ', vcdescripcion), 'Modificado');
  END IF;
END //

-- columns 0..48 by position (TfrmNewActivo.fnLoadActivoDetalle), then the ones it reads by name
CREATE PROCEDURE spGetActivoFijoPorID(IN iactivoid INT)
BEGIN
  SELECT a.activofijoid, a.descripcion, a.fcompra, a.costocompra, a.tipomoneda, a.procedencia, a.cantidad, a.tipounidad,
    a.situacion, a.condicion, a.etiqueta, a.fuso, a.fbaja, a.codbarra, a.imagen, a.marca, a.modelo, a.`serial`, a.color,
    a.ancho, a.alto, a.largo, a.fgarantia, a.observaciones, a.prestamoinicio, a.prestamofinal, a.activopadreid, a.fventa,
    a.valorventa, a.tipomonedaventa, a.ventacomentario, a.cuentaid, a.trabajadorid, a.centrocostoid, a.proveedorid,
    a.categoriaid, a.createdby, a.createdon, a.modifyby, a.modifyon, a.bfcompra, a.bfuso, a.bfbaja, a.bfgarantia,
    a.bprestamoinicio, a.bprestamofinal, a.bfventa, a.idoccompratipo, a.vcdoccompraserie, a.vcdoccompranro,
    a.fingresoalmacen, a.nroingresoalmacen, a.fsalidaalmacen, a.nrosalidaalmacen, a.encargadoalmacen, a.fordencompra,
    a.nroordencompra, a.encargadologistica, a.fcomprobantecaja, a.nrocomprobantecaja, a.fvoucherregistrocaja,
    a.nrovaucherregistrocaja, a.fvoucherregistrocompra, a.nrovaucherregistrocompra, a.costocompraoriginal,
    IFNULL(a.locacionid, 0) AS locacionid, a.recuperacionvalor, a.recuperacionmoneda, a.recuperacioncambio,
    a.tipodepreciacion, a.finventario, c.cent_codigo, cu.cuen_codigo, cu.cuen_desc, cu.cuen_depre AS cuendepre,
    p.entc_ruc, p.entc_razonsoc
  FROM tbl_activofijo a
  JOIN tbl_centrocosto c ON c.centrocostoid = a.centrocostoid
  JOIN tbl_cuentas cu ON cu.cuentaid = a.cuentaid
  JOIN tbl_proveedor p ON p.proveedorid = a.proveedorid
  WHERE a.activofijoid = iactivoid;
END //

-- to the deleted items (no user id comes with it)
CREATE PROCEDURE spDeleteActivoFijo(IN iactivoid INT)
BEGIN
  UPDATE tbl_activofijo a SET a.deleted = 1, a.deletedon = NOW() WHERE a.activofijoid = iactivoid;
END //

CREATE PROCEDURE spRestoreActivoFijo(IN iactivoid INT, IN iCurrentUser INT)
BEGIN
  UPDATE tbl_activofijo a SET a.deleted = 0, a.deletedon = NULL, a.modifyby = iCurrentUser, a.modifyon = NOW()
   WHERE a.activofijoid = iactivoid;
  CALL spRegistrarTransaccion(iCurrentUser, 'ACTIVO FIJO', fnActivoTexto(iactivoid), 'Restaurado');
END //

-- removes the period's deleted assets for good; their children lose the parent
CREATE PROCEDURE spVaciarEliminados(IN periodoid INT, IN iCurrentUser INT)
BEGIN
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  START TRANSACTION;
  UPDATE tbl_activofijo h JOIN tbl_activofijo p ON p.activofijoid = h.activopadreid
     SET h.activopadreid = 0 WHERE p.deleted = 1 AND p.periodoid = periodoid;
  DELETE a FROM tbl_activofijo a WHERE a.deleted = 1 AND a.periodoid = periodoid;
  CALL spRegistrarTransaccion(iCurrentUser, 'ACTIVO FIJO', CONCAT('Periodo ', periodoid), CONCAT('Eliminados vaciados: ', ROW_COUNT()));
  COMMIT;
END //

CREATE PROCEDURE spGetActivosEliminados(IN iperiodoid INT)
BEGIN
  SELECT v.*, a.deletedon FROM vw_activos v JOIN tbl_activofijo a ON a.activofijoid = v.activofijoid
   WHERE a.periodoid = iperiodoid AND a.deleted = 1 ORDER BY a.deletedon DESC, v.etiqueta;
END //

-- its parent and its children
CREATE PROCEDURE spGetActivosRelacionados(IN icodigoactivo INT, IN iperiodoid INT)
BEGIN
  SELECT a.activofijoid, a.etiqueta, a.descripcion, IF(a.activopadreid = icodigoactivo, 'HIJO', 'PADRE') AS relacion
    FROM tbl_activofijo a
   WHERE a.periodoid = iperiodoid AND a.deleted = 0 AND (a.activopadreid = icodigoactivo
      OR a.activofijoid = (SELECT h.activopadreid FROM tbl_activofijo h WHERE h.activofijoid = icodigoactivo))
   ORDER BY relacion DESC, a.etiqueta;
END //

-- ---------------------------------------------------------------- lists (column 0 = activofijoid)
CREATE PROCEDURE spGetActivosDeCentroCostos(IN icentrocostos INT, IN iperiodoid INT)
BEGIN
  SELECT v.* FROM vw_activos v JOIN tbl_activofijo a ON a.activofijoid = v.activofijoid
   WHERE a.centrocostoid = icentrocostos AND a.periodoid = iperiodoid AND a.deleted = 0 ORDER BY v.etiqueta;
END //

CREATE PROCEDURE spGetActivosDeLocalizacion(IN ilocalizacion INT, IN iperiodoid INT)
BEGIN
  SELECT v.* FROM vw_activos v JOIN tbl_activofijo a ON a.activofijoid = v.activofijoid
   WHERE a.locacionid = ilocalizacion AND a.periodoid = iperiodoid AND a.deleted = 0 ORDER BY v.etiqueta;
END //

CREATE PROCEDURE spGetActivosDeCategoria(IN icategoria INT, IN periodoid INT)
BEGIN
  SELECT v.* FROM vw_activos v JOIN tbl_activofijo a ON a.activofijoid = v.activofijoid
   WHERE a.categoriaid = icategoria AND a.periodoid = periodoid AND a.deleted = 0 ORDER BY v.etiqueta;
END //

CREATE PROCEDURE spGetActivosDeEmpleado(IN iempleadoid INT, IN periodoid INT)
BEGIN
  SELECT v.* FROM vw_activos v JOIN tbl_activofijo a ON a.activofijoid = v.activofijoid
   WHERE a.trabajadorid = iempleadoid AND a.periodoid = periodoid AND a.deleted = 0 ORDER BY v.etiqueta;
END //

CREATE PROCEDURE spGetActivosDeGarantiaNoExpirada(IN periodoid INT)
BEGIN
  SELECT v.*, a.fgarantia FROM vw_activos v JOIN tbl_activofijo a ON a.activofijoid = v.activofijoid
   WHERE a.bfgarantia = 1 AND a.fgarantia >= CURDATE() AND a.periodoid = periodoid AND a.deleted = 0
   ORDER BY a.fgarantia, v.etiqueta;
END //

CREATE PROCEDURE spGetActivosDeGarantiaExpirada(IN periodoid INT)
BEGIN
  SELECT v.*, a.fgarantia FROM vw_activos v JOIN tbl_activofijo a ON a.activofijoid = v.activofijoid
   WHERE a.bfgarantia = 1 AND a.fgarantia < CURDATE() AND a.periodoid = periodoid AND a.deleted = 0
   ORDER BY a.fgarantia DESC, v.etiqueta;
END //

CREATE PROCEDURE spGetActivosSituacionHabido(IN periodoid INT)
BEGIN
  SELECT v.* FROM vw_activos v JOIN tbl_activofijo a ON a.activofijoid = v.activofijoid
   WHERE a.situacion = 0 AND a.periodoid = periodoid AND a.deleted = 0 ORDER BY v.etiqueta;
END //

CREATE PROCEDURE spGetActivosSituacionNoHabido(IN periodoid INT)
BEGIN
  SELECT v.* FROM vw_activos v JOIN tbl_activofijo a ON a.activofijoid = v.activofijoid
   WHERE a.situacion = 1 AND a.periodoid = periodoid AND a.deleted = 0 ORDER BY v.etiqueta;
END //

-- ---------------------------------------------------------------- changes of one asset
CREATE PROCEDURE spChangeCentroCostoActivo(IN iCodigoActivo INT, IN iNewCodigoCentro INT, IN iModifyBy INT)
BEGIN
  UPDATE tbl_activofijo a SET a.centrocostoid = iNewCodigoCentro, a.modifyby = iModifyBy, a.modifyon = NOW()
   WHERE a.activofijoid = iCodigoActivo;
  CALL spRegistrarTransaccion(iModifyBy, 'ACTIVO FIJO', fnActivoTexto(iCodigoActivo),
    (SELECT CONCAT('Centro de costos: ', c.cent_codigo, ' ', c.cent_desc) FROM tbl_centrocosto c WHERE c.centrocostoid = iNewCodigoCentro));
END //

CREATE PROCEDURE spChangeResponsableDeActivo(IN iCodigoActivo INT, IN iNewCodigoTra INT, IN iModifyBy INT)
BEGIN
  UPDATE tbl_activofijo a SET a.trabajadorid = iNewCodigoTra, a.modifyby = iModifyBy, a.modifyon = NOW()
   WHERE a.activofijoid = iCodigoActivo;
  CALL spRegistrarTransaccion(iModifyBy, 'ACTIVO FIJO', fnActivoTexto(iCodigoActivo),
    (SELECT CONCAT('Responsable: ', t.trab_apellidos, '; ', t.trab_nombres) FROM tbl_trabajador t WHERE t.trabajadorid = iNewCodigoTra));
END //

CREATE PROCEDURE spChangeCategoriaDeActivo(IN iCodigoActivo INT, IN iNewCodigoCategoria INT, IN iModifyBy INT)
BEGIN
  UPDATE tbl_activofijo a SET a.categoriaid = iNewCodigoCategoria, a.modifyby = iModifyBy, a.modifyon = NOW()
   WHERE a.activofijoid = iCodigoActivo;
  CALL spRegistrarTransaccion(iModifyBy, 'ACTIVO FIJO', fnActivoTexto(iCodigoActivo),
    (SELECT CONCAT('Categoria: ', c.nombre) FROM tbl_categoria c WHERE c.categoriaid = iNewCodigoCategoria));
END //

CREATE PROCEDURE spChangeCostoDeActivo(IN iCodigoActivo INT, IN iTipoMoneda INT, IN iNewCosto DOUBLE, IN iModifyBy INT)
BEGIN
  UPDATE tbl_activofijo a SET a.costocompra = iNewCosto, a.tipomoneda = iTipoMoneda, a.modifyby = iModifyBy, a.modifyon = NOW()
   WHERE a.activofijoid = iCodigoActivo;
  CALL spRegistrarTransaccion(iModifyBy, 'ACTIVO FIJO', fnActivoTexto(iCodigoActivo), CONCAT('Costo: ', iNewCosto, ' moneda ', iTipoMoneda));
END //

-- 0 habido, 1 no habido; an asset not found has an unknown condition (2), as in the asset window
CREATE PROCEDURE spChangeSituacionDeActivo(IN iCodigoActivo INT, IN iNewSituacion INT, IN iModifyBy INT)
BEGIN
  UPDATE tbl_activofijo a SET a.situacion = iNewSituacion, a.condicion = IF(iNewSituacion = 1, 2, a.condicion),
         a.modifyby = iModifyBy, a.modifyon = NOW()
   WHERE a.activofijoid = iCodigoActivo;
  CALL spRegistrarTransaccion(iModifyBy, 'ACTIVO FIJO', fnActivoTexto(iCodigoActivo), IF(iNewSituacion = 1, 'No habido', 'Habido'));
END //

-- ---------------------------------------------------------------- moves: every asset of the origin goes to the destination
-- (a worker is in every period: his assets move in the destination's period, or the active one)
CREATE PROCEDURE spUpdateCentroToCentro(IN origen INT, IN destino INT, IN iCurrentUser INT)
BEGIN
  UPDATE tbl_activofijo a SET a.centrocostoid = destino, a.modifyby = iCurrentUser, a.modifyon = NOW()
   WHERE a.centrocostoid = origen;
  CALL spRegistrarTransaccion(iCurrentUser, 'ACTIVO FIJO', CONCAT('Centro de costos ', origen, ' -> ', destino), 'Movidos al centro de costos');
END //

CREATE PROCEDURE spUpdateCategoriaToCentro(IN origen INT, IN destino INT, IN iCurrentUser INT)
BEGIN
  UPDATE tbl_activofijo a SET a.centrocostoid = destino, a.modifyby = iCurrentUser, a.modifyon = NOW()
   WHERE a.categoriaid = origen;
  CALL spRegistrarTransaccion(iCurrentUser, 'ACTIVO FIJO', CONCAT('Categoria ', origen, ' -> ', destino), 'Movidos al centro de costos');
END //

CREATE PROCEDURE spUpdateEmpleadoToCentro(IN origen INT, IN destino INT, IN iCurrentUser INT)
BEGIN
  UPDATE tbl_activofijo a SET a.centrocostoid = destino, a.modifyby = iCurrentUser, a.modifyon = NOW()
   WHERE a.trabajadorid = origen
     AND a.periodoid = (SELECT c.periodoid FROM tbl_centrocosto c WHERE c.centrocostoid = destino);
  CALL spRegistrarTransaccion(iCurrentUser, 'ACTIVO FIJO', CONCAT('Trabajador ', origen, ' -> ', destino), 'Movidos al centro de costos');
END //

CREATE PROCEDURE spUpdateCentroToCategoria(IN origen INT, IN destino INT, IN iCurrentUser INT)
BEGIN
  UPDATE tbl_activofijo a SET a.categoriaid = destino, a.modifyby = iCurrentUser, a.modifyon = NOW()
   WHERE a.centrocostoid = origen;
  CALL spRegistrarTransaccion(iCurrentUser, 'ACTIVO FIJO', CONCAT('Centro de costos ', origen, ' -> ', destino), 'Movidos a la categoria');
END //

CREATE PROCEDURE spUpdateCategoriaToCategoria(IN origen INT, IN destino INT, IN iCurrentUser INT)
BEGIN
  UPDATE tbl_activofijo a SET a.categoriaid = destino, a.modifyby = iCurrentUser, a.modifyon = NOW()
   WHERE a.categoriaid = origen;
  CALL spRegistrarTransaccion(iCurrentUser, 'ACTIVO FIJO', CONCAT('Categoria ', origen, ' -> ', destino), 'Movidos a la categoria');
END //

CREATE PROCEDURE spUpdateEmpleadoToCategoria(IN origen INT, IN destino INT, IN iCurrentUser INT)
BEGIN
  UPDATE tbl_activofijo a SET a.categoriaid = destino, a.modifyby = iCurrentUser, a.modifyon = NOW()
   WHERE a.trabajadorid = origen
     AND a.periodoid = (SELECT c.periodoid FROM tbl_categoria c WHERE c.categoriaid = destino);
  CALL spRegistrarTransaccion(iCurrentUser, 'ACTIVO FIJO', CONCAT('Trabajador ', origen, ' -> ', destino), 'Movidos a la categoria');
END //

CREATE PROCEDURE spUpdateCentroToEmpleado(IN origen INT, IN destino INT, IN iCurrentUser INT)
BEGIN
  UPDATE tbl_activofijo a SET a.trabajadorid = destino, a.modifyby = iCurrentUser, a.modifyon = NOW()
   WHERE a.centrocostoid = origen;
  CALL spRegistrarTransaccion(iCurrentUser, 'ACTIVO FIJO', CONCAT('Centro de costos ', origen, ' -> ', destino), 'Movidos al trabajador');
END //

CREATE PROCEDURE spUpdateCategoriaToEmpleado(IN origen INT, IN destino INT, IN iCurrentUser INT)
BEGIN
  UPDATE tbl_activofijo a SET a.trabajadorid = destino, a.modifyby = iCurrentUser, a.modifyon = NOW()
   WHERE a.categoriaid = origen;
  CALL spRegistrarTransaccion(iCurrentUser, 'ACTIVO FIJO', CONCAT('Categoria ', origen, ' -> ', destino), 'Movidos al trabajador');
END //

CREATE PROCEDURE spUpdateEmpleadoToEmpleado(IN origen INT, IN destino INT, IN iCurrentUser INT)
BEGIN
  UPDATE tbl_activofijo a SET a.trabajadorid = destino, a.modifyby = iCurrentUser, a.modifyon = NOW()
   WHERE a.trabajadorid = origen AND a.periodoid = (SELECT MAX(p.periodoid) FROM tbl_periodo p);
  CALL spRegistrarTransaccion(iCurrentUser, 'ACTIVO FIJO', CONCAT('Trabajador ', origen, ' -> ', destino), 'Movidos al trabajador');
END //

-- ---------------------------------------------------------------- inventories
-- opens an inventory: no asset of the period is found yet
CREATE PROCEDURE spNewInventario(IN fecha DATETIME, IN descripcion VARCHAR(100), IN iperiodoid INT, IN iCurrentUser INT)
BEGIN
  INSERT INTO tbl_inventario (fecha, descripcion, periodoid, createdby) VALUES (fecha, descripcion, iperiodoid, iCurrentUser);
  UPDATE tbl_activofijo a SET a.inventariado = 0 WHERE a.periodoid = iperiodoid;
  CALL spRegistrarTransaccion(iCurrentUser, 'INVENTARIO', descripcion, 'Nuevo');
END //

CREATE PROCEDURE spGetInventarios(IN iperiodoid INT)
BEGIN
  SELECT i.inventarioid, i.fecha, i.descripcion, i.abierto, i.fcierre
    FROM tbl_inventario i WHERE i.periodoid = iperiodoid ORDER BY i.fecha, i.inventarioid;
END //

-- newestado 1: found in the open inventory, 0: not (yet)
CREATE PROCEDURE spActivoInventariado(IN iCodigoActivo INT, IN newestado INT, IN iModifyBy INT)
BEGIN
  UPDATE tbl_activofijo a SET a.inventariado = newestado, a.modifyby = iModifyBy, a.modifyon = NOW()
   WHERE a.activofijoid = iCodigoActivo;
  CALL spRegistrarTransaccion(iModifyBy, 'ACTIVO FIJO', fnActivoTexto(iCodigoActivo), IF(newestado = 1, 'Inventariado', 'No inventariado'));
END //

-- found assets become habido (with the inventory's date), the others no habido; each change is kept per inventory.
-- imensaje 1 = closed, 2 = no open inventory with that id in the period
CREATE PROCEDURE spCerrarInventario(IN userid INT, IN inventarioid INT, IN iperiodoid INT, OUT imensaje INT)
BEGIN
  DECLARE dfecha DATETIME;
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  SET imensaje = 2;
  SET dfecha = (SELECT i.fecha FROM tbl_inventario i
                  WHERE i.inventarioid = inventarioid AND i.periodoid = iperiodoid AND i.abierto = 1);
  IF dfecha IS NOT NULL THEN
    START TRANSACTION;
    INSERT INTO tbl_inventariodetalle (inventarioid, activofijoid, situacionanterior, situacionnueva)
    SELECT inventarioid, a.activofijoid, a.situacion, IF(a.inventariado = 1, 0, 1)
      FROM tbl_activofijo a WHERE a.periodoid = iperiodoid AND a.deleted = 0;
    UPDATE tbl_activofijo a SET a.situacion = IF(a.inventariado = 1, 0, 1), a.condicion = IF(a.inventariado = 1, a.condicion, 2),
           a.finventario = IF(a.inventariado = 1, dfecha, a.finventario), a.modifyby = userid, a.modifyon = NOW()
     WHERE a.periodoid = iperiodoid AND a.deleted = 0;
    UPDATE tbl_inventario i SET i.abierto = 0, i.fcierre = NOW() WHERE i.inventarioid = inventarioid;
    CALL spRegistrarTransaccion(userid, 'INVENTARIO', (SELECT i.descripcion FROM tbl_inventario i WHERE i.inventarioid = inventarioid), 'Cerrado');
    COMMIT;
    SET imensaje = 1;
  END IF;
END //

CREATE PROCEDURE spGetActivosCambioInventario(IN OldState INT, IN NewState INT, IN InventarioID INT, IN PeriodoID INT)
BEGIN
  SELECT a.activofijoid, a.etiqueta, a.descripcion, c.cent_desc, t.trab_nombres, t.trab_apellidos,
         d.situacionanterior, d.situacionnueva
    FROM tbl_inventariodetalle d
    JOIN tbl_activofijo a ON a.activofijoid = d.activofijoid
    JOIN tbl_centrocosto c ON c.centrocostoid = a.centrocostoid
    JOIN tbl_trabajador t ON t.trabajadorid = a.trabajadorid
   WHERE d.inventarioid = InventarioID AND d.situacionanterior = OldState AND d.situacionnueva = NewState
     AND a.periodoid = PeriodoID
   ORDER BY a.etiqueta;
END //

CREATE PROCEDURE spGetActivosDeCentroCostosInventario(IN icentrocostos INT, IN iperiodoid INT)
BEGIN
  SELECT a.activofijoid, a.etiqueta, a.descripcion, t.trab_nombres, t.trab_apellidos, a.situacion, a.inventariado, a.finventario
    FROM tbl_activofijo a JOIN tbl_trabajador t ON t.trabajadorid = a.trabajadorid
   WHERE a.centrocostoid = icentrocostos AND a.periodoid = iperiodoid AND a.deleted = 0 ORDER BY a.etiqueta;
END //

-- ---------------------------------------------------------------- reports
-- rptactivoscentrocosto(2).rdlc, the same fields as the personalised SELECT that feeds the first one
CREATE PROCEDURE spGetActivosReporte1(IN PeriodoID INT)
BEGIN
  SELECT v.* FROM vw_activos v JOIN tbl_activofijo a ON a.activofijoid = v.activofijoid
    JOIN tbl_centrocosto c ON c.centrocostoid = a.centrocostoid
   WHERE a.periodoid = PeriodoID AND a.deleted = 0 ORDER BY c.cent_codigo, v.etiqueta;
END //

-- rptcentrocostos.rdlc (the same dataset): the same fields and the cost centre's code
CREATE PROCEDURE spGetCentroCostosReporte(IN PeriodoID INT)
BEGIN
  SELECT v.*, c.cent_codigo FROM vw_activos v JOIN tbl_activofijo a ON a.activofijoid = v.activofijoid
    JOIN tbl_centrocosto c ON c.centrocostoid = a.centrocostoid
   WHERE a.periodoid = PeriodoID AND a.deleted = 0 ORDER BY c.cent_codigo, v.etiqueta;
END //

-- rptetiquetaactivo.rdlc: one barcode label per asset
CREATE PROCEDURE spGetCodigosActivosReporte(IN PeriodoID INT)
BEGIN
  SELECT a.activofijoid, a.etiqueta, a.descripcion, c.cent_desc
    FROM tbl_activofijo a JOIN tbl_centrocosto c ON c.centrocostoid = a.centrocostoid
   WHERE a.periodoid = PeriodoID AND a.deleted = 0 ORDER BY a.etiqueta;
END //

-- rptactivoscuenta.rdlc: the assets by account, with its depreciation rate; cost in soles
CREATE PROCEDURE spGetCuentasActivosReporte(IN PeriodoID INT)
BEGIN
  SELECT v.activofijoid, v.etiqueta, v.descripcion, v.fcompra, cu.cuen_codigo, cu.cuen_desc, cu.cuen_depre AS cuendepre,
         v.cent_desc, v.costocompra
    FROM vw_activos v JOIN tbl_activofijo a ON a.activofijoid = v.activofijoid
    JOIN tbl_cuentas cu ON cu.cuentaid = a.cuentaid
   WHERE a.periodoid = PeriodoID AND a.deleted = 0 ORDER BY cu.cuen_codigo, v.etiqueta;
END //

DELIMITER ;
