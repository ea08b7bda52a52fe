-- Sistema de Activos Fijos: base de datos db_pruebas (MariaDB).
-- The program reaches it through the SQL Server stand-in (stubs/SqlServer), which calls these procedures.
-- Load in order: 01_db_pruebas.sql, then the procedure scripts (cat ConeccionDataBase/sql/*.sql | mariadb).
-- Enumerations are INT (never TINYINT(1), which is read back as bool); flags are TINYINT(1).

CREATE DATABASE db_pruebas CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE db_pruebas;

-- the SQL account the program logs in with (frmConfiguracion: SQL user and password)
CREATE USER IF NOT EXISTS 'activos'@'localhost' IDENTIFIED BY 'activos';
GRANT SELECT, EXECUTE ON db_pruebas.* TO 'activos'@'localhost';

CREATE TABLE tbl_rol (
  rolid        INT          NOT NULL PRIMARY KEY,
  descripcion  VARCHAR(50)  NOT NULL
) ENGINE=InnoDB;

CREATE TABLE tbl_persona (
  personaid    INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre       VARCHAR(60)  NOT NULL,
  apepat       VARCHAR(40)  NOT NULL DEFAULT '',
  apemat       VARCHAR(40)  NOT NULL DEFAULT '',
  dni          VARCHAR(15)  NOT NULL DEFAULT '',
  direccion    VARCHAR(150) NOT NULL DEFAULT '',
  fono         VARCHAR(30)  NOT NULL DEFAULT ''
) ENGINE=InnoDB;

CREATE TABLE tbl_systemuser (
  userid       INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  personaid    INT          NOT NULL,
  nickname     VARCHAR(30)  NOT NULL,
  password     VARCHAR(64)  NOT NULL,              -- SHA2(password, 256)
  rolid        INT          NOT NULL,
  deleted      TINYINT(1)   NOT NULL DEFAULT 0,
  createdby    INT          NULL,
  createdon    DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
  modifyby     INT          NULL,
  modifyon     DATETIME     NULL,
  UNIQUE KEY uq_systemuser_nickname (nickname),
  CONSTRAINT fk_systemuser_persona FOREIGN KEY (personaid) REFERENCES tbl_persona(personaid),
  CONSTRAINT fk_systemuser_rol     FOREIGN KEY (rolid)     REFERENCES tbl_rol(rolid)
) ENGINE=InnoDB;

-- periodoid is the year; the last period (highest id) is the active one
CREATE TABLE tbl_periodo (
  periodoid    INT          NOT NULL PRIMARY KEY,
  descripcion  VARCHAR(100) NOT NULL,
  cerrado      TINYINT(1)   NOT NULL DEFAULT 0,
  fechacierre  DATETIME     NULL
) ENGINE=InnoDB;

-- audit trail shown by TfrmAuditor (spGetTransacciones)
CREATE TABLE tbl_transaccion (
  transaccionid    INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fecha            DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
  userid           INT          NULL,
  objetoafectado   VARCHAR(100) NOT NULL,
  objetoafectado2  VARCHAR(200) NOT NULL DEFAULT '',
  detalle          VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB;

-- joined by the given SELECT text (tbl_condicion.descripcion AS condicion); id = combo index + 1
CREATE TABLE tbl_condicion (
  condicionid  INT          NOT NULL PRIMARY KEY,
  descripcion  VARCHAR(40)  NOT NULL
) ENGINE=InnoDB;

CREATE TABLE tbl_trabajador (
  trabajadorid   INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  trab_nombres   VARCHAR(60)  NOT NULL,
  trab_apellidos VARCHAR(80)  NOT NULL DEFAULT '',
  trab_dociden   VARCHAR(15)  NOT NULL DEFAULT '',
  createdby      INT          NULL,
  createdon      DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
  modifyby       INT          NULL,
  modifyon       DATETIME     NULL
) ENGINE=InnoDB;

CREATE TABLE tbl_proveedor (
  proveedorid    INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  entc_ruc       VARCHAR(20)  NOT NULL,
  entc_razonsoc  VARCHAR(150) NOT NULL,
  entc_direccion VARCHAR(200) NOT NULL DEFAULT '',
  createdby      INT          NULL,
  createdon      DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
  modifyby       INT          NULL,
  modifyon       DATETIME     NULL,
  UNIQUE KEY uq_proveedor_ruc (entc_ruc)
) ENGINE=InnoDB;

-- codes are hierarchical ("01", "01.01"); '' is the top level's parent
CREATE TABLE tbl_centrocosto (
  centrocostoid  INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  cent_ano       VARCHAR(10)  NOT NULL DEFAULT '',
  cent_codigo    VARCHAR(30)  NOT NULL,
  cent_codpadre  VARCHAR(30)  NOT NULL DEFAULT '',
  cent_desc      VARCHAR(100) NOT NULL,
  periodoid      INT          NOT NULL,
  origenid       INT          NULL,                 -- the same node in the previous period
  createdby      INT          NULL,
  createdon      DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
  modifyby       INT          NULL,
  modifyon       DATETIME     NULL,
  UNIQUE KEY uq_centrocosto_codigo (periodoid, cent_codigo),
  CONSTRAINT fk_centrocosto_periodo FOREIGN KEY (periodoid) REFERENCES tbl_periodo(periodoid)
) ENGINE=InnoDB;

-- same columns as tbl_centrocosto: the location tree is read with the cent_* names
CREATE TABLE tbl_locacion (
  locacionid     INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  cent_ano       VARCHAR(10)  NOT NULL DEFAULT '',
  cent_codigo    VARCHAR(30)  NOT NULL,
  cent_codpadre  VARCHAR(30)  NOT NULL DEFAULT '',
  cent_desc      VARCHAR(100) NOT NULL,
  periodoid      INT          NOT NULL,
  origenid       INT          NULL,
  createdby      INT          NULL,
  createdon      DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
  modifyby       INT          NULL,
  modifyon       DATETIME     NULL,
  UNIQUE KEY uq_locacion_codigo (periodoid, cent_codigo),
  CONSTRAINT fk_locacion_periodo FOREIGN KEY (periodoid) REFERENCES tbl_periodo(periodoid)
) ENGINE=InnoDB;

CREATE TABLE tbl_categoria (
  categoriaid    INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre         VARCHAR(60)  NOT NULL,
  descripcion    VARCHAR(200) NOT NULL DEFAULT '',
  periodoid      INT          NOT NULL,
  origenid       INT          NULL,
  createdby      INT          NULL,
  createdon      DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
  modifyby       INT          NULL,
  modifyon       DATETIME     NULL,
  CONSTRAINT fk_categoria_periodo FOREIGN KEY (periodoid) REFERENCES tbl_periodo(periodoid)
) ENGINE=InnoDB;

-- chart of accounts; cuen_depre is the annual depreciation % (read as cuendepre)
CREATE TABLE tbl_cuentas (
  cuentaid       INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  cuen_codigo    VARCHAR(30)  NOT NULL,
  cuen_codpadre  VARCHAR(30)  NOT NULL DEFAULT '',
  cuen_desc      VARCHAR(150) NOT NULL,
  cuen_depre     DOUBLE       NOT NULL DEFAULT 0,
  periodoid      INT          NOT NULL,
  origenid       INT          NULL,
  UNIQUE KEY uq_cuentas_codigo (periodoid, cuen_codigo),
  CONSTRAINT fk_cuentas_periodo FOREIGN KEY (periodoid) REFERENCES tbl_periodo(periodoid)
) ENGINE=InnoDB;

-- columns 0..48 in the order spGetActivoFijoPorID hands them to the asset window
CREATE TABLE tbl_activofijo (
  activofijoid            INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  descripcion             VARCHAR(100) NOT NULL,
  fcompra                 DATETIME     NOT NULL,
  costocompra             DOUBLE       NOT NULL DEFAULT 0,
  tipomoneda              INT          NOT NULL DEFAULT 0,   -- 0 soles, 1 dolares, 2 euros
  procedencia             INT          NOT NULL DEFAULT 0,   -- 0 nacional, 1 importado
  cantidad                DOUBLE       NOT NULL DEFAULT 1,
  tipounidad              INT          NOT NULL DEFAULT 42,  -- 1..60 (combo index + 1)
  situacion               INT          NOT NULL DEFAULT 0,   -- 0 habido, 1 no habido
  condicion               INT          NOT NULL DEFAULT 1,
  etiqueta                VARCHAR(40)  NOT NULL,
  fuso                    DATETIME     NOT NULL,
  fbaja                   DATETIME     NOT NULL,
  codbarra                DOUBLE       NOT NULL DEFAULT 0,   -- the exchange rate
  imagen                  LONGBLOB     NULL,
  marca                   VARCHAR(50)  NOT NULL DEFAULT '',
  modelo                  VARCHAR(50)  NOT NULL DEFAULT '',
  `serial`                VARCHAR(50)  NOT NULL DEFAULT '',
  color                   INT          NOT NULL DEFAULT 0,
  ancho                   INT          NOT NULL DEFAULT 0,
  alto                    INT          NOT NULL DEFAULT 0,
  largo                   INT          NOT NULL DEFAULT 0,
  fgarantia               DATETIME     NOT NULL,
  observaciones           VARCHAR(255) NOT NULL DEFAULT '',
  prestamoinicio          DATETIME     NOT NULL,
  prestamofinal           DATETIME     NOT NULL,
  activopadreid           INT          NOT NULL DEFAULT 0,   -- 0: no parent asset
  fventa                  DATETIME     NOT NULL,
  valorventa              DOUBLE       NOT NULL DEFAULT 0,
  tipomonedaventa         INT          NOT NULL DEFAULT 0,
  ventacomentario         VARCHAR(255) NOT NULL DEFAULT '',
  cuentaid                INT          NOT NULL,
  trabajadorid            INT          NOT NULL,
  centrocostoid           INT          NOT NULL,
  proveedorid             INT          NOT NULL,
  categoriaid             INT          NOT NULL,
  createdby               INT          NULL,
  createdon               DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
  modifyby                INT          NULL,
  modifyon                DATETIME     NULL,
  bfcompra                TINYINT(1)   NOT NULL DEFAULT 0,
  bfuso                   TINYINT(1)   NOT NULL DEFAULT 0,
  bfbaja                  TINYINT(1)   NOT NULL DEFAULT 0,
  bfgarantia              TINYINT(1)   NOT NULL DEFAULT 0,
  bprestamoinicio         TINYINT(1)   NOT NULL DEFAULT 0,
  bprestamofinal          TINYINT(1)   NOT NULL DEFAULT 0,
  bfventa                 TINYINT(1)   NOT NULL DEFAULT 0,
  idoccompratipo          INT          NOT NULL DEFAULT 0,   -- 0 boleta, 1 factura, 2 ticket
  vcdoccompraserie        VARCHAR(20)  NOT NULL DEFAULT '',
  vcdoccompranro          VARCHAR(20)  NOT NULL DEFAULT '',
  fingresoalmacen         DATETIME     NOT NULL,
  nroingresoalmacen       VARCHAR(20)  NOT NULL DEFAULT '',
  fsalidaalmacen          DATETIME     NOT NULL,
  nrosalidaalmacen        VARCHAR(20)  NOT NULL DEFAULT '',
  encargadoalmacen        VARCHAR(100) NOT NULL DEFAULT '',
  fordencompra            DATETIME     NOT NULL,
  nroordencompra          VARCHAR(20)  NOT NULL DEFAULT '',
  encargadologistica      VARCHAR(100) NOT NULL DEFAULT '',
  fcomprobantecaja        DATETIME     NOT NULL,
  nrocomprobantecaja      VARCHAR(20)  NOT NULL DEFAULT '',
  fvoucherregistrocaja    DATETIME     NOT NULL,
  nrovaucherregistrocaja  VARCHAR(20)  NOT NULL DEFAULT '',
  fvoucherregistrocompra  DATETIME     NOT NULL,
  nrovaucherregistrocompra VARCHAR(20) NOT NULL DEFAULT '',
  costocompraoriginal     DOUBLE       NOT NULL DEFAULT 0,
  locacionid              INT          NULL,                 -- 0 from the program (the root node) is stored as NULL
  recuperacionvalor       DOUBLE       NOT NULL DEFAULT 0,
  recuperacionmoneda      INT          NOT NULL DEFAULT 0,
  recuperacioncambio      DOUBLE       NOT NULL DEFAULT 0,
  tipodepreciacion        INT          NOT NULL DEFAULT 0,   -- 0 linea recta, 1 unidades producidas
  periodoid               INT          NOT NULL,
  deleted                 TINYINT(1)   NOT NULL DEFAULT 0,   -- 1: in the deleted items
  deletedon               DATETIME     NULL,
  inventariado            TINYINT(1)   NOT NULL DEFAULT 0,   -- found in the open inventory
  finventario             DATETIME     NULL,                 -- last inventory that found it
  origenid                INT          NULL,                 -- the same asset in the previous period
  KEY ix_activo_periodo (periodoid, deleted),
  KEY ix_activo_etiqueta (etiqueta),
  CONSTRAINT fk_activo_periodo   FOREIGN KEY (periodoid)     REFERENCES tbl_periodo(periodoid),
  CONSTRAINT fk_activo_condicion FOREIGN KEY (condicion)     REFERENCES tbl_condicion(condicionid),
  CONSTRAINT fk_activo_cuenta    FOREIGN KEY (cuentaid)      REFERENCES tbl_cuentas(cuentaid),
  CONSTRAINT fk_activo_trab      FOREIGN KEY (trabajadorid)  REFERENCES tbl_trabajador(trabajadorid),
  CONSTRAINT fk_activo_centro    FOREIGN KEY (centrocostoid) REFERENCES tbl_centrocosto(centrocostoid),
  CONSTRAINT fk_activo_prov      FOREIGN KEY (proveedorid)   REFERENCES tbl_proveedor(proveedorid),
  CONSTRAINT fk_activo_categoria FOREIGN KEY (categoriaid)   REFERENCES tbl_categoria(categoriaid),
  CONSTRAINT fk_activo_locacion  FOREIGN KEY (locacionid)    REFERENCES tbl_locacion(locacionid)
) ENGINE=InnoDB;

CREATE TABLE tbl_inventario (
  inventarioid   INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fecha          DATETIME     NOT NULL,
  descripcion    VARCHAR(100) NOT NULL DEFAULT '',
  periodoid      INT          NOT NULL,
  abierto        TINYINT(1)   NOT NULL DEFAULT 1,
  fcierre        DATETIME     NULL,
  createdby      INT          NULL,
  CONSTRAINT fk_inventario_periodo FOREIGN KEY (periodoid) REFERENCES tbl_periodo(periodoid)
) ENGINE=InnoDB;

-- each asset's situation before and after a closed inventory
CREATE TABLE tbl_inventariodetalle (
  inventariodetalleid INT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
  inventarioid        INT        NOT NULL,
  activofijoid        INT        NOT NULL,
  situacionanterior   INT        NOT NULL,
  situacionnueva      INT        NOT NULL,
  UNIQUE KEY uq_invdet (inventarioid, activofijoid),
  CONSTRAINT fk_invdet_inv    FOREIGN KEY (inventarioid) REFERENCES tbl_inventario(inventarioid),
  CONSTRAINT fk_invdet_activo FOREIGN KEY (activofijoid) REFERENCES tbl_activofijo(activofijoid) ON DELETE CASCADE
) ENGINE=InnoDB;

-- ---------------------------------------------------------------- seed rows
INSERT INTO tbl_condicion (condicionid, descripcion) VALUES
 (1,'BUENO'),(2,'DESCONOCIDO'),(3,'DESMANTELADO'),(4,'DETERIORADO'),(5,'EN DESUSO'),
 (6,'FALTO MANTENIMIENTO'),(7,'FALTO REPARACION'),(8,'MALOGRADO'),(9,'OPTIMO'),(10,'REGULAR'),
 (11,'REPARACION PROVEEDOR'),(12,'REPARACION TALLER');

INSERT INTO tbl_rol (rolid, descripcion) VALUES (1,'ADMINISTRADOR'),(2,'USUARIO'),(3,'CONSULTA');
INSERT INTO tbl_persona (personaid, nombre) VALUES (1,'ADMINISTRADOR');
INSERT INTO tbl_systemuser (userid, personaid, nickname, password, rolid) VALUES (1, 1, 'admin', SHA2('admin',256), 1);

INSERT INTO tbl_periodo (periodoid, descripcion, cerrado, fechacierre) VALUES (2008,'PERIODO 2008', 1, '2008-12-31');
INSERT INTO tbl_periodo (periodoid, descripcion) VALUES (2009,'PERIODO 2009');

DELIMITER //

-- one audit row; called by the procedures that write
CREATE PROCEDURE spRegistrarTransaccion(IN iUserID INT, IN vcObjeto VARCHAR(100), IN vcObjeto2 VARCHAR(200), IN vcDetalle VARCHAR(255))
BEGIN
  INSERT INTO tbl_transaccion (userid, objetoafectado, objetoafectado2, detalle)
  VALUES (iUserID, vcObjeto, IFNULL(vcObjeto2, ''), IFNULL(vcDetalle, ''));
END //

-- ---------------------------------------------------------------- login
CREATE PROCEDURE spExistsUser(IN vcNickname VARCHAR(30), IN vcPassword VARCHAR(100), OUT iRetorno INT)
BEGIN
  SET iRetorno = 0;
  SELECT u.userid INTO iRetorno FROM tbl_systemuser u
   WHERE u.nickname = vcNickname AND u.password = SHA2(vcPassword, 256) AND u.deleted = 0;
END //

CREATE PROCEDURE spGetPeriodos()
BEGIN
  SELECT p.periodoid, p.descripcion FROM tbl_periodo p ORDER BY p.periodoid;
END //

CREATE PROCEDURE spGetUserRol(IN iUserID INT, OUT Retorno INT)
BEGIN
  SET Retorno = 0;
  SELECT u.rolid INTO Retorno FROM tbl_systemuser u WHERE u.userid = iUserID AND u.deleted = 0;
END //

DELIMITER ;
