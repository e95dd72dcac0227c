-- Procedimientos almacenados que llama el módulo (mismo nombre y orden de parámetros que el código C#).
-- ciaId llega como texto, sucursal como entero largo, fechas como DATETIME, listas como '1,2'.

DELIMITER //

-- La fecha del año indicado con el día y mes de otra fecha (el 29 de febrero pasa al 28 en años no bisiestos).
CREATE FUNCTION fn_fecha_en_anio(anio INT, fecha DATE) RETURNS DATE DETERMINISTIC
BEGIN
    DECLARE mes DATE DEFAULT DATE_ADD(MAKEDATE(anio, 1), INTERVAL MONTH(fecha) - 1 MONTH);
    RETURN LEAST(LAST_DAY(mes), DATE_ADD(mes, INTERVAL DAY(fecha) - 1 DAY));
END //

-- Años de producción: cada año de anioDesde a anioHasta con su ventana [inicio, fin] de fechas.
-- inicio = el día y mes de fechaInicio (o el 1 de enero si es null); fin = el día y mes de fechaCorte.
CREATE PROCEDURE prc_preparar_anios(IN anioDesde INT, IN anioHasta INT, IN fechaInicio DATE, IN fechaCorte DATE)
BEGIN
    DECLARE a INT DEFAULT anioDesde;
    DROP TEMPORARY TABLE IF EXISTS tmp_anios;
    CREATE TEMPORARY TABLE tmp_anios (anio INT PRIMARY KEY, inicio DATE, fin DATE);
    WHILE a <= anioHasta DO
        INSERT INTO tmp_anios VALUES (a,
            IF(fechaInicio IS NULL, MAKEDATE(a, 1), fn_fecha_en_anio(a, fechaInicio)),
            fn_fecha_en_anio(a, fechaCorte));
        SET a = a + 1;
    END WHILE;
END //

-- Producción y siniestros pagados por sucursal, ramo, broker y año en las ventanas de tmp_anios:
-- prima neta de los documentos definitivos emitidos en la ventana, siniestros pagados en la ventana.
CREATE PROCEDURE prc_preparar_produccion()
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_produccion;
    CREATE TEMPORARY TABLE tmp_produccion AS
    SELECT m.sucursal, m.ramo, m.broker, m.anio,
           CAST(SUM(m.prima) AS DECIMAL(18,2)) AS prima_neta,
           CAST(SUM(m.siniestro) AS DECIMAL(18,2)) AS siniestros
    FROM (
        SELECT p.sucursal, p.ramo, p.broker, a.anio, p.primaNeta AS prima, 0 AS siniestro
        FROM poliza p JOIN tmp_anios a ON p.fechaEmision BETWEEN a.inicio AND a.fin
        WHERE p.poliza > 0
        UNION ALL
        SELECT p.sucursal, p.ramo, p.broker, a.anio, 0, s.valorPagado
        FROM siniestro s JOIN poliza p ON p.codigo = s.codigoPoliza
        JOIN tmp_anios a ON s.fechaPago BETWEEN a.inicio AND a.fin
    ) m
    GROUP BY m.sucursal, m.ramo, m.broker, m.anio;
END //

-- ===================================================================== Datos de referencia

CREATE PROCEDURE SEGURI_METODOTRABAJO_C(IN empresa VARCHAR(5))
BEGIN
    SELECT s.codigo AS seguri_codigo, s.descripcion AS seguri_descripcion
    FROM sucursal s
    WHERE s.ciaId = empresa
    ORDER BY s.codigo;
END //

CREATE PROCEDURE SOL_SEGURO_RAMOS_DETALLE_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN estado VARCHAR(1))
BEGIN
    SELECT r.id, r.titulo
    FROM ramo_sucursal rs JOIN ramo r ON r.id = rs.ramo
    WHERE rs.ciaId = ciaId AND rs.sucursal = sucursal
      AND (estado IS NULL OR estado = '' OR rs.estado = estado)
    ORDER BY r.id;
END //

CREATE PROCEDURE SOL_SEGURO_REF_RAMOS_C()
BEGIN
    SELECT r.id, r.titulo, r.grupo
    FROM ramo r
    ORDER BY r.id;
END //

CREATE PROCEDURE SOL_SEGURO_TIPOS_SEGURO_C()
BEGIN
    SELECT t.codigo, t.descripcion
    FROM tipo_seguro t
    ORDER BY FIELD(t.codigo, 'OD', 'CA', 'CC', 'RA');
END //

CREATE PROCEDURE SOL_SEGURO_CLIENTES_C(IN ciaId VARCHAR(5))
BEGIN
    SELECT c.codigo, c.razonSocial
    FROM cliente c
    WHERE c.ciaId = ciaId AND c.tipo = 'C'
    ORDER BY c.razonSocial;
END //

CREATE PROCEDURE SEGURI_EMPSUC_T(IN ciaId VARCHAR(5), IN sucursal BIGINT)
BEGIN
    SELECT e.ciaId, e.nombre AS empresa, e.ruc, e.direccion, e.ciudad, e.telefono,
           s.codigo AS sucursal, s.descripcion AS nombreSucursal, s.ruc AS rucSucursal,
           s.direccion AS direccionSucursal, s.ciudad AS ciudadSucursal, s.telefono AS telefonoSucursal
    FROM empresa e JOIN sucursal s ON s.ciaId = e.ciaId
    WHERE e.ciaId = ciaId AND s.codigo = sucursal;
END //

-- ===================================================================== Listados

-- Los documentos de un listado de pólizas (tmp_listado), filtrados por los argumentos de los listados:
-- condicion '>0' definitivas, '<0' temporales, otro: todas; tipoFecha 'V' vencidas (vigencia hasta en el rango,
-- antes de hoy), 'PV' por vencer (en el rango, desde hoy), otro: por fecha de emisión (de facturación si
-- tipoEstado es 'F'); tipoEstado 'F' facturadas, 'N' no facturadas, otro: todas. clientes (asegurado o
-- solicitante) null: todos.
CREATE PROCEDURE prc_listado_polizas(IN ciaId VARCHAR(5), IN sucursales VARCHAR(1000), IN ramos VARCHAR(1000),
    IN clientes VARCHAR(1000), IN condicion VARCHAR(5), IN tiposSeguro VARCHAR(1000), IN desde DATE, IN hasta DATE,
    IN tipoFecha VARCHAR(2), IN separador VARCHAR(5), IN tipoEstado VARCHAR(2))
