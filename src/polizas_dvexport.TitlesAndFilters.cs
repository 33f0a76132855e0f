/*
 * Writes the header block of a spreadsheet export of a policy grid into AV11ExcelDocument: one
 * line per active filter, then a row of column titles. The methods share a row cursor,
 * AV14CellRow, and a start column, AV15FirstColumn. PrintFilter writes at the cursor and moves it
 * down one row, so any extra cells for that line are written at AV14CellRow-1. PrintFilters clears
 * the AV102PrintFilterValue flag, and PrintFilter sets it on each call, so the trailing blank row
 * is added only if this pass wrote something. WriteColumnTitles writes its titles on the row the
 * cursor points to and leaves the cursor where it is.
 */
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public partial class polizas_dvexport : GXProcedure
   {
      /// <summary>
      /// Writes a bold, coloured title for each visible column on row AV14CellRow. The columns come
      /// from the saved column selector or from the default set. The row cursor is not advanced.
      /// </summary>
      protected void WriteColumnTitles( )
      {
         // AV43VisibleColumnCount is both the running count and the column offset, so hidden
         // columns leave no gaps. Example: columns A (visible), B (hidden), C (visible) with
         // AV15FirstColumn 1 put A in column 1 and C in column 2, and the count ends at 2.
         AV43VisibleColumnCount = 0 ;
         // An empty session value means no saved column choice, so the default set from LoadColumnSelector is
         // used instead.
         if ( StringUtil.StrCmp(AV31Session.Get("polizas_dvColumnsSelector"), "") != 0 )
         {
            // The session holds the selector as XML. It is read again here rather than reusing the
            // value from the test.
            AV38ColumnsSelectorXML = AV31Session.Get("polizas_dvColumnsSelector");
            // Rebuilds AV35ColumnsSelector from that XML, so the saved visibility and order decide
            // which titles appear and in what order.
            AV35ColumnsSelector.FromXml(AV38ColumnsSelectorXML, null, "WWPColumnsSelector", "PortalCorredores");
         }
         else
         {
            LoadColumnSelector( ) ;
            // If LoadColumnSelector set returnInSub, the method stops before writing any title.
            if (returnInSub) return;
         }
         AV191GXV3 = 1 ;
         // The collection is 1-based, so the loop runs from 1 up to and including Count. An empty
         // collection writes nothing.
         while ( AV191GXV3 <= AV35ColumnsSelector.gxTpr_Columns.Count )
         {
            AV37ColumnsSelector_Column = AV35ColumnsSelector.gxTpr_Columns.Item(AV191GXV3);
            if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // A display name that is empty or all spaces falls back to the column name. The
               // chosen text then passes through context.GetMessage before it is written.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = context.GetMessage( (String.IsNullOrEmpty(StringUtil.RTrim( AV37ColumnsSelector_Column.gxTpr_Displayname)) ? AV37ColumnsSelector_Column.gxTpr_Columnname : AV37ColumnsSelector_Column.gxTpr_Displayname), "");
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Bold = 1;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Color = 11;
               // Only visible columns advance the offset, which keeps the titles contiguous.
               AV43VisibleColumnCount = AV43VisibleColumnCount+1;
            }
            AV191GXV3 = AV191GXV3+1;
         }
      }


      /// <summary>
      /// Takes the rows of this load and the dynamic filter rows from the grid state, and writes
      /// one line per active filter above the column titles, then a blank line.
      /// </summary>
      protected void PrintFilters( )
      {
         /* 'PRINTFILTERS' Routine */
         AV185SesionId = StringUtil.Trim( AV31Session.Get("Polizas_DV_SesionId"));
         // The flag is cleared first so that the blank separator line at the end depends only on
         // the lines this call writes.
         AV102PrintFilterValue = false;
         // Only the first three dynamic filter entries are read, one fixed block each. Any further
         // entries are not looked at here.
         if ( AV33GridState.gxTpr_Dynamicfilters.Count >= 1 )
         {
            // AV30GridStateDynamicFilter is reused for each of the three blocks, and each block
            // overwrites it with its own entry.
            AV30GridStateDynamicFilter = AV33GridState.gxTpr_Dynamicfilters.Item(1);
            AV19DynamicFiltersSelector1 = AV30GridStateDynamicFilter.gxTpr_Selected;
            AV20DynamicFiltersOperator1 = AV30GridStateDynamicFilter.gxTpr_Operator;
            if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAESTADO") == 0 )
            {
               // The value is parsed with "." as the decimal separator and cast to short. Zero
               // means no state was chosen, and the filter line is skipped.
               AV152PCTable_PolizaPolizaEstado1 = (short)(NumberUtil.Val( AV30GridStateDynamicFilter.gxTpr_Value, "."));
               if ( ! (0==AV152PCTable_PolizaPolizaEstado1) )
               {
                  // A value of 1 prints "Vigentes"; any other non-zero value prints "Vencidas".
                  // For example, "2" parses to 2 and gives "Vencidas".
                  PrintFilter( "Estado", ((AV152PCTable_PolizaPolizaEstado1==1) ? "Vigentes" : "Vencidas"));
               }
            }
            else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "PCTABLE_POLIZAAPOLIZANUMERO") == 0 )
            {
               AV21PCTable_PolizaaPolizaNumero1 = AV30GridStateDynamicFilter.gxTpr_Value;
               // A value that is empty or all spaces writes no line. The same rule holds for each
               // text selector below.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21PCTable_PolizaaPolizaNumero1)) )
               {
                  PrintFilter( "Póliza", AV21PCTable_PolizaaPolizaNumero1);
               }
            }
            else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "PCTABLE_POLIZAMONEDACODIGO") == 0 )
            {
               AV159PCTable_PolizaMonedaCodigo1 = AV30GridStateDynamicFilter.gxTpr_Value;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159PCTable_PolizaMonedaCodigo1)) )
               {
                  PrintFilter( "Moneda", AV159PCTable_PolizaMonedaCodigo1);
               }
            }
            else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR") == 0 )
            {
               AV160PCTable_PolizaContratanteCodIdentificador1 = AV30GridStateDynamicFilter.gxTpr_Value;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160PCTable_PolizaContratanteCodIdentificador1)) )
               {
                  PrintFilter( "Rut contratante", AV160PCTable_PolizaContratanteCodIdentificador1);
               }
            }
            else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO") == 0 )
            {
               AV161PCTable_PolizaContratanteNombreCompleto1 = AV30GridStateDynamicFilter.gxTpr_Value;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161PCTable_PolizaContratanteNombreCompleto1)) )
               {
                  PrintFilter( "Contratante", AV161PCTable_PolizaContratanteNombreCompleto1);
               }
            }
            else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAFECHAEMISION") == 0 )
            {
               // The date filters always call PrintDateFilter, and that method itself skips the
               // line when both the from and to dates are empty.
               AV153PCTable_PolizaPolizaFechaEmision1 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Value, 2);
               AV154PCTable_PolizaPolizaFechaEmision_To1 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Valueto, 2);
               PrintDateFilter( "F. Emisión", AV153PCTable_PolizaPolizaFechaEmision1, AV154PCTable_PolizaPolizaFechaEmision_To1);
            }
            else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAVIGENCIADESDE") == 0 )
            {
               AV155PCTable_PolizaPolizaVigenciaDesde1 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Value, 2);
               AV156PCTable_PolizaPolizaVigenciaDesde_To1 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Valueto, 2);
               PrintDateFilter( "Vigencia desde", AV155PCTable_PolizaPolizaVigenciaDesde1, AV156PCTable_PolizaPolizaVigenciaDesde_To1);
            }
            else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA") == 0 )
            {
               AV157PCTable_PolizaPolizaVigenciaHasta1 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Value, 2);
               AV158PCTable_PolizaPolizaVigenciaHasta_To1 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Valueto, 2);
               PrintDateFilter( "Vigencia hasta", AV157PCTable_PolizaPolizaVigenciaHasta1, AV158PCTable_PolizaPolizaVigenciaHasta_To1);
            }
         }
         if ( AV33GridState.gxTpr_Dynamicfilters.Count >= 2 )
         {
            AV30GridStateDynamicFilter = AV33GridState.gxTpr_Dynamicfilters.Item(2);
            // Entries 2 and 3 also set their enabled flag when present. Entry 1 sets no such flag
            // here.
            AV22DynamicFiltersEnabled2 = true;
            AV23DynamicFiltersSelector2 = AV30GridStateDynamicFilter.gxTpr_Selected;
            AV24DynamicFiltersOperator2 = AV30GridStateDynamicFilter.gxTpr_Operator;
            if ( StringUtil.StrCmp(AV23DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAESTADO") == 0 )
            {
               // The state handling matches entry 1: zero is skipped, 1 prints "Vigentes" and any
               // other value prints "Vencidas".
               AV162PCTable_PolizaPolizaEstado2 = (short)(NumberUtil.Val( AV30GridStateDynamicFilter.gxTpr_Value, "."));
               if ( ! (0==AV162PCTable_PolizaPolizaEstado2) )
               {
                  PrintFilter( "Estado", ((AV162PCTable_PolizaPolizaEstado2==1) ? "Vigentes" : "Vencidas"));
               }
            }
            else if ( StringUtil.StrCmp(AV23DynamicFiltersSelector2, "PCTABLE_POLIZAAPOLIZANUMERO") == 0 )
            {
               AV25PCTable_PolizaaPolizaNumero2 = AV30GridStateDynamicFilter.gxTpr_Value;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25PCTable_PolizaaPolizaNumero2)) )
               {
                  PrintFilter( "Póliza", AV25PCTable_PolizaaPolizaNumero2);
               }
            }
            else if ( StringUtil.StrCmp(AV23DynamicFiltersSelector2, "PCTABLE_POLIZAMONEDACODIGO") == 0 )
            {
               AV169PCTable_PolizaMonedaCodigo2 = AV30GridStateDynamicFilter.gxTpr_Value;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169PCTable_PolizaMonedaCodigo2)) )
               {
                  PrintFilter( "Moneda", AV169PCTable_PolizaMonedaCodigo2);
               }
            }
            else if ( StringUtil.StrCmp(AV23DynamicFiltersSelector2, "PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR") == 0 )
            {
               AV170PCTable_PolizaContratanteCodIdentificador2 = AV30GridStateDynamicFilter.gxTpr_Value;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170PCTable_PolizaContratanteCodIdentificador2)) )
               {
                  PrintFilter( "Rut contratante", AV170PCTable_PolizaContratanteCodIdentificador2);
               }
            }
            else if ( StringUtil.StrCmp(AV23DynamicFiltersSelector2, "PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO") == 0 )
            {
               AV171PCTable_PolizaContratanteNombreCompleto2 = AV30GridStateDynamicFilter.gxTpr_Value;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171PCTable_PolizaContratanteNombreCompleto2)) )
               {
                  PrintFilter( "Contratante", AV171PCTable_PolizaContratanteNombreCompleto2);
               }
            }
            else if ( StringUtil.StrCmp(AV23DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAFECHAEMISION") == 0 )
            {
               AV163PCTable_PolizaPolizaFechaEmision2 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Value, 2);
               AV164PCTable_PolizaPolizaFechaEmision_To2 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Valueto, 2);
               PrintDateFilter( "F. Emisión", AV163PCTable_PolizaPolizaFechaEmision2, AV164PCTable_PolizaPolizaFechaEmision_To2);
            }
            else if ( StringUtil.StrCmp(AV23DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAVIGENCIADESDE") == 0 )
            {
               AV165PCTable_PolizaPolizaVigenciaDesde2 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Value, 2);
               AV166PCTable_PolizaPolizaVigenciaDesde_To2 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Valueto, 2);
               PrintDateFilter( "Vigencia desde", AV165PCTable_PolizaPolizaVigenciaDesde2, AV166PCTable_PolizaPolizaVigenciaDesde_To2);
            }
            else if ( StringUtil.StrCmp(AV23DynamicFiltersSelector2, "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA") == 0 )
            {
               AV167PCTable_PolizaPolizaVigenciaHasta2 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Value, 2);
               AV168PCTable_PolizaPolizaVigenciaHasta_To2 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Valueto, 2);
               PrintDateFilter( "Vigencia hasta", AV167PCTable_PolizaPolizaVigenciaHasta2, AV168PCTable_PolizaPolizaVigenciaHasta_To2);
            }
         }
         if ( AV33GridState.gxTpr_Dynamicfilters.Count >= 3 )
         {
            AV30GridStateDynamicFilter = AV33GridState.gxTpr_Dynamicfilters.Item(3);
            AV26DynamicFiltersEnabled3 = true;
            AV27DynamicFiltersSelector3 = AV30GridStateDynamicFilter.gxTpr_Selected;
            AV28DynamicFiltersOperator3 = AV30GridStateDynamicFilter.gxTpr_Operator;
            if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAESTADO") == 0 )
            {
               // The state handling matches the first two entries: zero is skipped, 1 prints
               // "Vigentes" and any other value prints "Vencidas".
               AV172PCTable_PolizaPolizaEstado3 = (short)(NumberUtil.Val( AV30GridStateDynamicFilter.gxTpr_Value, "."));
               if ( ! (0==AV172PCTable_PolizaPolizaEstado3) )
               {
                  PrintFilter( "Estado", ((AV172PCTable_PolizaPolizaEstado3==1) ? "Vigentes" : "Vencidas"));
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "PCTABLE_POLIZAAPOLIZANUMERO") == 0 )
            {
               AV29PCTable_PolizaaPolizaNumero3 = AV30GridStateDynamicFilter.gxTpr_Value;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29PCTable_PolizaaPolizaNumero3)) )
               {
                  PrintFilter( "Póliza", AV29PCTable_PolizaaPolizaNumero3);
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "PCTABLE_POLIZAMONEDACODIGO") == 0 )
            {
               AV179PCTable_PolizaMonedaCodigo3 = AV30GridStateDynamicFilter.gxTpr_Value;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179PCTable_PolizaMonedaCodigo3)) )
               {
                  PrintFilter( "Moneda", AV179PCTable_PolizaMonedaCodigo3);
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "PCTABLE_POLIZACONTRATANTECODIDENTIFICADOR") == 0 )
            {
               AV180PCTable_PolizaContratanteCodIdentificador3 = AV30GridStateDynamicFilter.gxTpr_Value;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180PCTable_PolizaContratanteCodIdentificador3)) )
               {
                  PrintFilter( "Rut contratante", AV180PCTable_PolizaContratanteCodIdentificador3);
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "PCTABLE_POLIZACONTRATANTENOMBRECOMPLETO") == 0 )
            {
               AV181PCTable_PolizaContratanteNombreCompleto3 = AV30GridStateDynamicFilter.gxTpr_Value;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181PCTable_PolizaContratanteNombreCompleto3)) )
               {
                  PrintFilter( "Contratante", AV181PCTable_PolizaContratanteNombreCompleto3);
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAFECHAEMISION") == 0 )
            {
               AV173PCTable_PolizaPolizaFechaEmision3 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Value, 2);
               AV174PCTable_PolizaPolizaFechaEmision_To3 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Valueto, 2);
               PrintDateFilter( "F. Emisión", AV173PCTable_PolizaPolizaFechaEmision3, AV174PCTable_PolizaPolizaFechaEmision_To3);
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAVIGENCIADESDE") == 0 )
            {
               AV175PCTable_PolizaPolizaVigenciaDesde3 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Value, 2);
               AV176PCTable_PolizaPolizaVigenciaDesde_To3 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Valueto, 2);
               PrintDateFilter( "Vigencia desde", AV175PCTable_PolizaPolizaVigenciaDesde3, AV176PCTable_PolizaPolizaVigenciaDesde_To3);
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "PCTABLE_POLIZAPOLIZAVIGENCIAHASTA") == 0 )
            {
               AV177PCTable_PolizaPolizaVigenciaHasta3 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Value, 2);
               AV178PCTable_PolizaPolizaVigenciaHasta_To3 = context.localUtil.CToD( AV30GridStateDynamicFilter.gxTpr_Valueto, 2);
               PrintDateFilter( "Vigencia hasta", AV177PCTable_PolizaPolizaVigenciaHasta3, AV178PCTable_PolizaPolizaVigenciaHasta_To3);
            }
         }
         // The column filters follow, in the order of the columns.
         PrintDateFilter( "Fecha Emision", AV62TFPCTable_PolizaPolizaFechaEmision, AV63TFPCTable_PolizaPolizaFechaEmision_To);
         // A selected value takes precedence over the typed text. The typed text prints only when
         // nothing is selected, so at most one "Póliza" line comes from this column.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51TFPCTable_PolizaaPolizaNumero_Sel)) )
         {
            PrintFilter( "Póliza", AV51TFPCTable_PolizaaPolizaNumero_Sel);
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50TFPCTable_PolizaaPolizaNumero)) )
         {
            PrintFilter( "Póliza", AV50TFPCTable_PolizaaPolizaNumero);
         }
         // Each date range prints only if at least one end is set. Otherwise PrintDateFilter
         // writes nothing and the row does not move.
         PrintDateFilter( "Vigencia Desde", AV64TFPCTable_PolizaPolizaVigenciaDesde, AV65TFPCTable_PolizaPolizaVigenciaDesde_To);
         PrintDateFilter( "Vigencia Hasta", AV66TFPCTable_PolizaPolizaVigenciaHasta, AV67TFPCTable_PolizaPolizaVigenciaHasta_To);
         // Zero means unset. 1 prints "Marcado" and any other non-zero value prints "Desmarcado".
         // Renovación and Coaseguro below follow the same rule.
         if ( ! (0==AV81TFPCTable_PolizaPolizaReaseguroFacultativo_Sel) )
         {
            PrintFilter( "Reaseguro facultativo", ((AV81TFPCTable_PolizaPolizaReaseguroFacultativo_Sel==1) ? "Marcado" : "Desmarcado"));
         }
         // For a multi-select list, the title line is written with an empty value first. The
         // chosen items then fill that same row.
         if ( AV183TFPCTable_PolizaPolizaEstado_Sels.Count > 0 )
         {
            PrintFilter( "Estado", "");
            // The chosen values go one to a cell after the title, on the line just written.
            AV99i = 1;
            // AV99i starts at 1, so the first item overwrites the empty value cell at
            // AV15FirstColumn+1. Later items run to the right. Example: selections [1, 2] put
            // "Vigente" at column +1 and "Vencida" at column +2.
            AV189GXV1 = 1;
            while ( AV189GXV1 <= AV183TFPCTable_PolizaPolizaEstado_Sels.Count )
            {
               AV184TFPCTable_PolizaPolizaEstado_Sel = AV183TFPCTable_PolizaPolizaEstado_Sels.Item(AV189GXV1);
               // AV14CellRow-1 points back to the line PrintFilter just wrote, because PrintFilter
               // had already moved the cursor down.
               AV11ExcelDocument.get_Cells(AV14CellRow-1, (int)(AV15FirstColumn+AV99i), 1, 1).Text = ((AV184TFPCTable_PolizaPolizaEstado_Sel==1) ? "Vigente" : "Vencida");
               AV99i = AV99i+1;
               AV189GXV1 = AV189GXV1+1;
            }
         }
         // As with the policy number, a selected value wins over the typed text for the contractor
         // identifier, the contractor name and the currency.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71TFPCTable_PolizaContratanteCodIdentificador_Sel)) )
         {
            PrintFilter( "Rut Contratante", AV71TFPCTable_PolizaContratanteCodIdentificador_Sel);
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70TFPCTable_PolizaContratanteCodIdentificador)) )
         {
            PrintFilter( "Rut Contratante", AV70TFPCTable_PolizaContratanteCodIdentificador);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV73TFPCTable_PolizaContratanteNombreCompleto_Sel)) )
         {
            PrintFilter( "Contratante", AV73TFPCTable_PolizaContratanteNombreCompleto_Sel);
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72TFPCTable_PolizaContratanteNombreCompleto)) )
         {
            PrintFilter( "Contratante", AV72TFPCTable_PolizaContratanteNombreCompleto);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV75TFPCTable_PolizaMonedaCodigo_Sel)) )
         {
            PrintFilter( "Moneda", AV75TFPCTable_PolizaMonedaCodigo_Sel);
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV74TFPCTable_PolizaMonedaCodigo)) )
         {
            PrintFilter( "Moneda", AV74TFPCTable_PolizaMonedaCodigo);
         }
         // AV99i is reset here, so the participation items also start at AV15FirstColumn+1 on
         // their own title line.
         if ( AV88TFPCTable_PolizaPolizaParticipacion_Sels.Count > 0 )
         {
            PrintFilter( "Participación", "");
            // The chosen values go one to a cell after the title, on the line just written.
            AV99i = 1;
            AV190GXV2 = 1;
            while ( AV190GXV2 <= AV88TFPCTable_PolizaPolizaParticipacion_Sels.Count )
            {
               AV89TFPCTable_PolizaPolizaParticipacion_Sel = AV88TFPCTable_PolizaPolizaParticipacion_Sels.Item(AV190GXV2);
               // The cell text is the description that gxdomainparticipacion.getDescription
               // returns for each stored value, not the raw value.
               AV11ExcelDocument.get_Cells(AV14CellRow-1, (int)(AV15FirstColumn+AV99i), 1, 1).Text = gxdomainparticipacion.getDescription(context,AV89TFPCTable_PolizaPolizaParticipacion_Sel);
               AV99i = AV99i+1;
               AV190GXV2 = AV190GXV2+1;
            }
         }
         if ( ! (0==AV80TFPCTable_PolizaPolizaRenovacion_Sel) )
         {
            PrintFilter( "Renovación", ((AV80TFPCTable_PolizaPolizaRenovacion_Sel==1) ? "Marcado" : "Desmarcado"));
         }
         if ( ! (0==AV82TFPCTable_PolizaPolizaCoaseguro_Sel) )
         {
            PrintFilter( "Coaseguro", ((AV82TFPCTable_PolizaPolizaCoaseguro_Sel==1) ? "Marcado" : "Desmarcado"));
         }
         // A blank line separates the filters from the column titles.
         if ( AV102PrintFilterValue )
         {
            // After the last filter line, moving the cursor down one more row leaves that row
            // blank. When no filter was written, the cursor stays where it started.
            AV14CellRow = AV14CellRow+1;
         }
      }

      /// <summary>
      /// Writes one filter line: its title in bold, then its value.
      /// </summary>
      protected void PrintFilter( string sTitle ,
                           string sValue )
      {
         // The title goes in the start column and the value in the column after it.
         AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Bold = 1;
         AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = sTitle;
         AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = sValue;
         // The cursor moves down after each line. Callers that add cells to this line must
         // therefore use AV14CellRow-1.
         AV14CellRow = AV14CellRow+1;
         // Setting the flag is what makes PrintFilters add the blank separator row at the end.
         AV102PrintFilterValue = true;
      }

      /// <summary>
      /// Writes one date filter line when either end is set: the title, then the dates from and to.
      /// </summary>
      protected void PrintDateFilter( string sTitle ,
                           DateTime dFrom ,
                           DateTime dTo )
      {
         // DateTime.MinValue stands for an unset date. Only when both ends are unset is nothing
         // written and the cursor left unmoved.
         if ( ! ( (DateTime.MinValue==dFrom) && (DateTime.MinValue==dTo) ) )
         {
            // An empty value is written first. The dates then go into the cells of this same row,
            // which is now AV14CellRow-1.
            PrintFilter( sTitle, "") ;
            // The document's date format is set before the dates are written into the cells below.
            AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
            if ( ! (DateTime.MinValue==dFrom) )
            {
               // Each end is written only if it is set, so a one-sided range leaves the other cell
               // empty. Example: with only the from date set, the title goes in the start column,
               // the from date in the next one, and the third cell stays empty.
               AV11ExcelDocument.get_Cells(AV14CellRow-1, AV15FirstColumn+1, 1, 1).Date = dFrom;
            }
            if ( ! (DateTime.MinValue==dTo) )
            {
               // The to date goes two columns after the title, next to the from date.
               AV11ExcelDocument.get_Cells(AV14CellRow-1, AV15FirstColumn+2, 1, 1).Date = dTo;
            }
         }
      }

   }

}
