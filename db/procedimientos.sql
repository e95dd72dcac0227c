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
    SELECT COALESCE(b.razonSocial, 'DIRECTO') AS razonSocial, x.sucursal, s.descripcion AS nombreSucursal,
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
    SELECT CAST(i.codigoPoliza AS CHAR) AS codigo_poliza, i.secuencia, i.descripcion, i.sumaAsegurada, i.prima
    FROM poliza_item i WHERE i.codigoPoliza = v_codigo
    UNION ALL
    SELECT CAST(v.codigoPoliza AS CHAR), v.item, CONCAT(v.marca, ' ', v.modelo, ' ', v.anio, ' PLACA ', v.placa), v.sumaAsegurada, v.primaNeta
    FROM vehiculo v WHERE v.codigoPoliza = v_codigo
    ORDER BY secuencia;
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

-- Búsqueda de documentos de póliza (FrmImpresionPolizas): valor (null o '' = todos) busca en el nombre del
-- solicitante o es el número de póliza; a lo más registros filas. Por si otra sección ya la creó, esta la reemplaza.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_CI //
CREATE PROCEDURE SOL_SEGURO_POLIZAS_CI(IN p_campo VARCHAR(20), IN p_valor VARCHAR(120), IN p3 INT, IN p_registros INT)
BEGIN
    SELECT s.descripcion AS Sucursal, r.titulo AS Ramo, p.poliza, p.anexo, p.tipoDocumento AS documento,
           p.fechaEmision AS `Fecha Emision`, p.vigenciaDesde AS `Vigencia Desde`, p.vigenciaHasta AS `Vigencia Hasta`,
           c.razonSocial AS Solicitante, CASE p.estado WHEN 'L' THEN 'LIBERADA' ELSE 'VIGENTE' END AS status,
           p.ramo AS ramoId, p.sucursal AS sucursalId
    FROM poliza p JOIN sucursal s ON s.ciaId = p.ciaId AND s.codigo = p.sucursal
    JOIN ramo r ON r.id = p.ramo
    JOIN cliente c ON c.ciaId = p.ciaId AND c.codigo = p.solicitante
    WHERE p_valor IS NULL OR p_valor = '' OR c.razonSocial LIKE CONCAT('%', p_valor, '%') OR CAST(p.poliza AS CHAR) = p_valor
    ORDER BY p.fechaEmision DESC, p.codigo DESC
    LIMIT p_registros;
END //

DELIMITER ;