BEGIN
    DECLARE sep VARCHAR(5) DEFAULT IF(separador IS NULL OR separador = '', ',', separador);
    DROP TEMPORARY TABLE IF EXISTS tmp_listado;
    CREATE TEMPORARY TABLE tmp_listado AS
    SELECT p.codigo AS codigoPoliza, p.sucursal AS sucursalId, s.descripcion AS sucursal, p.ramo AS ramoId,
           r.titulo AS ramo, p.poliza, p.anexo, p.tipoDocumento, p.cliente AS clienteId, c.razonSocial AS cliente,
           so.razonSocial AS solicitante, p.tipoSeguro, t.descripcion AS tipoSeguroDescripcion,
           p.fechaEmision, p.fechaFacturacion, p.vigenciaDesde, p.vigenciaHasta, p.sumaAsegurada, p.tasa,
           p.primaNeta, p.factura, p.estadoFactura, p.broker AS brokerId, COALESCE(b.razonSocial, 'DIRECTO') AS broker,
           p.usuario
    FROM poliza p
    JOIN sucursal s ON s.ciaId = p.ciaId AND s.codigo = p.sucursal
    JOIN ramo r ON r.id = p.ramo
    JOIN cliente c ON c.ciaId = p.ciaId AND c.codigo = p.cliente
    JOIN cliente so ON so.ciaId = p.ciaId AND so.codigo = p.solicitante
    JOIN tipo_seguro t ON t.codigo = p.tipoSeguro
    LEFT JOIN broker b ON b.codigo = p.broker
    WHERE p.ciaId = ciaId
      AND FIND_IN_SET(p.sucursal, REPLACE(REPLACE(sucursales, ' ', ''), sep, ',')) > 0
      AND (ramos IS NULL OR FIND_IN_SET(p.ramo, REPLACE(REPLACE(ramos, ' ', ''), sep, ',')) > 0)
      AND (clientes IS NULL OR FIND_IN_SET(p.cliente, REPLACE(REPLACE(clientes, ' ', ''), sep, ',')) > 0
           OR FIND_IN_SET(p.solicitante, REPLACE(REPLACE(clientes, ' ', ''), sep, ',')) > 0)
      AND FIND_IN_SET(p.tipoSeguro, REPLACE(REPLACE(tiposSeguro, ' ', ''), sep, ',')) > 0
      AND CASE condicion WHEN '>0' THEN p.poliza > 0 WHEN '<0' THEN p.poliza < 0 ELSE TRUE END
      AND CASE tipoEstado WHEN 'F' THEN p.estadoFactura = 'F' WHEN 'N' THEN p.estadoFactura = 'N' ELSE TRUE END
      AND CASE tipoFecha
            WHEN 'V' THEN p.vigenciaHasta BETWEEN desde AND hasta AND p.vigenciaHasta < CURDATE()
            WHEN 'PV' THEN p.vigenciaHasta BETWEEN desde AND hasta AND p.vigenciaHasta >= CURDATE()
            ELSE IF(tipoEstado = 'F', p.fechaFacturacion, p.fechaEmision) BETWEEN desde AND hasta
          END;
END //

CREATE PROCEDURE prc_imagen(IN ciaId VARCHAR(5))
BEGIN
    SELECT e.logo AS imagen
    FROM empresa e
    WHERE ciaId IS NULL OR e.ciaId = ciaId
    ORDER BY e.ciaId
    LIMIT 1;
END //

CREATE PROCEDURE SOL_SEGURO_POLIZAS_IMPX(IN ciaId VARCHAR(5), IN sucursales VARCHAR(1000), IN ramos VARCHAR(1000),
    IN condicion VARCHAR(5), IN tiposSeguro VARCHAR(1000), IN desde DATETIME, IN hasta DATETIME, IN tipoFecha VARCHAR(2),
    IN separador VARCHAR(5), IN tipoEstado VARCHAR(2), IN p11 VARCHAR(100), IN p12 VARCHAR(100))
BEGIN
    CALL prc_listado_polizas(ciaId, sucursales, ramos, NULL, condicion, tiposSeguro, DATE(desde), DATE(hasta),
        tipoFecha, separador, tipoEstado);
    SELECT * FROM tmp_listado ORDER BY sucursalId, ramoId, poliza, anexo;
    CALL prc_imagen(ciaId);
END //

-- tipoPoliza 'D' definitivas, 'T' temporales, '' todas; tipoSituacion 'T', 'V', 'PV'; tipoEstado 'F', 'N', ''.
CREATE PROCEDURE SOL_SEGURO_POLIZAS_CLIENTE_IMPX(IN ciaId VARCHAR(5), IN sucursales VARCHAR(1000),
    IN clientes VARCHAR(1000), IN tipoPoliza VARCHAR(2), IN tiposSeguro VARCHAR(1000), IN desde DATETIME,
    IN hasta DATETIME, IN tipoSituacion VARCHAR(2), IN separador VARCHAR(5), IN tipoEstado VARCHAR(2))
BEGIN
    CALL prc_listado_polizas(ciaId, sucursales, NULL, clientes,
        CASE tipoPoliza WHEN 'D' THEN '>0' WHEN 'T' THEN '<0' ELSE '' END,
        tiposSeguro, DATE(desde), DATE(hasta), tipoSituacion, separador, tipoEstado);
    SELECT * FROM tmp_listado ORDER BY cliente, sucursalId, ramoId, poliza, anexo;
    CALL prc_imagen(ciaId);
END //

-- Pólizas definitivas cuya vigencia termina en el rango. filtro 'V': solo las no renovadas, 'T': todas;
-- estado 'F' facturadas, 'NF' no facturadas, 'T' todas.
CREATE PROCEDURE SOL_SEGURO_VENCIMIENTO_POLIZAS(IN ciaId VARCHAR(5), IN sucursales VARCHAR(1000), IN desde DATETIME,
    IN hasta DATETIME, IN filtro VARCHAR(2), IN estado VARCHAR(2))
