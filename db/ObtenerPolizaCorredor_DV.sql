-- Stored procedure ObtenerPolizaCorredor_DV (@SesionIdFil VARCHAR(500), @CorredorId INT):
-- loads the broker's policies into PCTable_Poliza under the load's id, numbered from 1.
INSERT INTO [PCTable_Poliza] ([SesionId], [Secuencia], [CorredorId], [aPolizaNumero],
       [aPolizaEndosoNumero], [PolizaFechaEmision], [PolizaVigenciaDesde], [PolizaVigenciaHasta],
       [ContratanteCodIdentificador], [ContratanteNombreCompleto], [MonedaCodigo],
       [PolizaReaseguroFacultativo], [PolizaRenovacion], [PolizaCoaseguro], [PolizaParticipacion],
       [PolizaEstado])
SELECT @SesionIdFil, ROW_NUMBER() OVER (ORDER BY [PolizaNumero], [PolizaEndosoNumero]), [CorredorId],
       [PolizaNumero], [PolizaEndosoNumero], [PolizaFechaEmision], [PolizaVigenciaDesde],
       [PolizaVigenciaHasta], [ContratanteCodIdentificador], [ContratanteNombreCompleto],
       [MonedaCodigo], [PolizaReaseguroFacultativo], [PolizaRenovacion], [PolizaCoaseguro],
       [PolizaParticipacion], [PolizaEstado]
  FROM [Poliza]
 WHERE [CorredorId] = @CorredorId;
