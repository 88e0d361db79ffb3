-- Schema of the tables that poliza.aspx reads and writes (PostgreSQL); columns are named after
-- the attributes. Names are folded to lower case by PostgreSQL.
CREATE TABLE IF NOT EXISTS ENTIDAD (
   Entidad_EntidadId bigint NOT NULL PRIMARY KEY,
   Entidad_EntidadCodIdentificador varchar(20) NOT NULL,
   Entidad_EntidadNombre varchar(60),
   Entidad_EntidadApellido varchar(60),
   Entidad_EntidadApellidoMat varchar(60)
);

CREATE TABLE IF NOT EXISTS POLIZA (
   Poliza_PolizaNumero varchar(20) NOT NULL PRIMARY KEY,
   Poliza_PolizaPeriodoContableMes varchar(2) NOT NULL,
   Poliza_PolizaPeriodoContableAnio smallint NOT NULL,
   Poliza_PolizaNroPropuestaCorredor varchar(20) NOT NULL,
   Poliza_MonedaCodigo varchar(3) NOT NULL,
   Poliza_PolizaFechaEmision date NOT NULL,
   Poliza_PolizaVigenciaDesde date NOT NULL,
   Poliza_PolizaVigenciaHasta date NOT NULL,
   Poliza_PolizaCoaseguro boolean NOT NULL,
   Poliza_PolizaParticipacion varchar(1) NOT NULL,
   Poliza_PolizaRenovacion boolean NOT NULL,
   Poliza_PolizaProvisoria boolean NOT NULL,
   Poliza_PolizaPadre varchar(20) NOT NULL,
   Poliza_ProductoCodigo varchar(10) NOT NULL,
   Poliza_PolizaDocumentada smallint NOT NULL,
   Poliza_PolizaTipoDocumentacion smallint NOT NULL,
   Poliza_PolizaReaseguroFacultativo boolean NOT NULL,
   Poliza_EmpresaRut integer NOT NULL,
   Poliza_PolizaLider varchar(20) NOT NULL,
   Poliza_PolizaCancelada smallint NOT NULL,
   Poliza_PolizaGestion smallint NOT NULL,
   Poliza_PolizaFechaHoraCarga timestamp,
   Poliza_ContratanteId bigint NOT NULL REFERENCES ENTIDAD
);

CREATE TABLE IF NOT EXISTS POLIZACORREDOR (
   Poliza_PolizaNumero varchar(20) NOT NULL REFERENCES POLIZA,
   PolizaCorredor_CorredorId bigint NOT NULL,
   PRIMARY KEY (Poliza_PolizaNumero, PolizaCorredor_CorredorId)
);

CREATE TABLE IF NOT EXISTS POLIZAENDOSO (
   Poliza_PolizaNumero varchar(20) NOT NULL REFERENCES POLIZA,
   PolizaEndoso_PolizaEndosoNumero smallint NOT NULL,
   PRIMARY KEY (Poliza_PolizaNumero, PolizaEndoso_PolizaEndosoNumero)
);