BEGIN
    SELECT p.codigo AS codigoPoliza, p.sucursal AS sucursalId, s.descripcion AS sucursal, p.ramo AS ramoId,
           r.titulo AS ramo, p.poliza, p.anexo, c.razonSocial AS cliente, COALESCE(b.razonSocial, 'DIRECTO') AS broker,
           p.fechaEmision, p.vigenciaDesde, p.vigenciaHasta, p.sumaAsegurada, p.primaNeta, p.factura,
           IF(p.estadoFactura = 'F', 'FACTURADA', 'NO FACTURADA') AS estadoFactura,
           CASE WHEN n.codigo IS NOT NULL THEN 'RENOVADA'
                WHEN p.estado = 'L' THEN 'LIBERADA'
                WHEN p.vigenciaHasta < CURDATE() THEN 'VENCIDA'
                ELSE 'POR VENCER' END AS estado,
           n.poliza AS renovadaCon, DATEDIFF(p.vigenciaHasta, CURDATE()) AS diasPorVencer
    FROM poliza p
    JOIN sucursal s ON s.ciaId = p.ciaId AND s.codigo = p.sucursal
    JOIN ramo r ON r.id = p.ramo
    JOIN cliente c ON c.ciaId = p.ciaId AND c.codigo = p.cliente
    LEFT JOIN broker b ON b.codigo = p.broker
    LEFT JOIN poliza n ON n.renovacionDe = p.codigo
    WHERE p.ciaId = ciaId AND p.poliza > 0 AND p.anexo = 0
      AND FIND_IN_SET(p.sucursal, REPLACE(sucursales, ' ', '')) > 0
      AND p.vigenciaHasta BETWEEN DATE(desde) AND DATE(hasta)
      AND (filtro <> 'V' OR n.codigo IS NULL)
      AND CASE estado WHEN 'F' THEN p.estadoFactura = 'F' WHEN 'NF' THEN p.estadoFactura = 'N' ELSE TRUE END
    ORDER BY p.vigenciaHasta, p.sucursal, p.ramo, p.poliza;
    CALL prc_imagen(ciaId);
END //

-- Pólizas liberadas en el rango.
CREATE PROCEDURE ConsultaPolizasLiberadas(IN desde DATETIME, IN hasta DATETIME)
BEGIN
    SELECT p.fechaLiberacion AS `Fecha Lib`, p.poliza AS Poliza, r.titulo AS Ramo, c.razonSocial AS Asegurado,
           so.razonSocial AS Solicitante, p.vigenciaDesde AS `Vig Desde`, p.vigenciaHasta AS `Vig Hasta`,
           p.sumaAsegurada AS `Suma Aseg`, p.primaNeta AS `Prima Neta`, p.usuarioLiberacion AS `Usuario Lib`,
           p.motivoLiberacion AS `Motivo Lib`, s.descripcion AS Sucursal
    FROM poliza p
    JOIN sucursal s ON s.ciaId = p.ciaId AND s.codigo = p.sucursal
    JOIN ramo r ON r.id = p.ramo
    JOIN cliente c ON c.ciaId = p.ciaId AND c.codigo = p.cliente
    JOIN cliente so ON so.ciaId = p.ciaId AND so.codigo = p.solicitante
    WHERE p.estado = 'L' AND p.fechaLiberacion BETWEEN DATE(desde) AND DATE(hasta)
    ORDER BY p.fechaLiberacion, p.sucursal, p.poliza;
    CALL prc_imagen(NULL);
END //

-- Contragarantías. rpt1: por tipo (filtro PER, REA, TOD); rpt2: por póliza (VI ligadas a una póliza, NV no ligadas,
-- TD todas); rpt3: las de pólizas liberadas. cliente null: todos los clientes.
CREATE PROCEDURE SP_SOL_SEGURO_ENTIDAD_CONTRAGARANTIAS_RPT(IN cliente VARCHAR(20), IN p2 VARCHAR(20),
    IN reporte VARCHAR(5), IN filtro VARCHAR(5))
BEGIN
    IF reporte = 'rpt1' THEN
        SELECT g.descripcion AS ContraGarantia, c.razonSocial AS Cliente,
               IF(g.tipo = 'PER', 'PERSONAL', 'REAL') AS `Tipo Garantía`, g.entidad AS Entidad, g.valor AS Valor,
               g.observacion AS Observacion
        FROM contragarantia g JOIN cliente c ON c.ciaId = g.ciaId AND c.codigo = g.cliente
        WHERE (cliente IS NULL OR cliente = '' OR g.cliente = cliente)
          AND (filtro IS NULL OR filtro NOT IN ('PER', 'REA') OR g.tipo = filtro)
        ORDER BY c.razonSocial, g.id;
    ELSEIF reporte = 'rpt2' THEN
        SELECT s.descripcion AS Sucursal, r.titulo AS Ramo, p.poliza AS Poliza, g.id AS Codigo,
               c.razonSocial AS Cliente, g.descripcion AS ContraGarantia, g.valor AS Valor, g.estado AS Estado
        FROM contragarantia g JOIN cliente c ON c.ciaId = g.ciaId AND c.codigo = g.cliente
        LEFT JOIN poliza p ON p.codigo = g.codigoPoliza
        LEFT JOIN sucursal s ON s.ciaId = p.ciaId AND s.codigo = p.sucursal
        LEFT JOIN ramo r ON r.id = p.ramo
        WHERE (cliente IS NULL OR cliente = '' OR g.cliente = cliente)
          AND CASE filtro WHEN 'VI' THEN g.codigoPoliza IS NOT NULL WHEN 'NV' THEN g.codigoPoliza IS NULL ELSE TRUE END
        ORDER BY r.titulo, c.razonSocial, g.id;
    ELSE
        SELECT s.descripcion AS Sucursal, r.titulo AS Ramo, p.poliza AS Poliza, p.fechaLiberacion AS `Fecha Lib`,
               g.id AS Codigo, c.razonSocial AS Cliente, g.descripcion AS ContraGarantia, g.valor AS Valor,
               g.estado AS Estado
        FROM contragarantia g JOIN cliente c ON c.ciaId = g.ciaId AND c.codigo = g.cliente
        JOIN poliza p ON p.codigo = g.codigoPoliza
        JOIN sucursal s ON s.ciaId = p.ciaId AND s.codigo = p.sucursal
        JOIN ramo r ON r.id = p.ramo
        WHERE p.estado = 'L' AND (cliente IS NULL OR cliente = '' OR g.cliente = cliente)
        ORDER BY p.fechaLiberacion, g.id;
    END IF;
END //

-- Primas anticipadas: documentos facturados en el rango cuya vigencia empieza después del rango.
CREATE PROCEDURE SOL_SEGURO_POLIZAS_PRIMAS_ANTICIPADAS_RPT(IN desde DATETIME, IN hasta DATETIME)
BEGIN
    SELECT p.poliza AS Poliza, s.descripcion AS Oficina, p.vigenciaDesde AS `Vigencia Desde`,
           p.vigenciaHasta AS `Vigencia Hasta`, DATEDIFF(p.vigenciaHasta, p.vigenciaDesde) AS `Vigencia Dias`,
           so.razonSocial AS Solicitante, p.sumaAsegurada AS Suma, p.primaNeta AS `Prima Neta`,
           p.factura AS `No. Factura`, IF(p.estado = 'L', 'LIBERADA', 'VIGENTE') AS Estado,
           p.asientoPrima AS `Asiento Prima`, p.asientoReaseguro AS `Asiento Rease`, p.asientoBroker AS `Asiento Brok`,
           r.titulo AS Ramo, p.anexo AS Anexo, p.fechaFacturacion AS `Fecha Factura`
    FROM poliza p
    JOIN sucursal s ON s.ciaId = p.ciaId AND s.codigo = p.sucursal
    JOIN ramo r ON r.id = p.ramo
    JOIN cliente so ON so.ciaId = p.ciaId AND so.codigo = p.solicitante
    WHERE p.estadoFactura = 'F' AND p.fechaFacturacion BETWEEN DATE(desde) AND DATE(hasta)
      AND p.vigenciaDesde > DATE(hasta)
    ORDER BY p.fechaFacturacion, p.sucursal, p.poliza;
