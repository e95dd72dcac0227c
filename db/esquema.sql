-- Tablas de la base de la compañía (MariaDB). db/iniciar.sh las carga en la base del App.config.
-- Clave de un documento de póliza: (ciaId, sucursal, ramo, poliza, anexo); codigo es su número interno único.
-- Una póliza con número negativo es temporal (aún no definitiva).

CREATE TABLE empresa (
    ciaId       VARCHAR(5)   NOT NULL PRIMARY KEY,
    nombre      VARCHAR(120) NOT NULL,
    ruc         VARCHAR(13)  NOT NULL,
    direccion   VARCHAR(200) NOT NULL,
    ciudad      VARCHAR(60)  NOT NULL,
    telefono    VARCHAR(40)  NULL,
    logo        LONGBLOB     NULL
);

-- Sucursales (métodos de trabajo): 1 GUAYAQUIL, 2 QUITO, con su firma técnica.
CREATE TABLE sucursal (
    ciaId         VARCHAR(5)   NOT NULL,
    codigo        BIGINT       NOT NULL,
    descripcion   VARCHAR(60)  NOT NULL,
    ruc           VARCHAR(13)  NOT NULL,
    direccion     VARCHAR(200) NOT NULL,
    ciudad        VARCHAR(60)  NOT NULL,
    telefono      VARCHAR(40)  NULL,
    firmaTecnica  VARCHAR(120) NOT NULL,
    cargoFirma    VARCHAR(120) NOT NULL,
    PRIMARY KEY (ciaId, codigo),
    FOREIGN KEY (ciaId) REFERENCES empresa (ciaId)
);

CREATE TABLE ramo (
    id      INT          NOT NULL PRIMARY KEY,
    titulo  VARCHAR(80)  NOT NULL,
    grupo   VARCHAR(10)  NOT NULL,              -- GENERALES / VIDA
    estado  CHAR(1)      NOT NULL DEFAULT 'A',  -- A activo, I inactivo
    CHECK (grupo IN ('GENERALES', 'VIDA'))
);

-- Ramos que opera cada sucursal.
CREATE TABLE ramo_sucursal (
    ciaId     VARCHAR(5) NOT NULL,
    sucursal  BIGINT     NOT NULL,
    ramo      INT        NOT NULL,
    estado    CHAR(1)    NOT NULL DEFAULT 'A',
    PRIMARY KEY (ciaId, sucursal, ramo),
    FOREIGN KEY (ciaId, sucursal) REFERENCES sucursal (ciaId, codigo),
    FOREIGN KEY (ramo) REFERENCES ramo (id)
);

CREATE TABLE tipo_seguro (
    codigo       CHAR(2)     NOT NULL PRIMARY KEY,
    descripcion  VARCHAR(60) NOT NULL
);

