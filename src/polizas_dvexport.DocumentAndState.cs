/*
 * Part of an export procedure that finishes the Excel workbook and restores the saved column
 * selector and grid state. SaveExcelDocument saves the workbook and then closes it.
 * CheckExcelError and the shared returnInSub flag stop that sequence after a failed save, clearing
 * the file name and recording the error text. LoadColumnSelector builds the default column list
 * and then merges in any stored user layout. LoadGridState copies the sort order and each
 * recognised filter from the grid state into fields, reading the session first and falling back to
 * stored state.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class polizas_dvexport : GXProcedure
   {
      /// <summary>
      /// Closes cursors first, closes connections only when running as the main program, and exits
      /// last.
      /// </summary>
      public override void cleanup( )
      {
         // CloseOpenCursors has an empty body here, so this call has no effect.
         CloseOpenCursors();
         if ( IsMain )
         {
            // Skipped when IsMain is false, which leaves the context's connections open.
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Saves, checks the error code, and closes the document only when the save succeeded.
      /// </summary>
      protected void SaveExcelDocument( )
      {
         /* 'DONEXCELFILES' Routine */
         AV11ExcelDocument.Save();
         // Runs directly after Save so that ErrCode reflects the save attempt.
         CheckExcelError ();
         // Stops here when CheckExcelError found a save error. CheckExcelError has already closed the document, so the
         // Close below never runs a second time on that path.
         if (returnInSub) return;
         AV11ExcelDocument.Close();
      }

      /// <summary>
      /// A nonzero ErrCode means failure; when ErrCode is 0, nothing changes, including
      /// returnInSub.
      /// </summary>
      protected void CheckExcelError( )
      {
         /* 'FREE' Routine */
         if ( AV11ExcelDocument.ErrCode != 0 )
         {
            // Emptying the file name, together with the stored description, tells the rest of the
            // procedure that no file was produced.
            AV12Filename = "";
            AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
            AV11ExcelDocument.Close();
            // returnInSub is shared with SaveExcelDocument, which checks it right after this call
            // returns.
            returnInSub = true;
         }
      }

      /// <summary>
      /// Adds twelve columns in a fixed order, each with the flag true, and then overlays any
      /// layout stored under the selector key.
      /// </summary>
      protected void LoadColumnSelector( )
      {
         /* 'LOADCOLUMNSELECTOR' Routine */
         AV35ColumnsSelector = new SdtWWPColumnsSelector(context);
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV35ColumnsSelector, "Fecha Emision",  true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV35ColumnsSelector, "Póliza",  true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV35ColumnsSelector, "Vigencia Desde",  true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV35ColumnsSelector, "Vigencia Hasta",  true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV35ColumnsSelector, "Reaseguro facultativo",  true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV35ColumnsSelector, "Estado",  true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV35ColumnsSelector, "Rut Contratante",  true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV35ColumnsSelector, "Contratante",  true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV35ColumnsSelector, "Moneda",  true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV35ColumnsSelector, "Participación",  true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV35ColumnsSelector, "Renovación",  true) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV35ColumnsSelector, "Coaseguro",  true) ;
         // AV39UserCustomValue receives the stored layout text for the key
         // "polizas_dvColumnsSelector".
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context).execute( "polizas_dvColumnsSelector", out  AV39UserCustomValue) ;
         // RTrim makes whitespace-only text count as empty, and in that case the defaults above
         // are kept as they are.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) )
         {
            // The stored XML is parsed into a separate auxiliary selector rather than straight
            // into AV35ColumnsSelector.
            AV36ColumnsSelectorAux.FromXml(AV39UserCustomValue, null, "WWPColumnsSelector", "PortalCorredores");
            // Both selectors are passed by ref, so this call can update the main selector from the
            // stored one.
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context).execute( ref  AV36ColumnsSelectorAux, ref  AV35ColumnsSelector) ;
         }
      }

      /// <summary>
      /// The session value takes priority; stored state is loaded only when the session returns an
      /// empty string.
      /// </summary>
      protected void LoadGridState( )
      {
         /* 'LOADGRIDSTATE' Routine */
         if ( StringUtil.StrCmp(AV31Session.Get("polizas_dvGridState"), "") == 0 )
         {
            // Loaded through loadgridstate with the same key when the session has no grid state.
            AV33GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "polizas_dvGridState"), null, "WWPGridState", "PortalCorredores");
         }
         else
         {
            AV33GridState.FromXml(AV31Session.Get("polizas_dvGridState"), null, "WWPGridState", "PortalCorredores");
         }
         // Sort column and direction come from the grid state before any filter is read.
         AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
         AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
         // The filter collection is indexed from 1, so the loop runs while the index is at most
         // Count; an empty collection skips it.
         AV253GXV4 = 1;
         while ( AV253GXV4 <= AV33GridState.gxTpr_Filtervalues.Count )
         {
            AV34GridStateFilterValue = AV33GridState.gxTpr_Filtervalues.Item(AV253GXV4);
            // Names not matched by any branch are ignored, and a repeated name overwrites the
            // value set by its earlier entry.
            if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPOLIZAFECHAEMISION") == 0 )
            {
               // Range filters take Value as the lower bound and Valueto as the upper bound, both
               // converted with CToD using format 2.
               AV62TFPCTable_PolizaPolizaFechaEmision = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV63TFPCTable_PolizaPolizaFechaEmision_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAAPOLIZANUMERO") == 0 )
            {
               // The free-text filter and its _SEL counterpart are separate entries stored in
               // separate fields.
               AV50TFPCTable_PolizaaPolizaNumero = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAAPOLIZANUMERO_SEL") == 0 )
            {
               AV51TFPCTable_PolizaaPolizaNumero_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPOLIZAVIGENCIADESDE") == 0 )
            {
               AV64TFPCTable_PolizaPolizaVigenciaDesde = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV65TFPCTable_PolizaPolizaVigenciaDesde_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPOLIZAVIGENCIAHASTA") == 0 )
            {
               AV66TFPCTable_PolizaPolizaVigenciaHasta = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV67TFPCTable_PolizaPolizaVigenciaHasta_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPOLIZAREASEGUROFACULTATIVO_SEL") == 0 )
            {
               // The value is parsed as a number with "." as the decimal separator and cast to
               // short, so "1" becomes 1.
               AV81TFPCTable_PolizaPolizaReaseguroFacultativo_Sel = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPOLIZAESTADO_SEL") == 0 )
            {
               // Multi-select filters keep the raw JSON text and also fill the typed collection
               // parsed from it.
               AV182TFPCTable_PolizaPolizaEstado_SelsJson = AV34GridStateFilterValue.gxTpr_Value;
               AV183TFPCTable_PolizaPolizaEstado_Sels.FromJSonString(AV182TFPCTable_PolizaPolizaEstado_SelsJson, null);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZACONTRATANTECODIDENTIFICADOR") == 0 )
            {
               AV70TFPCTable_PolizaContratanteCodIdentificador = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZACONTRATANTECODIDENTIFICADOR_SEL") == 0 )
            {
               AV71TFPCTable_PolizaContratanteCodIdentificador_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZACONTRATANTENOMBRECOMPLETO") == 0 )
            {
               AV72TFPCTable_PolizaContratanteNombreCompleto = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZACONTRATANTENOMBRECOMPLETO_SEL") == 0 )
            {
               AV73TFPCTable_PolizaContratanteNombreCompleto_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAMONEDACODIGO") == 0 )
            {
               AV74TFPCTable_PolizaMonedaCodigo = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAMONEDACODIGO_SEL") == 0 )
            {
               AV75TFPCTable_PolizaMonedaCodigo_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPOLIZAPARTICIPACION_SEL") == 0 )
            {
               AV87TFPCTable_PolizaPolizaParticipacion_SelsJson = AV34GridStateFilterValue.gxTpr_Value;
               // Same pattern as the state list: JSON text is kept and parsed into
               // AV88TFPCTable_PolizaPolizaParticipacion_Sels.
               AV88TFPCTable_PolizaPolizaParticipacion_Sels.FromJSonString(AV87TFPCTable_PolizaPolizaParticipacion_SelsJson, null);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPOLIZARENOVACION_SEL") == 0 )
            {
               // Parsed to short in the same way as the other numeric _SEL filters.
               AV80TFPCTable_PolizaPolizaRenovacion_Sel = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFPCTABLE_POLIZAPOLIZACOASEGURO_SEL") == 0 )
            {
               AV82TFPCTable_PolizaPolizaCoaseguro_Sel = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
            }
            // Advancing the index here ends the loop after the last filter entry.
            AV253GXV4 = AV253GXV4+1;
         }
      }

      /// <summary>
      /// Empty body, so calling it has no effect.
      /// </summary>
      protected void BeforeWritingRow( )
      {
         /* 'LOADCOLUMNSELECTORFROMSTATE' Routine */
      }

      /// <summary>
      /// Empty body, so calling it has no effect.
      /// </summary>
      protected void AfterWritingRow( )
      {
         /* 'LOADGRIDCOLUMNSSTATE' Routine */
      }

   }

}