END //

-- Consulta genérica de documentos: set 0 las relaciones (tabla1, tabla2, pk, fk, contando los sets siguientes
-- desde 0), set 1 los documentos emitidos en el rango del XML <filtro><desde/><hasta/></filtro>, set 2 sus ítems.
CREATE PROCEDURE SOL_SEGURO_DOCUMENTOS_XML(IN xml TEXT)
BEGIN
    DECLARE desde DATE DEFAULT CAST(NULLIF(TRIM(ExtractValue(xml, '/filtro/desde')), '') AS DATE);
    DECLARE hasta DATE DEFAULT CAST(NULLIF(TRIM(ExtractValue(xml, '/filtro/hasta')), '') AS DATE);
    SELECT 0 AS tabla1, 1 AS tabla2, 'codigoPoliza' AS pk, 'codigoPoliza' AS fk;
    SELECT p.codigo AS codigoPoliza, s.descripcion AS sucursal, r.titulo AS ramo, p.poliza, p.anexo,
           p.tipoDocumento AS documento, c.razonSocial AS cliente, COALESCE(b.razonSocial, 'DIRECTO') AS broker,
           p.fechaEmision, p.vigenciaDesde, p.vigenciaHasta,
           CAST(p.sumaAsegurada AS DOUBLE) AS sumaAsegurada, CAST(p.tasa / 100 AS DOUBLE) AS tasaPrima,
           CAST(p.primaNeta AS DOUBLE) AS primaNeta
    FROM poliza p
    JOIN sucursal s ON s.ciaId = p.ciaId AND s.codigo = p.sucursal
    JOIN ramo r ON r.id = p.ramo
    JOIN cliente c ON c.ciaId = p.ciaId AND c.codigo = p.cliente
    LEFT JOIN broker b ON b.codigo = p.broker
    WHERE (desde IS NULL OR p.fechaEmision >= desde) AND (hasta IS NULL OR p.fechaEmision <= hasta)
    ORDER BY p.fechaEmision, p.codigo;
    SELECT i.codigoPoliza, i.secuencia, i.descripcion, CAST(i.sumaAsegurada AS DOUBLE) AS sumaAsegurada,
           CAST(i.tasa / 100 AS DOUBLE) AS tasaItem, CAST(i.primaNeta AS DOUBLE) AS primaNeta
    FROM poliza_item i JOIN poliza p ON p.codigo = i.codigoPoliza
    WHERE (desde IS NULL OR p.fechaEmision >= desde) AND (hasta IS NULL OR p.fechaEmision <= hasta)
    ORDER BY i.codigoPoliza, i.secuencia;
END //

-- ===================================================================== Diálogos de búsqueda

-- Entidades (clientes, proveedores, beneficiarios): valor (null: todas) en el nombre, la cédula/RUC o el código;
-- activos 'True': solo las activas.
CREATE PROCEDURE SOL_CXC_ENTIDAD_C(IN empresa VARCHAR(5), IN sucursal BIGINT, IN campo VARCHAR(5),
    IN valor VARCHAR(120), IN activos VARCHAR(5))
BEGIN
    SELECT c.codigo AS CODIGO, c.identificacion AS `CEDULA/RUC`, IF(c.deuda > 0, 'SI', 'NO') AS `TIENE DEUDA`,
           c.razonSocial AS `CLIENTE/PROVEEDOR/BENFICIARIO`
    FROM cliente c
    WHERE c.ciaId = empresa
      AND (activos IS NULL OR activos NOT IN ('True', 'true', '1', 'S') OR c.activo = 1)
      AND (valor IS NULL OR TRIM(valor) = ''
           OR c.razonSocial LIKE CONCAT('%', TRIM(valor), '%')
           OR c.identificacion LIKE CONCAT(TRIM(valor), '%')
           OR CAST(c.codigo AS CHAR) = TRIM(valor))
    ORDER BY c.razonSocial;
END //

-- Documentos de póliza: valor (null: todos) en el nombre del solicitante o el número de póliza;
-- a lo más registros filas (999 si es null).
CREATE PROCEDURE SOL_SEGURO_POLIZAS_CI(IN campo VARCHAR(5), IN valor VARCHAR(120), IN p3 VARCHAR(20), IN registros INT)
BEGIN
    DECLARE maximo INT DEFAULT IFNULL(registros, 999);
    SELECT s.descripcion AS Sucursal, r.titulo AS Ramo, p.poliza, p.anexo, p.tipoDocumento AS documento,
           p.fechaEmision AS `Fecha Emision`, p.vigenciaDesde AS `Vigencia Desde`, p.vigenciaHasta AS `Vigencia Hasta`,
           so.razonSocial AS Solicitante,
           CASE WHEN p.poliza < 0 THEN 'TEMPORAL' WHEN p.estado = 'L' THEN 'LIBERADA'
                WHEN p.vigenciaHasta < CURDATE() THEN 'VENCIDA' ELSE 'VIGENTE' END AS status,
           p.ramo AS ramoId, p.sucursal AS sucursalId
    FROM poliza p
    JOIN sucursal s ON s.ciaId = p.ciaId AND s.codigo = p.sucursal
    JOIN ramo r ON r.id = p.ramo
    JOIN cliente so ON so.ciaId = p.ciaId AND so.codigo = p.solicitante
    WHERE valor IS NULL OR TRIM(valor) = ''
       OR so.razonSocial LIKE CONCAT('%', TRIM(valor), '%')
       OR CAST(p.poliza AS CHAR) = TRIM(valor)
    ORDER BY p.fechaEmision DESC, p.codigo DESC
    LIMIT maximo;
END //

-- ===================================================================== Producción y estadísticas