-- Entidades: clientes (asegurados y solicitantes), proveedores y beneficiarios.
CREATE TABLE cliente (
    ciaId           VARCHAR(5)   NOT NULL,
    codigo          INT          NOT NULL,
    identificacion  VARCHAR(13)  NOT NULL,      -- cédula o RUC
    razonSocial     VARCHAR(120) NOT NULL,
    tipo            CHAR(1)      NOT NULL DEFAULT 'C',  -- C cliente, P proveedor, B beneficiario
    direccion       VARCHAR(200) NULL,
    ciudad          VARCHAR(60)  NULL,
    telefono        VARCHAR(40)  NULL,
    activo          TINYINT(1)   NOT NULL DEFAULT 1,
    deuda           DECIMAL(18,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (ciaId, codigo)
);

CREATE TABLE broker (
    codigo       INT          NOT NULL PRIMARY KEY,
    razonSocial  VARCHAR(120) NOT NULL,
    ruc          VARCHAR(13)  NOT NULL
);

-- Documentos de póliza: la póliza (anexo 0) y sus anexos.
CREATE TABLE poliza (
    codigo             INT           NOT NULL PRIMARY KEY,
    ciaId              VARCHAR(5)    NOT NULL,
    sucursal           BIGINT        NOT NULL,
    ramo               INT           NOT NULL,
    poliza             INT           NOT NULL,
    anexo              INT           NOT NULL DEFAULT 0,
    tipoDocumento      VARCHAR(12)   NOT NULL,     -- EMISION, RENOVACION, ANEXO
    cliente            INT           NOT NULL,     -- asegurado
    solicitante        INT           NOT NULL,
    broker             INT           NULL,         -- null: negocio directo
    tipoSeguro         CHAR(2)       NOT NULL,
    fechaEmision       DATE          NOT NULL,
    fechaFacturacion   DATE          NULL,
    vigenciaDesde      DATE          NOT NULL,
    vigenciaHasta      DATE          NOT NULL,
    sumaAsegurada      DECIMAL(18,2) NOT NULL,
    tasa               DECIMAL(9,4)  NOT NULL,
    primaNeta          DECIMAL(18,2) NOT NULL,
    factura            VARCHAR(20)   NULL,
    estadoFactura      CHAR(1)       NOT NULL DEFAULT 'N',  -- F facturada, N no facturada
    estado             CHAR(1)       NOT NULL DEFAULT 'V',  -- V vigente, L liberada
    fechaLiberacion    DATE          NULL,
    usuarioLiberacion  VARCHAR(20)   NULL,
    motivoLiberacion   VARCHAR(200)  NULL,
    renovacionDe       INT           NULL,         -- codigo del documento que esta póliza renueva
    usuario            VARCHAR(20)   NOT NULL,     -- quien emitió el documento
    tiempoEmision      INT           NOT NULL,     -- minutos que tomó emitirlo
    asientoPrima       VARCHAR(20)   NULL,
    asientoReaseguro   VARCHAR(20)   NULL,
    asientoBroker      VARCHAR(20)   NULL,
    UNIQUE KEY (ciaId, sucursal, ramo, poliza, anexo),
    FOREIGN KEY (ciaId, sucursal) REFERENCES sucursal (ciaId, codigo),
    FOREIGN KEY (ramo) REFERENCES ramo (id),
    FOREIGN KEY (ciaId, cliente) REFERENCES cliente (ciaId, codigo),
    FOREIGN KEY (ciaId, solicitante) REFERENCES cliente (ciaId, codigo),
    FOREIGN KEY (broker) REFERENCES broker (codigo),
    FOREIGN KEY (tipoSeguro) REFERENCES tipo_seguro (codigo),
    FOREIGN KEY (renovacionDe) REFERENCES poliza (codigo)
);

-- Cobros de prima de cada documento.
CREATE TABLE cobro (
    id            INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    codigoPoliza  INT           NOT NULL,
    fecha         DATE          NOT NULL,
    valor         DECIMAL(18,2) NOT NULL,
    FOREIGN KEY (codigoPoliza) REFERENCES poliza (codigo)
);

-- Siniestros pagados.
CREATE TABLE siniestro (
    id             INT           NOT NULL PRIMARY KEY,
    codigoPoliza   INT           NOT NULL,
    fechaSiniestro DATE          NOT NULL,
    fechaPago      DATE          NOT NULL,
    valorPagado    DECIMAL(18,2) NOT NULL,
    descripcion    VARCHAR(200)  NOT NULL,
    FOREIGN KEY (codigoPoliza) REFERENCES poliza (codigo)
);

-- Contragarantías que entrega un cliente, ligadas o no a una póliza.
CREATE TABLE contragarantia (
    id            INT           NOT NULL PRIMARY KEY,
    ciaId         VARCHAR(5)    NOT NULL,
    cliente       INT           NOT NULL,
    tipo          CHAR(3)       NOT NULL,      -- PER personal, REA real
    entidad       VARCHAR(120)  NOT NULL,
    descripcion   VARCHAR(120)  NOT NULL,
    valor         DECIMAL(18,2) NOT NULL,
    observacion   VARCHAR(200)  NULL,
    codigoPoliza  INT           NULL,
    estado        VARCHAR(10)   NOT NULL DEFAULT 'ACTIVA',  -- ACTIVA, DEVUELTA
    FOREIGN KEY (ciaId, cliente) REFERENCES cliente (ciaId, codigo),
    FOREIGN KEY (codigoPoliza) REFERENCES poliza (codigo),
    CHECK (tipo IN ('PER', 'REA'))
);

-- Ítems (objetos asegurados) de cada documento: secuencia 1, 2, … dentro del documento.
CREATE TABLE poliza_item (
    codigoPoliza   INT           NOT NULL,
    secuencia      INT           NOT NULL,
    descripcion    VARCHAR(200)  NOT NULL,
    sumaAsegurada  DECIMAL(18,2) NOT NULL,
    tasa           DECIMAL(9,4)  NOT NULL,
    primaNeta      DECIMAL(18,2) NOT NULL,
    PRIMARY KEY (codigoPoliza, secuencia),
    FOREIGN KEY (codigoPoliza) REFERENCES poliza (codigo)
);

-- Vehículos asegurados (ítems de pólizas de vehículos).
CREATE TABLE vehiculo (
    codigoPoliza      INT           NOT NULL,
    item              INT           NOT NULL,
    sumaAsegurada     DECIMAL(18,2) NOT NULL,
    primaNeta         DECIMAL(18,2) NOT NULL,
    tipoNegocio       VARCHAR(20)   NOT NULL,   -- NUEVO, RENOVACION
    clase             VARCHAR(30)   NOT NULL,
    tipo              VARCHAR(30)   NOT NULL,
    servicio          VARCHAR(20)   NOT NULL,
    marca             VARCHAR(30)   NOT NULL,
    modelo            VARCHAR(40)   NOT NULL,
    anio              INT           NOT NULL,
    placa             VARCHAR(10)   NOT NULL,
    chasis            VARCHAR(30)   NOT NULL,
    motor             VARCHAR(30)   NOT NULL,
    carroceria        VARCHAR(30)   NOT NULL,
    color             VARCHAR(20)   NOT NULL,
    asistencia        VARCHAR(20)   NULL,       -- plan de asistencia; null: sin asistencia
    numeroAsistencia  VARCHAR(20)   NULL,
    conductor         VARCHAR(120)  NOT NULL,
    identificacion    VARCHAR(13)   NOT NULL,
    genero            CHAR(1)       NOT NULL,
    fechaNacimiento   DATE          NOT NULL,
    ocupantes         INT           NOT NULL,
    PRIMARY KEY (codigoPoliza, item),
    FOREIGN KEY (codigoPoliza) REFERENCES poliza (codigo)
);

-- ===================================================================== impresion
-- Datos de impresión de las pólizas (ImpresionPolizas).

-- Tipo de endoso y objeto del seguro de un documento; sin fila, el endoso sale del tipo de documento
-- (EMISION 1, RENOVACION 7, ANEXO 2); 11 es una extensión de vigencia.
CREATE TABLE poliza_impresion (
    codigoPoliza  INT          NOT NULL PRIMARY KEY,
    tipoEndoso    INT          NULL,
    objeto        VARCHAR(500) NULL,
    FOREIGN KEY (codigoPoliza) REFERENCES poliza (codigo)
);

-- Condiciones de un documento, por clase (el nombre de su tabla en la impresión sin "dt": CoberturasPoliza,
-- CoberturasItem, DeduciblesPoliza, ClausulasPoliza, ItemObjetos, Reaseguradores, OpcionGa, Flotante, …);
-- secuencia es el ítem (null: de la póliza), objetoId el objeto del ítem.
CREATE TABLE poliza_condicion (
    id            INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    codigoPoliza  INT           NOT NULL,
    clase         VARCHAR(30)   NOT NULL,
    secuencia     INT           NULL,
    objetoId      INT           NULL,
    descripcion   VARCHAR(500)  NOT NULL,
    valor         DECIMAL(18,2) NULL,
    FOREIGN KEY (codigoPoliza) REFERENCES poliza (codigo)
);

-- Texto de las condiciones generales de cada ramo; ramo 0: las condiciones por omisión.
CREATE TABLE condicion_general (
    ramo   INT  NOT NULL PRIMARY KEY,
    texto  TEXT NOT NULL
);

-- Valores de la factura de cada documento: prima neta, contribución a la Superintendencia (3.5 %),
-- derecho de póliza por tramos de prima, Seguro Social Campesino (0.5 %) e IVA (15 %).
CREATE VIEW poliza_valores AS
SELECT v.codigo, v.primaNeta, v.sb, v.derecho, v.ssc,
       ROUND((v.primaNeta + v.sb + v.derecho + v.ssc) * 0.15, 2) AS iva,
       v.primaNeta + v.sb + v.derecho + v.ssc + ROUND((v.primaNeta + v.sb + v.derecho + v.ssc) * 0.15, 2) AS total
FROM (SELECT p.codigo, p.primaNeta, ROUND(p.primaNeta * 0.035, 2) AS sb,
             CASE WHEN p.primaNeta <= 250 THEN 0.50 WHEN p.primaNeta <= 500 THEN 1.00 WHEN p.primaNeta <= 1000 THEN 3.00
                  WHEN p.primaNeta <= 2000 THEN 5.00 WHEN p.primaNeta <= 4000 THEN 7.00 ELSE 9.00 END AS derecho,
             ROUND(p.primaNeta * 0.005, 2) AS ssc
      FROM poliza p) v;
