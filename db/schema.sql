-- Schema of the SC3 data store (SQLite stands in for SQL Server). Dates are kept as
-- 'yyyy-MM-dd' text so that = and range comparisons hold.

-- Brokers: the portal's signed-in users.
CREATE TABLE [Corredor] (
  [CorredorId]     INTEGER NOT NULL PRIMARY KEY,
  [CorredorRut]    VARCHAR(20) NOT NULL,
  [CorredorNombre] VARCHAR(100)
);

-- The brokers' policies, read by ObtenerPolizaCorredor_DV.
CREATE TABLE [Poliza] (
  [PolizaNumero]                VARCHAR(20) NOT NULL,
  [PolizaEndosoNumero]          SMALLINT NOT NULL DEFAULT 0,
  [CorredorId]                  INTEGER NOT NULL REFERENCES [Corredor]([CorredorId]),
  [PolizaFechaEmision]          DATE,
  [PolizaVigenciaDesde]         DATE,
  [PolizaVigenciaHasta]         DATE,
  [ContratanteCodIdentificador] VARCHAR(20),
  [ContratanteNombreCompleto]   VARCHAR(100),
  [MonedaCodigo]                VARCHAR(5),
  [PolizaReaseguroFacultativo]  SMALLINT,
  [PolizaRenovacion]            SMALLINT,
  [PolizaCoaseguro]             SMALLINT,
  [PolizaParticipacion]         CHAR(1),
  [PolizaEstado]                SMALLINT,
  PRIMARY KEY ([PolizaNumero], [PolizaEndosoNumero])
);

-- Work table: one load of a broker's policies for the Pólizas page, keyed by the load's id.
CREATE TABLE [PCTable_Poliza] (
  [SesionId]                    VARCHAR(500) NOT NULL,
  [Secuencia]                   INTEGER NOT NULL,
  [CorredorId]                  INTEGER NOT NULL,
  [aPolizaNumero]               VARCHAR(20),
  [aPolizaEndosoNumero]         SMALLINT,
  [PolizaFechaEmision]          DATE,
  [PolizaVigenciaDesde]         DATE,
  [PolizaVigenciaHasta]         DATE,
  [ContratanteCodIdentificador] VARCHAR(20),
  [ContratanteNombreCompleto]   VARCHAR(100),
  [MonedaCodigo]                VARCHAR(5),
  [PolizaReaseguroFacultativo]  SMALLINT,
  [PolizaRenovacion]            SMALLINT,
  [PolizaCoaseguro]             SMALLINT,
  [PolizaParticipacion]         CHAR(1),
  [PolizaEstado]                SMALLINT,
  PRIMARY KEY ([SesionId], [Secuencia])
);
CREATE INDEX [IPCTABLE_POLIZA_CORREDOR] ON [PCTable_Poliza] ([CorredorId]);