-- Comparativa anual por sucursal y ramo: cada año de desde al año del corte, hasta el día y mes del corte.
CREATE PROCEDURE SOL_SEG_PROD_CMP_ANUAL_X_SUC_RAMO(IN p VARCHAR(10), IN desde INT, IN corte DATETIME)
BEGIN
    CALL prc_preparar_anios(desde, YEAR(corte), NULL, DATE(corte));
    CALL prc_preparar_produccion();
    SELECT x.sucursal, x.ramo, x.anio AS `año`, x.prima_neta,
           CAST(IF(t.total = 0, 0, x.prima_neta * 100 / t.total) AS DECIMAL(9,4)) AS participacion,
           x.siniestros AS `Siniestros Pagados`,
           CAST(IF(x.prima_neta = 0, 0, x.siniestros * 100 / x.prima_neta) AS DECIMAL(9,4)) AS Siniestralidad
    FROM (SELECT sucursal, ramo, anio, SUM(prima_neta) AS prima_neta, SUM(siniestros) AS siniestros
          FROM tmp_produccion GROUP BY sucursal, ramo, anio) x
    JOIN (SELECT sucursal, anio, SUM(prima_neta) AS total FROM tmp_produccion GROUP BY sucursal, anio) t
      ON t.sucursal = x.sucursal AND t.anio = x.anio
    ORDER BY x.sucursal, x.ramo, x.anio;
END //

CREATE PROCEDURE SOL_SEG_PROD_CMP_ANUAL_X_SUC_BROKER(IN p VARCHAR(10), IN desde INT, IN corte DATETIME)
BEGIN
    CALL prc_preparar_anios(desde, YEAR(corte), NULL, DATE(corte));
    CALL prc_preparar_produccion();
    SELECT r.grupo, x.sucursal, COALESCE(b.razonSocial, 'DIRECTO') AS razonSocial, x.anio AS `año`,
           SUM(x.prima_neta) AS prima_neta, SUM(x.siniestros) AS `Siniestros Pagados`
    FROM tmp_produccion x JOIN ramo r ON r.id = x.ramo LEFT JOIN broker b ON b.codigo = x.broker
    GROUP BY r.grupo, x.sucursal, COALESCE(b.razonSocial, 'DIRECTO'), x.anio
    ORDER BY r.grupo, x.sucursal, razonSocial, x.anio;
END //

-- Por sucursal, broker y ramo: el detalle de cada generador de producción por ramo y broker.
CREATE PROCEDURE prc_produccion_ramo_broker()
BEGIN
    SELECT r.grupo, x.sucursal, COALESCE(b.razonSocial, 'DIRECTO') AS razonSocial, r.titulo AS ramo,
           x.anio AS `año`, SUM(x.prima_neta) AS prima_neta, SUM(x.siniestros) AS `Siniestros Pagados`
    FROM tmp_produccion x JOIN ramo r ON r.id = x.ramo LEFT JOIN broker b ON b.codigo = x.broker
    GROUP BY r.grupo, x.sucursal, COALESCE(b.razonSocial, 'DIRECTO'), r.titulo, x.anio
    ORDER BY r.grupo, x.sucursal, razonSocial, ramo, x.anio;
END //

CREATE PROCEDURE SOL_SEG_PROD_CMP_ANUAL_X_SUC_RAMO_BROKER(IN p VARCHAR(10), IN desde INT, IN corte DATETIME)
BEGIN
    CALL prc_preparar_anios(desde, YEAR(corte), NULL, DATE(corte));
    CALL prc_preparar_produccion();
    CALL prc_produccion_ramo_broker();
END //

-- Acumulada: años de anio al año del corte, cada uno del día y mes de desde al día y mes del corte.
CREATE PROCEDURE SOL_SEG_PROD_ACU_ANUAL_X_SUC_RAMO_BROKER_LISTADO_V2(IN p VARCHAR(10), IN anio INT, IN desde DATETIME, IN corte DATETIME)
BEGIN
    CALL prc_preparar_anios(anio, YEAR(corte), DATE(desde), DATE(corte));
    CALL prc_preparar_produccion();
    CALL prc_produccion_ramo_broker();
END //

CREATE PROCEDURE SOL_SEG_PROD_ACU_ANUAL_X_SUC_RAMO_BROKER_SIN_EJE(IN p VARCHAR(10), IN desde INT, IN corte DATETIME)
BEGIN
    CALL prc_preparar_anios(desde, YEAR(corte), NULL, DATE(corte));
    CALL prc_preparar_produccion();
    CALL prc_produccion_ramo_broker();
END //

-- produccionAcumuladaBroker de rptListadoProduccionBrokers: prima neta acumulada por broker, sucursal y año.
CREATE PROCEDURE prc_produccion_broker_listado()
BEGIN
    SELECT COALESCE(b.razonSocial, 'DIRECTO') AS razonSocial, x.sucursal AS sucursalId, s.descripcion AS sucursal,
           x.anio AS `año`, SUM(x.prima_neta) AS prima_neta, SUM(x.siniestros) AS `Siniestros Pagados`
    FROM tmp_produccion x JOIN sucursal s ON s.ciaId = '1' AND s.codigo = x.sucursal
    LEFT JOIN broker b ON b.codigo = x.broker
    GROUP BY COALESCE(b.razonSocial, 'DIRECTO'), x.sucursal, s.descripcion, x.anio
    HAVING SUM(x.prima_neta) <> 0
    ORDER BY razonSocial, x.sucursal, x.anio;
END //

CREATE PROCEDURE SOL_SEG_PROD_ACU_ANUAL_X_SUC_BROKER_LISTADO_V2(IN p VARCHAR(10), IN anio INT, IN desde DATETIME, IN corte DATETIME)
BEGIN
    CALL prc_preparar_anios(anio, YEAR(corte), DATE(desde), DATE(corte));
    CALL prc_preparar_produccion();
    CALL prc_produccion_broker_listado();
END //

CREATE PROCEDURE SOL_SEG_PROD_ACU_ANUAL_X_SUC_BROKER_LISTADO(IN p VARCHAR(10), IN desde INT, IN corte DATETIME)
BEGIN
    CALL prc_preparar_anios(desde, YEAR(corte), NULL, DATE(corte));
    CALL prc_preparar_produccion();
    CALL prc_produccion_broker_listado();
END //

-- Documentos emitidos por operador, mes, ramo y tipo de documento, con el tiempo que tomaron (minutos).
CREATE PROCEDURE SOL_SEG_ESTADISTICAS_OPERADORES_EMISION(IN desde DATETIME, IN hasta DATETIME, IN ramos VARCHAR(1000),
    IN tipos_documento VARCHAR(1000), IN operadores VARCHAR(1000))
BEGIN
    SELECT p.sucursal, p.usuario, CAST(DATE_FORMAT(p.fechaEmision, '%Y-%m-01') AS DATE) AS mes, r.titulo AS ramo,
           p.tipoDocumento AS tipo_documento, COUNT(*) AS movimiento, SUM(p.tiempoEmision) AS tiempo
    FROM poliza p JOIN ramo r ON r.id = p.ramo
    WHERE p.fechaEmision BETWEEN DATE(desde) AND DATE(hasta)
      AND (ramos IS NULL OR ramos = '' OR FIND_IN_SET(p.ramo, REPLACE(ramos, ' ', '')) > 0)
      AND (tipos_documento IS NULL OR tipos_documento = ''
           OR FIND_IN_SET(p.tipoDocumento, REPLACE(tipos_documento, ' ', '')) > 0)
      AND (operadores IS NULL OR operadores = '' OR FIND_IN_SET(p.usuario, REPLACE(operadores, ' ', '')) > 0)
    GROUP BY p.sucursal, p.usuario, mes, r.titulo, p.tipoDocumento
    ORDER BY p.sucursal, r.titulo, p.tipoDocumento, mes, p.usuario;
END //

-- Cartera de vehículos de las pólizas emitidas en el rango; asistencia: null/''/'T' todos, 'S' con asistencia,
-- 'N' sin asistencia, otro valor: ese plan de asistencia.
CREATE PROCEDURE SOL_SEG_PROD_LISTADO_DE_VEHICULOS_C(IN desde DATETIME, IN hasta DATETIME, IN asistencia VARCHAR(20))
BEGIN
    SELECT p.sucursal, p.codigo AS codigoPoliza,
           p.poliza AS `Póliza`, v.item AS Item, p.fechaEmision AS `Emisión`, c.razonSocial AS Asegurado,
           v.sumaAsegurada AS `Suma Asegurada`, v.primaNeta AS `Prima Neta`, v.tipoNegocio AS `Tipo de Negocio`,
           p.vigenciaDesde AS `Vigencia Desde`, p.vigenciaHasta AS `Vigencia Hasta`, v.clase AS Clase, v.tipo AS Tipo,
           v.servicio AS Servicio, v.marca AS Marca, v.modelo AS Modelo, v.anio AS `Año`, v.placa AS Placa,
           v.chasis AS Chasis, v.motor AS Motor, v.carroceria AS Carroceria, v.color AS Color,
           v.asistencia AS `Asistencia No.`, v.numeroAsistencia AS `Número de Asistencia`, v.conductor AS Conductor,
           v.identificacion AS Identificacion, v.genero AS Genero, v.fechaNacimiento AS `Fecha de Nacimiento`,
           v.ocupantes AS Ocupantes
    FROM vehiculo v JOIN poliza p ON p.codigo = v.codigoPoliza
    JOIN cliente c ON c.ciaId = p.ciaId AND c.codigo = p.cliente
    WHERE p.fechaEmision BETWEEN DATE(desde) AND DATE(hasta) AND p.poliza > 0
      AND (asistencia IS NULL OR asistencia IN ('', 'T')
           OR (asistencia = 'S' AND v.asistencia IS NOT NULL)
           OR (asistencia = 'N' AND v.asistencia IS NULL)
           OR v.asistencia = asistencia)
    ORDER BY p.sucursal, p.poliza, v.item;
END //

-- Prima emitida (por fecha de emisión) y pagada (cobros por fecha) en el rango, por sucursal, ramo y broker.
-- sucursales: lista '1,2' o null para todas.
CREATE PROCEDURE SOL_SEG_PROD_EMI_PAG_X_SUC_RAMO_BROKER(IN desde DATETIME, IN hasta DATETIME, IN sucursales VARCHAR(1000))
BEGIN
    SELECT m.sucursal, s.descripcion AS nombreSucursal, r.grupo, r.titulo AS ramo,
           COALESCE(b.razonSocial, 'DIRECTO') AS razonSocial,
           CAST(SUM(m.emitida) AS DECIMAL(18,2)) AS prima_emitida, CAST(SUM(m.pagada) AS DECIMAL(18,2)) AS prima_pagada
    FROM (
        SELECT p.ciaId, p.sucursal, p.ramo, p.broker, p.primaNeta AS emitida, 0 AS pagada
        FROM poliza p
        WHERE p.poliza > 0 AND p.fechaEmision BETWEEN DATE(desde) AND DATE(hasta)
        UNION ALL
        SELECT p.ciaId, p.sucursal, p.ramo, p.broker, 0, c.valor
        FROM cobro c JOIN poliza p ON p.codigo = c.codigoPoliza
        WHERE c.fecha BETWEEN DATE(desde) AND DATE(hasta)
    ) m
    JOIN sucursal s ON s.ciaId = m.ciaId AND s.codigo = m.sucursal
    JOIN ramo r ON r.id = m.ramo
    LEFT JOIN broker b ON b.codigo = m.broker
    WHERE sucursales IS NULL OR sucursales = '' OR FIND_IN_SET(m.sucursal, REPLACE(sucursales, ' ', '')) > 0
    GROUP BY m.sucursal, s.descripcion, r.grupo, r.titulo, COALESCE(b.razonSocial, 'DIRECTO')
    ORDER BY m.sucursal, r.titulo, razonSocial;
END //

DELIMITER ;

-- ===================================================================== impresion
-- Impresión de pólizas (ImpresionPolizas) y su búsqueda. Argumentos (ciaId, sucursal, ramo, poliza, anexo);
-- anexo llega como texto ('' es la póliza, anexo 0). codigo_poliza es el código del documento como texto en
-- todas las tablas que la impresión relaciona (FacturaDetalle lo guarda como texto).
DELIMITER //

-- El código del documento; si no existe, el error "No existe el documento indicado".
CREATE FUNCTION fn_codigo_poliza(p_ciaId VARCHAR(5), p_sucursal BIGINT, p_ramo INT, p_poliza INT, p_anexo VARCHAR(10))
RETURNS INT READS SQL DATA
BEGIN
    DECLARE v_codigo INT DEFAULT NULL;
    SELECT p.codigo INTO v_codigo FROM poliza p
    WHERE p.ciaId = p_ciaId AND p.sucursal = p_sucursal AND p.ramo = p_ramo AND p.poliza = p_poliza
      AND p.anexo = CAST(COALESCE(NULLIF(TRIM(p_anexo), ''), '0') AS SIGNED);
    IF v_codigo IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el documento indicado';
    END IF;
    RETURN v_codigo;
END //

-- Las condiciones de una clase de un documento (codigo_poliza, secuencia, objetoId, descripcion, valor).
CREATE PROCEDURE prc_imp_condicion(IN p_codigo INT, IN p_clase VARCHAR(30))
BEGIN
    SELECT CAST(c.codigoPoliza AS CHAR) AS codigo_poliza, c.secuencia, c.objetoId, c.descripcion, c.valor
    FROM poliza_condicion c
    WHERE c.codigoPoliza = p_codigo AND c.clase = p_clase
    ORDER BY c.secuencia, c.objetoId, c.id;
END //

CREATE PROCEDURE SOL_SEGURO_POLIZAS_IMP_FACTURA(IN p_ciaId VARCHAR(5), IN p_sucursal BIGINT, IN p_ramo INT, IN p_poliza INT, IN p_anexo VARCHAR(10))
BEGIN
    DECLARE v_codigo INT DEFAULT fn_codigo_poliza(p_ciaId, p_sucursal, p_ramo, p_poliza, p_anexo);
    SELECT CAST(p.codigo AS CHAR) AS codigoPoliza,
           COALESCE(i.tipoEndoso, CASE p.tipoDocumento WHEN 'EMISION' THEN 1 WHEN 'RENOVACION' THEN 7 ELSE 2 END) AS tipoEndoso,
           p.factura AS numeroFactura, p.fechaFacturacion AS fechaFactura, c.razonSocial AS cliente, c.identificacion,
           v.primaNeta AS `Valor Prima Neta`, v.sb AS `Tasa SuperIntendencia de Bancos y Seguros`,
           v.derecho AS `Derecho de Póliza`, v.ssc AS `Seguro Social Campesino`, v.iva AS IVA, v.total
    FROM poliza p JOIN cliente c ON c.ciaId = p.ciaId AND c.codigo = p.cliente
    JOIN poliza_valores v ON v.codigo = p.codigo
    LEFT JOIN poliza_impresion i ON i.codigoPoliza = p.codigo
    WHERE p.codigo = v_codigo;
    -- LETRAS_CUOTAS: los cobros del documento
    SELECT CAST(b.codigoPoliza AS CHAR) AS codigoPoliza, ROW_NUMBER() OVER (ORDER BY b.fecha, b.id) AS cuota,
           b.fecha AS vencimiento, b.valor
    FROM cobro b WHERE b.codigoPoliza = v_codigo ORDER BY b.fecha, b.id;
    -- IMAGEN: el logo de la compañía
    SELECT e.logo AS imagen FROM empresa e WHERE e.ciaId = p_ciaId;
    -- dtGarantes: las contragarantías ligadas al documento
    SELECT CAST(g.codigoPoliza AS CHAR) AS codigo_poliza, CONCAT(g.descripcion, ' - ', g.entidad) AS descripcion, g.valor
    FROM contragarantia g WHERE g.codigoPoliza = v_codigo ORDER BY g.id;
    -- dtRiesgos: los ítems asegurados
    SELECT CAST(i.codigoPoliza AS CHAR) AS codigo_poliza, i.secuencia, i.descripcion, i.sumaAsegurada AS valor
    FROM poliza_item i WHERE i.codigoPoliza = v_codigo ORDER BY i.secuencia;
    -- dtDeuda: la deuda pendiente del cliente
    SELECT CAST(p.codigo AS CHAR) AS codigo_poliza, c.razonSocial AS descripcion, c.deuda AS valor
    FROM poliza p JOIN cliente c ON c.ciaId = p.ciaId AND c.codigo = p.cliente
    WHERE p.codigo = v_codigo AND c.deuda > 0;
END //

CREATE PROCEDURE SOL_SEGURO_POLIZAS_IMP_CARATULA(IN p_ciaId VARCHAR(5), IN p_sucursal BIGINT, IN p_ramo INT, IN p_poliza INT, IN p_anexo VARCHAR(10))
BEGIN
    DECLARE v_codigo INT DEFAULT fn_codigo_poliza(p_ciaId, p_sucursal, p_ramo, p_poliza, p_anexo);
    SELECT CAST(p.codigo AS CHAR) AS codigoPoliza, s.descripcion AS sucursal, r.titulo AS ramo,
           p.tipoDocumento AS documento, p.poliza, p.anexo, c.razonSocial AS cliente, c.identificacion, c.direccion,
           p.vigenciaDesde, p.vigenciaHasta, p.sumaAsegurada, p.primaNeta,
           COALESCE(b.razonSocial, 'NEGOCIO DIRECTO') AS broker
    FROM poliza p JOIN sucursal s ON s.ciaId = p.ciaId AND s.codigo = p.sucursal
    JOIN ramo r ON r.id = p.ramo
    JOIN cliente c ON c.ciaId = p.ciaId AND c.codigo = p.cliente
    LEFT JOIN broker b ON b.codigo = p.broker
    WHERE p.codigo = v_codigo;
END //

-- 18 conjuntos; el 19.º (dtReaseguradores) y el 20.º (dtOpcionGa) cuando el documento los tiene.
CREATE PROCEDURE SOL_SEGURO_POLIZAS_IMP_CONDICIONES_PARTICULARES(IN p_ciaId VARCHAR(5), IN p_sucursal BIGINT, IN p_ramo INT, IN p_poliza INT, IN p_anexo VARCHAR(10))
BEGIN
    DECLARE v_codigo INT DEFAULT fn_codigo_poliza(p_ciaId, p_sucursal, p_ramo, p_poliza, p_anexo);
    SELECT CAST(p.codigo AS CHAR) AS codigo_poliza, r.titulo AS ramo, p.poliza, p.anexo, c.razonSocial AS cliente,
           p.vigenciaDesde, p.vigenciaHasta, p.sumaAsegurada, p.primaNeta,
           COALESCE(i.objeto, CONCAT('SEGURO DE ', r.titulo)) AS objeto
    FROM poliza p JOIN ramo r ON r.id = p.ramo
    JOIN cliente c ON c.ciaId = p.ciaId AND c.codigo = p.cliente
    LEFT JOIN poliza_impresion i ON i.codigoPoliza = p.codigo
    WHERE p.codigo = v_codigo;
    SELECT CAST(i.codigoPoliza AS CHAR) AS codigo_poliza, i.secuencia, i.descripcion, i.sumaAsegurada, i.primaNeta AS prima
    FROM poliza_item i WHERE i.codigoPoliza = v_codigo ORDER BY i.secuencia;
    CALL prc_imp_condicion(v_codigo, 'ItemObjetos');
    CALL prc_imp_condicion(v_codigo, 'ItemObjetosSubRubro');
    CALL prc_imp_condicion(v_codigo, 'ItemTransporte');
    CALL prc_imp_condicion(v_codigo, 'Asegurados');
    CALL prc_imp_condicion(v_codigo, 'ItemFidelidad');
    CALL prc_imp_condicion(v_codigo, 'CoberturasPoliza');
    CALL prc_imp_condicion(v_codigo, 'CoberturasItem');
    CALL prc_imp_condicion(v_codigo, 'CoberturasAdicionalesPoliza');
    CALL prc_imp_condicion(v_codigo, 'CoberturasAdicionalesItem');
    CALL prc_imp_condicion(v_codigo, 'DeduciblesPoliza');
    CALL prc_imp_condicion(v_codigo, 'DeduciblesItem');
    CALL prc_imp_condicion(v_codigo, 'ExclusionesPoliza');
    CALL prc_imp_condicion(v_codigo, 'ClausulasPoliza');
    CALL prc_imp_condicion(v_codigo, 'TextosPoliza');
    CALL prc_imp_condicion(v_codigo, 'Coaseguradoras');
    -- dtDesglosePoliza: la prima y sus recargos
    SELECT CAST(v.codigo AS CHAR) AS codigo_poliza, 'Prima Neta' AS descripcion, v.primaNeta AS valor FROM poliza_valores v WHERE v.codigo = v_codigo
    UNION ALL SELECT CAST(v.codigo AS CHAR), 'Superintendencia de Bancos y Seguros', v.sb FROM poliza_valores v WHERE v.codigo = v_codigo
    UNION ALL SELECT CAST(v.codigo AS CHAR), 'Derecho de Póliza', v.derecho FROM poliza_valores v WHERE v.codigo = v_codigo
    UNION ALL SELECT CAST(v.codigo AS CHAR), 'Seguro Social Campesino', v.ssc FROM poliza_valores v WHERE v.codigo = v_codigo
    UNION ALL SELECT CAST(v.codigo AS CHAR), 'IVA', v.iva FROM poliza_valores v WHERE v.codigo = v_codigo
    UNION ALL SELECT CAST(v.codigo AS CHAR), 'Total', v.total FROM poliza_valores v WHERE v.codigo = v_codigo;
    IF EXISTS (SELECT 1 FROM poliza_condicion c WHERE c.codigoPoliza = v_codigo AND c.clase IN ('Reaseguradores', 'OpcionGa')) THEN
        SELECT CAST(c.codigoPoliza AS CHAR) AS codigoPoliza, c.descripcion, c.valor
        FROM poliza_condicion c WHERE c.codigoPoliza = v_codigo AND c.clase = 'Reaseguradores' ORDER BY c.id;
    END IF;
    IF EXISTS (SELECT 1 FROM poliza_condicion c WHERE c.codigoPoliza = v_codigo AND c.clase = 'OpcionGa') THEN
        CALL prc_imp_condicion(v_codigo, 'OpcionGa');
    END IF;
END //

-- El texto de las condiciones generales del ramo (o las de por omisión) como bytes UTF-8.
CREATE PROCEDURE SOL_SEGURO_POLIZAS_IMP_CONDICIONES_GENERALES(IN p_ciaId VARCHAR(5), IN p_sucursal BIGINT, IN p_ramo INT, IN p_poliza INT, IN p_anexo VARCHAR(10))
BEGIN
    DECLARE v_codigo INT DEFAULT fn_codigo_poliza(p_ciaId, p_sucursal, p_ramo, p_poliza, p_anexo);
    SELECT CAST(CONVERT(g.texto USING utf8mb4) AS BINARY) AS texto
    FROM condicion_general g
    WHERE g.ramo = COALESCE((SELECT x.ramo FROM condicion_general x WHERE x.ramo = p_ramo), 0);
END //

-- dtOtros: la firma técnica de la sucursal.
CREATE PROCEDURE SOL_SEGURO_POLIZAS_IMP_OTROS(IN p_ciaId VARCHAR(5), IN p_sucursal BIGINT)
BEGIN
    SELECT s.firmaTecnica AS nombre, s.cargoFirma AS cargo
    FROM sucursal s WHERE s.ciaId = p_ciaId AND s.codigo = p_sucursal;
END //

-- Aplicaciones de una póliza de transporte abierta: embarques, su detalle y sus deducibles.
CREATE PROCEDURE SOL_SEGURO_POLIZAS_IMP_APLICACIONES(IN p_ciaId VARCHAR(5), IN p_sucursal BIGINT, IN p_ramo INT, IN p_poliza INT, IN p_anexo VARCHAR(10))
BEGIN
    DECLARE v_codigo INT DEFAULT fn_codigo_poliza(p_ciaId, p_sucursal, p_ramo, p_poliza, p_anexo);
    CALL prc_imp_condicion(v_codigo, 'AplicacionTransporte');
    CALL prc_imp_condicion(v_codigo, 'AplicacionTransporteDet');
    CALL prc_imp_condicion(v_codigo, 'AplicacionTransporteDeducibles');
END //

-- Liquidación de una póliza flotante: 0 las declaraciones de sus documentos, 1 la cabecera de cada documento.
CREATE PROCEDURE SOL_SEGURO_POLIZA_FLOTANTES_AME(IN p_ciaId VARCHAR(5), IN p_sucursal BIGINT, IN p_ramo INT, IN p_poliza INT,
    IN p5 VARCHAR(20), IN p6 VARCHAR(20), IN p7 VARCHAR(20), IN p8 VARCHAR(20), IN p_tipo VARCHAR(1), IN p10 VARCHAR(20))
BEGIN
    SELECT p.ciaId, p.sucursal, p.ramo AS ramoId, p.poliza, p.anexo, c.secuencia, c.descripcion, c.valor
    FROM poliza p JOIN poliza_condicion c ON c.codigoPoliza = p.codigo AND c.clase = 'Flotante'
    WHERE p.ciaId = p_ciaId AND p.sucursal = p_sucursal AND p.ramo = p_ramo AND p.poliza = p_poliza
    ORDER BY p.anexo, c.secuencia, c.id;
    SELECT p.ciaId, p.sucursal, p.ramo AS ramoId, p.poliza, p.anexo,
           CONCAT(DATE_FORMAT(p.vigenciaDesde, '%d/%m/%Y'), ' - ', DATE_FORMAT(p.vigenciaHasta, '%d/%m/%Y')) AS periodo,
           CONCAT('LIQUIDACIÓN DE PÓLIZA FLOTANTE - ', r.titulo) AS titulo
    FROM poliza p JOIN ramo r ON r.id = p.ramo
    WHERE p.ciaId = p_ciaId AND p.sucursal = p_sucursal AND p.ramo = p_ramo AND p.poliza = p_poliza
      AND EXISTS (SELECT 1 FROM poliza_condicion c WHERE c.codigoPoliza = p.codigo AND c.clase = 'Flotante')
    ORDER BY p.anexo;
END //

DELIMITER ;
