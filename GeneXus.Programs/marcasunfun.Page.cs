/*
 * Renders a read-only page of one employee's marks and schedule over a date range, in a single
 * pass. webExecute reads the request parameters and looks up the employee's name. It then has
 * WB4J0 write the title, employee, range, grid header and the table's opening tag. Next it
 * collects one (day, shift) pair for every shift with a schedule row or a marks row on each day,
 * plus shift 1 for empty days. For each pair, S114J2 fills the shared row fields before the row is
 * written. marcasunfun__default holds the four SQL reads and copies each fetched column into the
 * one-element buffers that initialize hands to the data store provider.
 */
using System;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class marcasunfun : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// marcasunfun.aspx?FUNID,FECDESDE,FECHASTA,MODO,ESSUPERVISOR (dates YYYYMMDD): draws the
      /// employee, the range and one grid row for each day of the range and each shift of that day.
      /// </summary>
      public override void webExecute( )
      {
         // Must run first: it creates the data store provider and the one-element buffers the
         // cursors below fill, and sets the grid's default styles and control visibility.
         initialize();
         // Parameters are read in URL order. A parameter that doesn't parse leaves the id at 0 and
         // a date at DateTime.MinValue, because TryParse and TryParseExact set their out value to
         // the default on failure. When both dates fail, the range is the single day
         // DateTime.MinValue and the grid gets one row.
         int.TryParse( GetNextPar( ), out AV110pFunId) ;
         // Dates must be eight digits, year then month then day; the invariant culture keeps the
         // parse independent of the server's locale settings.
         DateTime.TryParseExact( GetNextPar( ), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out AV108pFecDesde) ;
         DateTime.TryParseExact( GetNextPar( ), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out AV109pFecHasta) ;
         // Modo and EsSupervisor are taken as raw text; WB4J0 echoes them back in hidden fields,
         // right-trimmed.
         AV103Modo = GetNextPar( );
         AV53EsSupervisor = GetNextPar( );
         // The p-prefixed values keep the request as received for the hidden fields; the working
         // copies are what the cursors and the visible header inputs use.
         AV62FunId = AV110pFunId;
         AV56FecDesde = AV108pFecDesde;
         AV58FecHasta = AV109pFecHasta;
         /* Using cursor H004J2 */
         pr_default.execute(0, new Object[] {AV62FunId});
         // Status 101 is the data store's end-of-data signal, so when no employee has this id the
         // name is left unset.
         if ( pr_default.getStatus(0) != 101 )
         {
            // Each part is trimmed before joining, so padding from the columns never appears
            // around the comma.
            AV61FunApeNom = StringUtil.Trim( H004J2_A86FunApe1[0]) + ", " + StringUtil.Trim( H004J2_A89FunNom1[0]);
         }
         // Closed right after its single read; cursor 1 is closed the same way after each day's
         // loop and opened again by the next execute.
         pr_default.close(0);
         // Set before WB4J0, which HTML-encodes it into the page's h1 heading.
         Form.Caption = "Marcas del funcionario";
         RenderHtmlHeaders( ) ;
         RenderHtmlOpenForm( ) ;
         // Writes the heading, hidden parameters and header inputs and opens the table; the rows
         // below must go inside that table, so this call has to come before the row loop.
         WB4J0( ) ;
         /* One row per day and shift; a day with nothing stored still has shift 1. */
         AV153Dias = new GxSimpleCollection<DateTime>();
         // Parallel to AV153Dias: position i holds the shift number of the row whose date sits at
         // position i of AV153Dias, so both lists must always be added to together.
         AV154Jornadas = new GxSimpleCollection<short>();
         AV88MarFecha = AV56FecDesde;
         // Walks the range one day at a time with both ends included; if FecHasta is before
         // FecDesde the loop never runs and the grid has no rows.
         while ( AV88MarFecha <= AV58FecHasta )
         {
            // Counts the shifts found for this day so the fallback below knows whether any turned
            // up.
            AV155Cant = 0;
            /* Using cursor H004J3 */
            pr_default.execute(1, new Object[] {AV62FunId, AV88MarFecha, AV62FunId, AV88MarFecha});
            // H004J3 returns the union of the day's shift numbers from the schedule and from the
            // marks, sorted ascending and without duplicates. A shift present in both tables
            // therefore gives one row, not two.
            while ( pr_default.getStatus(1) != 101 )
            {
               // Date and shift number are added in step so the lists stay aligned. A day with
               // shifts 1 and 2 scheduled and marks only for shift 1 adds two pairs, (day, 1) and
               // (day, 2).
               AV153Dias.Add(AV88MarFecha, 0);
               AV154Jornadas.Add(H004J3_A1104CroNroJorn[0], 0);
               AV155Cant = (int)(AV155Cant+1);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // A day with neither schedule nor marks still gets a row for shift 1, so every day of
            // the range appears. For example, a three-day range where only the first day has
            // shifts 1 and 2 gives four rows.
            if ( AV155Cant == 0 )
            {
               AV153Dias.Add(AV88MarFecha, 0);
               AV154Jornadas.Add(1, 0);
            }
            AV88MarFecha = AV88MarFecha.AddDays( 1);
         }
         // The row count is the number of (day, shift) pairs; subGrdmarcas_fnc_Recordsperpage
         // returns it, which puts every row on one page.
         subGrdmarcas_Recordcount = AV153Dias.Count;
         nGXsfl_54_idx = 1;
         // Row index as four-digit zero-padded text, so 1 becomes "0001". It is the suffix of the
         // row's control names and of its gxhash field names.
         sGXsfl_54_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_idx), 4, 0), 4, "0");
         // The collections are read one-based, from position 1 up to Count.
         AV152GXV1 = 1;
         while ( AV152GXV1 <= AV153Dias.Count )
         {
            // Sets the shared current date and shift number that S114J2 uses as its cursor keys.
            AV88MarFecha = AV153Dias.Item(AV152GXV1);
            AV99MarNroJornada = AV154Jornadas.Item(AV152GXV1);
            // S114J2 must run before the row is written, because it resets and refills every
            // shared field the row is drawn from; in the other order a row would carry the
            // previous row's values.
            S114J2 ();
            sendrow_542( ) ;
            AV152GXV1 = (int)(AV152GXV1+1);
         }
         // Closes the table WB4J0 opened, after the last row.
         context.WriteHtmlText( "</table>\n") ;
         RenderHtmlCloseForm( ) ;
      }

      /// <summary>
      /// Loads one row: the day, the employee's marks for it and the employee's schedule.
      /// </summary>
      protected void S114J2( )
      {
         // Day of month, from 1 to 31, and the date as text with "/" as separator, in the
         // context's date format.
         AV86MarDiaNum = (short)(AV88MarFecha.Day);
         AV90MarFechaStr = context.localUtil.DToC( AV88MarFecha, 2, "/");
         // The first three characters of the Spanish weekday name give the short day label.
         AV87MarDiaSemanaCorta = StringUtil.Substring( DateTimeUtil.CDow( AV88MarFecha, "spa"), 1, 3);
         // Marks are reset before the read, so a day and shift without a marks row shows zeros and
         // an empty observation instead of the previous row's values.
         AV20MarHIng1 = 0;
         AV22MarHSal1 = 0;
         AV21MarHIng2 = 0;
         AV23MarHSal2 = 0;
         AV137MarObs2 = "";
         /* Using cursor H004J4 */
         pr_default.execute(2, new Object[] {AV62FunId, AV88MarFecha, AV99MarNroJornada});
         // At most one marks row is taken: the first that matches employee, date and shift.
         if ( pr_default.getStatus(2) != 101 )
         {
            AV20MarHIng1 = H004J4_A781MarHIng1[0];
            AV22MarHSal1 = H004J4_A782MarHSal1[0];
            AV21MarHIng2 = H004J4_A783MarHIng2[0];
            AV23MarHSal2 = H004J4_A784MarHSal2[0];
            AV137MarObs2 = H004J4_A1431MarObs2[0];
         }
         pr_default.close(2);
         // The same reset for the schedule, so a shift with marks but no schedule row shows
         // template 0, zero times and an empty cost centre and description.
         AV17HMId = 0;
         AV13HMHIng1 = 0;
         AV15HMHSal1 = 0;
         AV14HMHIng2 = 0;
         AV16HMHSal2 = 0;
         AV6CroHsExtras = 0;
         AV45CroCCId = "";
         AV71HMDesc = "";
         /* Using cursor H004J5 */
         pr_default.execute(3, new Object[] {AV62FunId, AV88MarFecha, AV99MarNroJornada});
         if ( pr_default.getStatus(3) != 101 )
         {
            // The entry and exit times come from the schedule row itself (CroHIng1 and so on), not
            // from the template table; the template supplies only its description.
            AV17HMId = H004J5_A385HMId[0];
            AV13HMHIng1 = H004J5_A387CroHIng1[0];
            AV15HMHSal1 = H004J5_A388CroHSal1[0];
            AV14HMHIng2 = H004J5_A389CroHIng2[0];
            AV16HMHSal2 = H004J5_A390CroHSal2[0];
            AV6CroHsExtras = H004J5_A391CroHsExtra[0];
            AV45CroCCId = H004J5_A1116CroCCId[0];
            // The description is '' when the schedule names a template HorMarca doesn't have,
            // because of the LEFT JOIN and COALESCE in H004J5.
            AV71HMDesc = H004J5_A386HMDesc[0];
         }
         pr_default.close(3);
         // The C copies hold the loaded schedule values as send_integrity_lvl_hashes4J2 signs
         // them, next to the displayed text versions; they are set here, after the read, so they
         // match the current row.
         AV80HMIdC = AV17HMId;
         AV72HMHIng1C = AV13HMHIng1;
         AV76HMHSal1C = AV15HMHSal1;
         AV74HMHIng2C = AV14HMHIng2;
         AV78HMHSal2C = AV16HMHSal2;
         AV47CroHsExtrasC = AV6CroHsExtras;
         // Every time is turned into text with picture ZZ.ZZ and then trimmed of the spaces the
         // picture leaves. Marks and schedule use the same picture, so their columns read alike.
         AV92MarHIng1Str = StringUtil.Trim( context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ"));
         AV96MarHSal1Str = StringUtil.Trim( context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ"));
         AV94MarHIng2Str = StringUtil.Trim( context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ"));
         AV98MarHSal2Str = StringUtil.Trim( context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ"));
         AV73HMHIng1Str = StringUtil.Trim( context.localUtil.Format( AV13HMHIng1, "ZZ.ZZ"));
         AV77HMHSal1Str = StringUtil.Trim( context.localUtil.Format( AV15HMHSal1, "ZZ.ZZ"));
         AV75HMHIng2Str = StringUtil.Trim( context.localUtil.Format( AV14HMHIng2, "ZZ.ZZ"));
         AV79HMHSal2Str = StringUtil.Trim( context.localUtil.Format( AV16HMHSal2, "ZZ.ZZ"));
         AV48CroHsExtrasStr = StringUtil.Trim( context.localUtil.Format( AV6CroHsExtras, "ZZ.ZZ"));
      }

      /// <summary>
      /// Draws the form's top once: title, employee, range and the grid's header.
      /// </summary>
      protected void WB4J0( )
      {
         // Guard: once the top is written, later calls return at once, so a second call can't
         // write a second heading or open a second table.
         if ( wbLoad )
         {
            return  ;
         }
         wbLoad = true;
         // Hidden fields echo the request parameters: the id without leading spaces, the dates in
         // picture 99/99/99 and the text values right-trimmed.
         GxWebStd.gx_hidden_field( context, "vPFUNID", StringUtil.LTrimStr( (decimal)(AV110pFunId), 9, 0));
         GxWebStd.gx_hidden_field( context, "vPFECDESDE", context.localUtil.Format( AV108pFecDesde, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "vPFECHASTA", context.localUtil.Format( AV109pFecHasta, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "vMODO", StringUtil.RTrim( AV103Modo));
         GxWebStd.gx_hidden_field( context, "vESSUPERVISOR", StringUtil.RTrim( AV53EsSupervisor));
         // The caption and the employee name are HTML-encoded before going into the markup; the
         // numeric id and the formatted dates are written as they are.
         context.WriteHtmlText( "<h1 id=\"TITLE\">"+System.Web.HttpUtility.HtmlEncode( Form.Caption)+"</h1>\n") ;
         // Employee and range are shown as readonly inputs named after the working variables:
         // vFUNID, vFUNAPENOM, vFECDESDE and vFECHASTA.
         context.WriteHtmlText( "<p>Funcionario <input type=\"text\" id=\"vFUNID\" name=\"vFUNID\" value=\""+StringUtil.LTrimStr( (decimal)(AV62FunId), 9, 0)+"\" readonly/> ") ;
         context.WriteHtmlText( "<input type=\"text\" id=\"vFUNAPENOM\" name=\"vFUNAPENOM\" value=\""+System.Web.HttpUtility.HtmlAttributeEncode( StringUtil.RTrim( AV61FunApeNom))+"\" readonly/></p>\n") ;
         context.WriteHtmlText( "<p>Desde <input type=\"text\" id=\"vFECDESDE\" name=\"vFECDESDE\" value=\""+context.localUtil.Format( AV56FecDesde, "99/99/99")+"\" readonly/> ") ;
         context.WriteHtmlText( "Hasta <input type=\"text\" id=\"vFECHASTA\" name=\"vFECHASTA\" value=\""+context.localUtil.Format( AV58FecHasta, "99/99/99")+"\" readonly/></p>\n") ;
         // Opens the grid table with the class set by initialize; webExecute closes it after the
         // last row.
         context.WriteHtmlText( "<table id=\"GrdmarcasContainerTbl\" class=\""+subGrdmarcas_Class+"\">\n") ;
         // Column titles are in Spanish; cells styled display:none take a column position without
         // showing a title.
         context.WriteHtmlText( "<tr><th>Fecha</th><th>D&#237;a</th><th style=\"display:none;\"></th><th>Ent. 1</th><th style=\"display:none;\"></th><th>Sal. 1</th><th style=\"display:none;\"></th><th>Ent. 2</th><th style=\"display:none;\"></th><th>Sal. 2</th><th>Observaciones</th><th style=\"display:none;\"></th><th style=\"display:none;\"></th><th style=\"display:none;\"></th><th>Horario</th><th>Descripci&#243;n</th><th style=\"display:none;\"></th><th>Ent. 1</th><th style=\"display:none;\"></th><th>Sal. 1</th><th style=\"display:none;\"></th><th>Ent. 2</th><th style=\"display:none;\"></th><th>Sal. 2</th><th style=\"display:none;\"></th><th>Hs. extras</th><th>C. costo</th><th style=\"display:none;\"></th><th style=\"display:none;\"></th><th style=\"display:none;\"></th><th>Marcas</th><th>Conceptos</th><th>Errores y avisos</th><th style=\"display:none;\"></th><th style=\"display:none;\"></th><th style=\"display:none;\"></th><th style=\"display:none;\"></th><th style=\"display:none;\"></th><th style=\"display:none;\"></th><th style=\"display:none;\"></th><th style=\"display:none;\"></th><th style=\"display:none;\"></th><th style=\"display:none;\"></th><th style=\"display:none;\"></th><th style=\"display:none;\"></th><th style=\"display:none;\"></th></tr>\n") ;
      }

      /// <summary>
      /// Gives each row control its name suffixed with the current row index.
      /// </summary>
      protected void SubsflControlProps_542( )
      {
         // Uses the current sGXsfl_54_idx, so it must be called after the row index is set. With
         // index "0003" the date control becomes vMARFECHASTR_0003, giving each row's controls
         // unique names in the form.
         edtavMarfechastr_Internalname = "vMARFECHASTR_"+sGXsfl_54_idx;
         edtavMardiasemanacorta_Internalname = "vMARDIASEMANACORTA_"+sGXsfl_54_idx;
         edtavMarhing1_Internalname = "vMARHING1_"+sGXsfl_54_idx;
         edtavMarhing1str_Internalname = "vMARHING1STR_"+sGXsfl_54_idx;
         edtavMarhsal1_Internalname = "vMARHSAL1_"+sGXsfl_54_idx;
         edtavMarhsal1str_Internalname = "vMARHSAL1STR_"+sGXsfl_54_idx;
         edtavMarhing2_Internalname = "vMARHING2_"+sGXsfl_54_idx;
         edtavMarhing2str_Internalname = "vMARHING2STR_"+sGXsfl_54_idx;
         edtavMarhsal2_Internalname = "vMARHSAL2_"+sGXsfl_54_idx;
         edtavMarhsal2str_Internalname = "vMARHSAL2STR_"+sGXsfl_54_idx;
         edtavMarobs2_Internalname = "vMAROBS2_"+sGXsfl_54_idx;
         edtavBtnmodificarmarcas_Internalname = "vBTNMODIFICARMARCAS_"+sGXsfl_54_idx;
         edtavBtncopiar_Internalname = "vBTNCOPIAR_"+sGXsfl_54_idx;
         edtavBtnpegar_Internalname = "vBTNPEGAR_"+sGXsfl_54_idx;
         edtavHmid_Internalname = "vHMID_"+sGXsfl_54_idx;
         edtavHmdesc_Internalname = "vHMDESC_"+sGXsfl_54_idx;
         edtavHmhing1_Internalname = "vHMHING1_"+sGXsfl_54_idx;
         edtavHmhing1str_Internalname = "vHMHING1STR_"+sGXsfl_54_idx;
         edtavHmhsal1_Internalname = "vHMHSAL1_"+sGXsfl_54_idx;
         edtavHmhsal1str_Internalname = "vHMHSAL1STR_"+sGXsfl_54_idx;
         edtavHmhing2_Internalname = "vHMHING2_"+sGXsfl_54_idx;
         edtavHmhing2str_Internalname = "vHMHING2STR_"+sGXsfl_54_idx;
         edtavHmhsal2_Internalname = "vHMHSAL2_"+sGXsfl_54_idx;
         edtavHmhsal2str_Internalname = "vHMHSAL2STR_"+sGXsfl_54_idx;
         edtavCrohsextras_Internalname = "vCROHSEXTRAS_"+sGXsfl_54_idx;
         edtavCrohsextrasstr_Internalname = "vCROHSEXTRASSTR_"+sGXsfl_54_idx;
         edtavCroccid_Internalname = "vCROCCID_"+sGXsfl_54_idx;
         edtavBtnmodificarcrono_Internalname = "vBTNMODIFICARCRONO_"+sGXsfl_54_idx;
         edtavBtnagregarjornada_Internalname = "vBTNAGREGARJORNADA_"+sGXsfl_54_idx;
         edtavBtneliminarjornada_Internalname = "vBTNELIMINARJORNADA_"+sGXsfl_54_idx;
         edtavMmarcas_Internalname = "vMMARCAS_"+sGXsfl_54_idx;
         edtavLstconceptos_Internalname = "vLSTCONCEPTOS_"+sGXsfl_54_idx;
         edtavLsterroresavisos_Internalname = "vLSTERRORESAVISOS_"+sGXsfl_54_idx;
         edtavMarnrojornada_Internalname = "vMARNROJORNADA_"+sGXsfl_54_idx;
         edtavMarfecha_Internalname = "vMARFECHA_"+sGXsfl_54_idx;
         edtavMardianum_Internalname = "vMARDIANUM_"+sGXsfl_54_idx;
         edtavCrohsextrasc_Internalname = "vCROHSEXTRASC_"+sGXsfl_54_idx;
         edtavHmhing1c_Internalname = "vHMHING1C_"+sGXsfl_54_idx;
         edtavHmhing2c_Internalname = "vHMHING2C_"+sGXsfl_54_idx;
         edtavHmhsal1c_Internalname = "vHMHSAL1C_"+sGXsfl_54_idx;
         edtavHmhsal2c_Internalname = "vHMHSAL2C_"+sGXsfl_54_idx;
         edtavMarhsal1importado_Internalname = "vMARHSAL1IMPORTADO_"+sGXsfl_54_idx;
         edtavMarhsal2importado_Internalname = "vMARHSAL2IMPORTADO_"+sGXsfl_54_idx;
         edtavMarhing1importado_Internalname = "vMARHING1IMPORTADO_"+sGXsfl_54_idx;
         edtavMarhing2importado_Internalname = "vMARHING2IMPORTADO_"+sGXsfl_54_idx;
         edtavHmidc_Internalname = "vHMIDC_"+sGXsfl_54_idx;
      }

      /// <summary>
      /// Writes the signed value of each hashed field of the current row.
      /// </summary>
      protected void send_integrity_lvl_hashes4J2( )
      {
         // Each field is named gxhash_ plus the control name plus the row index. Its token is
         // computed from the row index and the value as formatted text, so the same value in two
         // rows gives different tokens.
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1"+"_"+sGXsfl_54_idx, GetSecureSignedToken( sGXsfl_54_idx, StringUtil.RTrim( context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ")), context));
         // The imported times use picture Z9.99 while the other times use ZZ.ZZ; a token is built
         // from the text its picture yields, so changing a picture changes that field's token.
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO"+"_"+sGXsfl_54_idx, GetSecureSignedToken( sGXsfl_54_idx, StringUtil.RTrim( context.localUtil.Format( AV133MarHIng1Importado, "Z9.99")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2"+"_"+sGXsfl_54_idx, GetSecureSignedToken( sGXsfl_54_idx, StringUtil.RTrim( context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO"+"_"+sGXsfl_54_idx, GetSecureSignedToken( sGXsfl_54_idx, StringUtil.RTrim( context.localUtil.Format( AV134MarHIng2Importado, "Z9.99")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1"+"_"+sGXsfl_54_idx, GetSecureSignedToken( sGXsfl_54_idx, StringUtil.RTrim( context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO"+"_"+sGXsfl_54_idx, GetSecureSignedToken( sGXsfl_54_idx, StringUtil.RTrim( context.localUtil.Format( AV135MarHSal1Importado, "Z9.99")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2"+"_"+sGXsfl_54_idx, GetSecureSignedToken( sGXsfl_54_idx, StringUtil.RTrim( context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO"+"_"+sGXsfl_54_idx, GetSecureSignedToken( sGXsfl_54_idx, StringUtil.RTrim( context.localUtil.Format( AV136MarHSal2Importado, "Z9.99")), context));
         // The template copy is converted to decimal and formatted with ZZZZ before signing.
         GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC"+"_"+sGXsfl_54_idx, GetSecureSignedToken( sGXsfl_54_idx, StringUtil.RTrim( context.localUtil.Format( (decimal)(AV80HMIdC), "ZZZZ")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C"+"_"+sGXsfl_54_idx, GetSecureSignedToken( sGXsfl_54_idx, StringUtil.RTrim( context.localUtil.Format( AV72HMHIng1C, "ZZ.ZZ")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C"+"_"+sGXsfl_54_idx, GetSecureSignedToken( sGXsfl_54_idx, StringUtil.RTrim( context.localUtil.Format( AV76HMHSal1C, "ZZ.ZZ")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C"+"_"+sGXsfl_54_idx, GetSecureSignedToken( sGXsfl_54_idx, StringUtil.RTrim( context.localUtil.Format( AV74HMHIng2C, "ZZ.ZZ")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C"+"_"+sGXsfl_54_idx, GetSecureSignedToken( sGXsfl_54_idx, StringUtil.RTrim( context.localUtil.Format( AV78HMHSal2C, "ZZ.ZZ")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC"+"_"+sGXsfl_54_idx, GetSecureSignedToken( sGXsfl_54_idx, StringUtil.RTrim( context.localUtil.Format( AV47CroHsExtrasC, "ZZ.ZZ")), context));
         // Text fields are formatted with an empty picture and right-trimmed, so trailing spaces
         // don't change their tokens.
         GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS"+"_"+sGXsfl_54_idx, GetSecureSignedToken( sGXsfl_54_idx, StringUtil.RTrim( context.localUtil.Format( AV83lstConceptos, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS"+"_"+sGXsfl_54_idx, GetSecureSignedToken( sGXsfl_54_idx, StringUtil.RTrim( context.localUtil.Format( AV84lstErroresAvisos, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHASTR"+"_"+sGXsfl_54_idx, GetSecureSignedToken( sGXsfl_54_idx, StringUtil.RTrim( context.localUtil.Format( AV90MarFechaStr, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARDIASEMANACORTA"+"_"+sGXsfl_54_idx, GetSecureSignedToken( sGXsfl_54_idx, StringUtil.RTrim( context.localUtil.Format( AV87MarDiaSemanaCorta, "")), context));
      }

      /// <summary>
      /// Every row of the range is on the one page.
      /// </summary>
      protected int subGrdmarcas_fnc_Recordsperpage( )
      {
         // Returns the count webExecute sets from the number of (day, shift) pairs; before that
         // assignment it is 0.
         return (int)(subGrdmarcas_Recordcount) ;
      }

      /// <summary>
      /// Prepares everything webExecute relies on: the grid object and its style values, every row
      /// control visible, default back colours and button images. It also creates the data store
      /// provider with one result buffer per column of each cursor.
      /// </summary>
      public void initialize( )
      {
         GrdmarcasContainer = new GXWebGrid( context);
         subGrdmarcas_Backcolorstyle = 3;
         subGrdmarcas_Class = "Grid";
         subGrdmarcas_Allbackcolor = (int)(0xFFFFFF);
         // Marked as the last page, matching every row being on one page.
         subGrdmarcas_Islastpage = 1;
         // Every row control starts visible, with the value 1.
         edtavMarfechastr_Visible = 1;
         edtavMardiasemanacorta_Visible = 1;
         edtavMarhing1_Visible = 1;
         edtavMarhing1str_Visible = 1;
         edtavMarhsal1_Visible = 1;
         edtavMarhsal1str_Visible = 1;
         edtavMarhing2_Visible = 1;
         edtavMarhing2str_Visible = 1;
         edtavMarhsal2_Visible = 1;
         edtavMarhsal2str_Visible = 1;
         edtavMarobs2_Visible = 1;
         edtavHmid_Visible = 1;
         edtavHmdesc_Visible = 1;
         edtavHmhing1_Visible = 1;
         edtavHmhing1str_Visible = 1;
         edtavHmhsal1_Visible = 1;
         edtavHmhsal1str_Visible = 1;
         edtavHmhing2_Visible = 1;
         edtavHmhing2str_Visible = 1;
         edtavHmhsal2_Visible = 1;
         edtavHmhsal2str_Visible = 1;
         edtavCrohsextras_Visible = 1;
         edtavCrohsextrasstr_Visible = 1;
         edtavCroccid_Visible = 1;
         edtavMmarcas_Visible = 1;
         edtavLstconceptos_Visible = 1;
         edtavLsterroresavisos_Visible = 1;
         edtavMarnrojornada_Visible = 1;
         edtavMarfecha_Visible = 1;
         edtavMardianum_Visible = 1;
         edtavCrohsextrasc_Visible = 1;
         edtavHmhing1c_Visible = 1;
         edtavHmhing2c_Visible = 1;
         edtavHmhsal1c_Visible = 1;
         edtavHmhsal2c_Visible = 1;
         edtavMarhsal1importado_Visible = 1;
         edtavMarhsal2importado_Visible = 1;
         edtavMarhing1importado_Visible = 1;
         edtavMarhing2importado_Visible = 1;
         edtavHmidc_Visible = 1;
         edtavCroccid_Backcolor = -1;
         edtavCrohsextrasstr_Backcolor = -1;
         edtavHmdesc_Backcolor = -1;
         edtavHmhing1str_Backcolor = -1;
         edtavHmhing2str_Backcolor = -1;
         edtavHmhsal1str_Backcolor = -1;
         edtavHmhsal2str_Backcolor = -1;
         edtavHmid_Backcolor = -1;
         edtavLstconceptos_Backcolor = -1;
         edtavLsterroresavisos_Backcolor = -1;
         edtavMardiasemanacorta_Backcolor = -1;
         edtavMarfechastr_Backcolor = -1;
         edtavMarhing1str_Backcolor = -1;
         edtavMarhing2str_Backcolor = -1;
         edtavMarhsal1str_Backcolor = -1;
         edtavMarhsal2str_Backcolor = -1;
         edtavMarobs2_Backcolor = -1;
         edtavMmarcas_Backcolor = -1;
         subGrdmarcas_Backcolor = -1;
         /* The row buttons' handlers are not part of this program: hidden, blank images. */
         AV146Btnmodificarmarcas_GXI = "Resources/blank.png";
         AV147Btnmodificarcrono_GXI = "Resources/blank.png";
         AV148Btncopiar_GXI = "Resources/blank.png";
         AV149Btnpegar_GXI = "Resources/blank.png";
         AV150Btnagregarjornada_GXI = "Resources/blank.png";
         AV151Btneliminarjornada_GXI = "Resources/blank.png";
         // Each buffer has one element: a fetch writes the current row's value at index 0, and the
         // page reads [0] right after execute or readNext, before the next fetch overwrites it.
         H004J2_A81FunId = new int[1] ;
         H004J2_A86FunApe1 = new string[1] ;
         H004J2_A89FunNom1 = new string[1] ;
         H004J3_A1104CroNroJorn = new short[1] ;
         H004J4_A781MarHIng1 = new decimal[1] ;
         H004J4_A782MarHSal1 = new decimal[1] ;
         H004J4_A783MarHIng2 = new decimal[1] ;
         H004J4_A784MarHSal2 = new decimal[1] ;
         H004J4_A1431MarObs2 = new string[1] ;
         H004J5_A385HMId = new short[1] ;
         H004J5_A387CroHIng1 = new decimal[1] ;
         H004J5_A388CroHSal1 = new decimal[1] ;
         H004J5_A389CroHIng2 = new decimal[1] ;
         H004J5_A390CroHSal2 = new decimal[1] ;
         H004J5_A391CroHsExtra = new decimal[1] ;
         H004J5_A1116CroCCId = new string[1] ;
         H004J5_A386HMDesc = new string[1] ;
         // Buffer groups follow cursor order 0 to 3, and within a group the columns of that
         // cursor's SELECT. getResults writes buf[i] in that same order, so a column added to a
         // query needs a buffer here at the matching position.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.marcasunfun__default(),
            new Object[][] {
                new Object[] {
               H004J2_A81FunId, H004J2_A86FunApe1, H004J2_A89FunNom1
               }
               , new Object[] {
               H004J3_A1104CroNroJorn
               }
               , new Object[] {
               H004J4_A781MarHIng1, H004J4_A782MarHSal1, H004J4_A783MarHIng2, H004J4_A784MarHSal2, H004J4_A1431MarObs2
               }
               , new Object[] {
               H004J5_A385HMId, H004J5_A387CroHIng1, H004J5_A388CroHSal1, H004J5_A389CroHIng2, H004J5_A390CroHSal2, H004J5_A391CroHsExtra, H004J5_A1116CroCCId, H004J5_A386HMDesc
               }
            }
         );
      }

      /// <summary>
      /// Template id as read by H004J5 for the current row; 0 when the shift has no schedule row.
      /// </summary>
      private short AV17HMId ;
      /// <summary>
      /// Copy of AV17HMId for the signed gxhash_vHMIDC field.
      /// </summary>
      private short AV80HMIdC ;
      private short AV86MarDiaNum ;
      /// <summary>
      /// Shift number of the current row, taken from AV154Jornadas; key for H004J4 and H004J5.
      /// </summary>
      private short AV99MarNroJornada ;
      private int edtavBtnagregarjornada_Enabled ;
      private int edtavBtnagregarjornada_Visible ;
      private int edtavBtncopiar_Enabled ;
      private int edtavBtncopiar_Visible ;
      private int edtavBtneliminarjornada_Enabled ;
      private int edtavBtneliminarjornada_Visible ;
      private int edtavBtnmodificarcrono_Enabled ;
      private int edtavBtnmodificarcrono_Visible ;
      private int edtavBtnmodificarmarcas_Enabled ;
      private int edtavBtnmodificarmarcas_Visible ;
      private int edtavBtnpegar_Enabled ;
      private int edtavBtnpegar_Visible ;
      private int edtavCroccid_Backcolor ;
      private int edtavCroccid_Enabled ;
      private int edtavCroccid_Forecolor ;
      private int edtavCroccid_Visible ;
      private int edtavCrohsextras_Enabled ;
      private int edtavCrohsextras_Visible ;
      private int edtavCrohsextrasc_Enabled ;
      private int edtavCrohsextrasc_Visible ;
      private int edtavCrohsextrasstr_Backcolor ;
      private int edtavCrohsextrasstr_Enabled ;
      private int edtavCrohsextrasstr_Forecolor ;
      private int edtavCrohsextrasstr_Visible ;
      private int edtavHmdesc_Backcolor ;
      private int edtavHmdesc_Enabled ;
      private int edtavHmdesc_Forecolor ;
      private int edtavHmdesc_Visible ;
      private int edtavHmhing1_Enabled ;
      private int edtavHmhing1_Visible ;
      private int edtavHmhing1c_Enabled ;
      private int edtavHmhing1c_Visible ;
      private int edtavHmhing1str_Backcolor ;
      private int edtavHmhing1str_Enabled ;
      private int edtavHmhing1str_Forecolor ;
      private int edtavHmhing1str_Visible ;
      private int edtavHmhing2_Enabled ;
      private int edtavHmhing2_Visible ;
      private int edtavHmhing2c_Enabled ;
      private int edtavHmhing2c_Visible ;
      private int edtavHmhing2str_Backcolor ;
      private int edtavHmhing2str_Enabled ;
      private int edtavHmhing2str_Forecolor ;
      private int edtavHmhing2str_Visible ;
      private int edtavHmhsal1_Enabled ;
      private int edtavHmhsal1_Visible ;
      private int edtavHmhsal1c_Enabled ;
      private int edtavHmhsal1c_Visible ;
      private int edtavHmhsal1str_Backcolor ;
      private int edtavHmhsal1str_Enabled ;
      private int edtavHmhsal1str_Forecolor ;
      private int edtavHmhsal1str_Visible ;
      private int edtavHmhsal2_Enabled ;
      private int edtavHmhsal2_Visible ;
      private int edtavHmhsal2c_Enabled ;
      private int edtavHmhsal2c_Visible ;
      private int edtavHmhsal2str_Backcolor ;
      private int edtavHmhsal2str_Enabled ;
      private int edtavHmhsal2str_Forecolor ;
      private int edtavHmhsal2str_Visible ;
      private int edtavHmid_Backcolor ;
      private int edtavHmid_Enabled ;
      private int edtavHmid_Forecolor ;
      private int edtavHmid_Visible ;
      private int edtavHmidc_Enabled ;
      private int edtavHmidc_Visible ;
      private int edtavLstconceptos_Backcolor ;
      private int edtavLstconceptos_Enabled ;
      private int edtavLstconceptos_Forecolor ;
      private int edtavLstconceptos_Visible ;
      private int edtavLsterroresavisos_Backcolor ;
      private int edtavLsterroresavisos_Enabled ;
      private int edtavLsterroresavisos_Forecolor ;
      private int edtavLsterroresavisos_Visible ;
      private int edtavMardianum_Enabled ;
      private int edtavMardianum_Visible ;
      private int edtavMardiasemanacorta_Backcolor ;
      private int edtavMardiasemanacorta_Enabled ;
      private int edtavMardiasemanacorta_Forecolor ;
      private int edtavMardiasemanacorta_Visible ;
      private int edtavMarfecha_Enabled ;
      private int edtavMarfecha_Visible ;
      private int edtavMarfechastr_Backcolor ;
      private int edtavMarfechastr_Enabled ;
      private int edtavMarfechastr_Forecolor ;
      private int edtavMarfechastr_Visible ;
      private int edtavMarhing1_Enabled ;
      private int edtavMarhing1_Visible ;
      private int edtavMarhing1importado_Enabled ;
      private int edtavMarhing1importado_Visible ;
      private int edtavMarhing1str_Backcolor ;
      private int edtavMarhing1str_Enabled ;
      private int edtavMarhing1str_Forecolor ;
      private int edtavMarhing1str_Visible ;
      private int edtavMarhing2_Enabled ;
      private int edtavMarhing2_Visible ;
      private int edtavMarhing2importado_Enabled ;
      private int edtavMarhing2importado_Visible ;
      private int edtavMarhing2str_Backcolor ;
      private int edtavMarhing2str_Enabled ;
      private int edtavMarhing2str_Forecolor ;
      private int edtavMarhing2str_Visible ;
      private int edtavMarhsal1_Enabled ;
      private int edtavMarhsal1_Visible ;
      private int edtavMarhsal1importado_Enabled ;
      private int edtavMarhsal1importado_Visible ;
      private int edtavMarhsal1str_Backcolor ;
      private int edtavMarhsal1str_Enabled ;
      private int edtavMarhsal1str_Forecolor ;
      private int edtavMarhsal1str_Visible ;
      private int edtavMarhsal2_Enabled ;
      private int edtavMarhsal2_Visible ;
      private int edtavMarhsal2importado_Enabled ;
      private int edtavMarhsal2importado_Visible ;
      private int edtavMarhsal2str_Backcolor ;
      private int edtavMarhsal2str_Enabled ;
      private int edtavMarhsal2str_Forecolor ;
      private int edtavMarhsal2str_Visible ;
      private int edtavMarnrojornada_Enabled ;
      private int edtavMarnrojornada_Visible ;
      private int edtavMarobs2_Backcolor ;
      private int edtavMarobs2_Enabled ;
      private int edtavMarobs2_Forecolor ;
      private int edtavMarobs2_Visible ;
      private int edtavMmarcas_Backcolor ;
      private int edtavMmarcas_Enabled ;
      private int edtavMmarcas_Forecolor ;
      private int edtavMmarcas_Visible ;
      /// <summary>
      /// Current grid row index, one-based; sGXsfl_54_idx is its four-digit text form.
      /// </summary>
      private int nGXsfl_54_idx ;
      private int subGrdmarcas_Allbackcolor ;
      private int subGrdmarcas_Backcolor ;
      private int subGrdmarcas_Backcolorstyle ;
      private int subGrdmarcas_Backstyle ;
      private int subGrdmarcas_Islastpage ;
      /// <summary>
      /// Employee id as parsed from the request, 0 when it doesn't parse; echoed in vPFUNID.
      /// </summary>
      private int AV110pFunId ;
      /// <summary>
      /// Working employee id, the key of every cursor on this page.
      /// </summary>
      private int AV62FunId ;
      /// <summary>
      /// Number of grid rows, set once all (day, shift) pairs are collected.
      /// </summary>
      private int subGrdmarcas_Recordcount ;
      /// <summary>
      /// One-based position in AV153Dias and AV154Jornadas while rows are rendered.
      /// </summary>
      private int AV152GXV1 ;
      private decimal AV133MarHIng1Importado ;
      private decimal AV134MarHIng2Importado ;
      private decimal AV135MarHSal1Importado ;
      private decimal AV136MarHSal2Importado ;
      private decimal AV13HMHIng1 ;
      private decimal AV14HMHIng2 ;
      private decimal AV15HMHSal1 ;
      private decimal AV16HMHSal2 ;
      private decimal AV20MarHIng1 ;
      private decimal AV21MarHIng2 ;
      private decimal AV22MarHSal1 ;
      private decimal AV23MarHSal2 ;
      private decimal AV47CroHsExtrasC ;
      private decimal AV6CroHsExtras ;
      private decimal AV72HMHIng1C ;
      private decimal AV74HMHIng2C ;
      private decimal AV76HMHSal1C ;
      private decimal AV78HMHSal2C ;
      private string AV102MMarcas ;
      private string AV137MarObs2 ;
      private string AV146Btnmodificarmarcas_GXI ;
      private string AV147Btnmodificarcrono_GXI ;
      private string AV148Btncopiar_GXI ;
      private string AV149Btnpegar_GXI ;
      private string AV150Btnagregarjornada_GXI ;
      private string AV151Btneliminarjornada_GXI ;
      private string AV35btnAgregarJornada ;
      private string AV36btnCopiar ;
      private string AV37btnEliminarJornada ;
      private string AV38btnModificarCrono ;
      private string AV39btnModificarMarcas ;
      private string AV40btnPegar ;
      private string AV45CroCCId ;
      private string AV48CroHsExtrasStr ;
      private string AV71HMDesc ;
      private string AV73HMHIng1Str ;
      private string AV75HMHIng2Str ;
      private string AV77HMHSal1Str ;
      private string AV79HMHSal2Str ;
      private string AV83lstConceptos ;
      private string AV84lstErroresAvisos ;
      private string AV87MarDiaSemanaCorta ;
      private string AV90MarFechaStr ;
      private string AV92MarHIng1Str ;
      private string AV94MarHIng2Str ;
      private string AV96MarHSal1Str ;
      private string AV98MarHSal2Str ;
      private string ClassString ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string edtavBtnagregarjornada_Internalname ;
      private string edtavBtnagregarjornada_Jsonclick ;
      private string edtavBtnagregarjornada_Tooltiptext ;
      private string edtavBtncopiar_Internalname ;
      private string edtavBtncopiar_Jsonclick ;
      private string edtavBtneliminarjornada_Internalname ;
      private string edtavBtneliminarjornada_Jsonclick ;
      private string edtavBtneliminarjornada_Tooltiptext ;
      private string edtavBtnmodificarcrono_Internalname ;
      private string edtavBtnmodificarcrono_Jsonclick ;
      private string edtavBtnmodificarmarcas_Internalname ;
      private string edtavBtnmodificarmarcas_Jsonclick ;
      private string edtavBtnpegar_Internalname ;
      private string edtavBtnpegar_Jsonclick ;
      private string edtavCroccid_Internalname ;
      private string edtavCroccid_Jsonclick ;
      private string edtavCrohsextras_Internalname ;
      private string edtavCrohsextras_Jsonclick ;
      private string edtavCrohsextrasc_Internalname ;
      private string edtavCrohsextrasc_Jsonclick ;
      private string edtavCrohsextrasstr_Internalname ;
      private string edtavCrohsextrasstr_Jsonclick ;
      private string edtavHmdesc_Internalname ;
      private string edtavHmdesc_Jsonclick ;
      private string edtavHmhing1_Internalname ;
      private string edtavHmhing1_Jsonclick ;
      private string edtavHmhing1c_Internalname ;
      private string edtavHmhing1c_Jsonclick ;
      private string edtavHmhing1str_Internalname ;
      private string edtavHmhing1str_Jsonclick ;
      private string edtavHmhing2_Internalname ;
      private string edtavHmhing2_Jsonclick ;
      private string edtavHmhing2c_Internalname ;
      private string edtavHmhing2c_Jsonclick ;
      private string edtavHmhing2str_Internalname ;
      private string edtavHmhing2str_Jsonclick ;
      private string edtavHmhsal1_Internalname ;
      private string edtavHmhsal1_Jsonclick ;
      private string edtavHmhsal1c_Internalname ;
      private string edtavHmhsal1c_Jsonclick ;
      private string edtavHmhsal1str_Internalname ;
      private string edtavHmhsal1str_Jsonclick ;
      private string edtavHmhsal2_Internalname ;
      private string edtavHmhsal2_Jsonclick ;
      private string edtavHmhsal2c_Internalname ;
      private string edtavHmhsal2c_Jsonclick ;
      private string edtavHmhsal2str_Internalname ;
      private string edtavHmhsal2str_Jsonclick ;
      private string edtavHmid_Internalname ;
      private string edtavHmid_Jsonclick ;
      private string edtavHmidc_Internalname ;
      private string edtavHmidc_Jsonclick ;
      private string edtavLstconceptos_Internalname ;
      private string edtavLstconceptos_Jsonclick ;
      private string edtavLsterroresavisos_Internalname ;
      private string edtavLsterroresavisos_Jsonclick ;
      private string edtavMardianum_Internalname ;
      private string edtavMardianum_Jsonclick ;
      private string edtavMardiasemanacorta_Internalname ;
      private string edtavMardiasemanacorta_Jsonclick ;
      private string edtavMarfecha_Internalname ;
      private string edtavMarfecha_Jsonclick ;
      private string edtavMarfechastr_Internalname ;
      private string edtavMarfechastr_Jsonclick ;
      private string edtavMarhing1_Internalname ;
      private string edtavMarhing1_Jsonclick ;
      private string edtavMarhing1importado_Internalname ;
      private string edtavMarhing1importado_Jsonclick ;
      private string edtavMarhing1str_Internalname ;
      private string edtavMarhing1str_Jsonclick ;
      private string edtavMarhing2_Internalname ;
      private string edtavMarhing2_Jsonclick ;
      private string edtavMarhing2importado_Internalname ;
      private string edtavMarhing2importado_Jsonclick ;
      private string edtavMarhing2str_Internalname ;
      private string edtavMarhing2str_Jsonclick ;
      private string edtavMarhsal1_Internalname ;
      private string edtavMarhsal1_Jsonclick ;
      private string edtavMarhsal1importado_Internalname ;
      private string edtavMarhsal1importado_Jsonclick ;
      private string edtavMarhsal1str_Internalname ;
      private string edtavMarhsal1str_Jsonclick ;
      private string edtavMarhsal2_Internalname ;
      private string edtavMarhsal2_Jsonclick ;
      private string edtavMarhsal2importado_Internalname ;
      private string edtavMarhsal2importado_Jsonclick ;
      private string edtavMarhsal2str_Internalname ;
      private string edtavMarhsal2str_Jsonclick ;
      private string edtavMarnrojornada_Internalname ;
      private string edtavMarnrojornada_Jsonclick ;
      private string edtavMarobs2_Internalname ;
      private string edtavMarobs2_Jsonclick ;
      private string edtavMmarcas_Internalname ;
      private string edtavMmarcas_Jsonclick ;
      private string sGXsfl_54_idx ;
      private string sImgUrl ;
      private string subGrdmarcas_Class ;
      private string subGrdmarcas_Linesclass ;
      private string AV103Modo ;
      private string AV53EsSupervisor ;
      private string AV61FunApeNom ;
      private bool AV35btnAgregarJornada_IsBlob ;
      private bool AV36btnCopiar_IsBlob ;
      private bool AV37btnEliminarJornada_IsBlob ;
      private bool AV38btnModificarCrono_IsBlob ;
      private bool AV39btnModificarMarcas_IsBlob ;
      private bool AV40btnPegar_IsBlob ;
      /// <summary>
      /// True once WB4J0 has written the top of the form.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Current date: the loop variable while pairs are collected, then the date of the row being
      /// rendered.
      /// </summary>
      private DateTime AV88MarFecha ;
      private DateTime AV108pFecDesde ;
      private DateTime AV109pFecHasta ;
      private DateTime AV56FecDesde ;
      private DateTime AV58FecHasta ;
      private GXWebGrid GrdmarcasContainer ;
      private GXWebRow GrdmarcasRow ;
      /// <summary>
      /// Shifts found for the current day; 0 triggers the shift-1 fallback.
      /// </summary>
      private int AV155Cant ;
      /// <summary>
      /// Dates of the grid rows, one entry per (day, shift) pair, so a date repeats once for each
      /// of its shifts.
      /// </summary>
      private GxSimpleCollection<DateTime> AV153Dias ;
      /// <summary>
      /// Shift numbers aligned with AV153Dias by position.
      /// </summary>
      private GxSimpleCollection<short> AV154Jornadas ;
      /// <summary>
      /// Runs the cursors of marcasunfun__default by number: 0 employee, 1 the day's shifts, 2
      /// marks, 3 schedule.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers named by cursor and column; each holds the last fetched value at index 0.
      /// </summary>
      private int[] H004J2_A81FunId ;
      private string[] H004J2_A86FunApe1 ;
      private string[] H004J2_A89FunNom1 ;
      private short[] H004J3_A1104CroNroJorn ;
      private decimal[] H004J4_A781MarHIng1 ;
      private decimal[] H004J4_A782MarHSal1 ;
      private decimal[] H004J4_A783MarHIng2 ;
      private decimal[] H004J4_A784MarHSal2 ;
      private string[] H004J4_A1431MarObs2 ;
      private short[] H004J5_A385HMId ;
      private decimal[] H004J5_A387CroHIng1 ;
      private decimal[] H004J5_A388CroHSal1 ;
      private decimal[] H004J5_A389CroHIng2 ;
      private decimal[] H004J5_A390CroHSal2 ;
      private decimal[] H004J5_A391CroHsExtra ;
      private string[] H004J5_A1116CroCCId ;
      private string[] H004J5_A386HMDesc ;
   }

   /// <summary>
   /// The panel's reads: the employee, the shifts of a day, and a shift's marks and schedule.
   /// </summary>
   public class marcasunfun__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the four cursors in the order pr_default.execute numbers them, after making sure
      /// their definitions exist.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         };
      }

      /// <summary>
      /// Static, so the definitions built by the first instance are reused by every later one.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; later calls keep the existing array.
         if ( def == null )
         {
            Object[] prmH004J2;
            // Parameters are listed in the order the @ names appear in the SQL and in which the
            // values are passed to execute.
            prmH004J2 = new Object[] {
            new ParDef("@AV62FunId",GXType.Int32,9,0)
            };
            Object[] prmH004J3;
            // The union query needs employee and date twice, once for each half, so webExecute
            // passes FunId, date, FunId, date in that order. The 1-suffixed names only keep the
            // parameter names distinct.
            prmH004J3 = new Object[] {
            new ParDef("@AV62FunId",GXType.Int32,9,0) ,
            new ParDef("@AV88MarFecha",GXType.Date,8,0) ,
            new ParDef("@AV62FunId1",GXType.Int32,9,0) ,
            new ParDef("@AV88MarFecha1",GXType.Date,8,0)
            };
            Object[] prmH004J4;
            prmH004J4 = new Object[] {
            new ParDef("@AV62FunId",GXType.Int32,9,0) ,
            new ParDef("@AV88MarFecha",GXType.Date,8,0) ,
            new ParDef("@AV99MarNroJornada",GXType.Int16,1,0)
            };
            Object[] prmH004J5;
            prmH004J5 = new Object[] {
            new ParDef("@AV62FunId",GXType.Int32,9,0) ,
            new ParDef("@AV88MarFecha",GXType.Date,8,0) ,
            new ParDef("@AV99MarNroJornada",GXType.Int16,1,0)
            };
            // Definitions in cursor order: the employee by id, and the union of a day's shift
            // numbers from Cronograma and Marcas. Then come the marks of one day and shift, and
            // the schedule of one day and shift joined to its template description.
            def= new CursorDef[] {
                new CursorDef("H004J2", "SELECT [FunId], [FunApe1], [FunNom1] FROM [Funcionario] WHERE [FunId] = @AV62FunId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004J2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H004J3", "SELECT [CroNroJorn] FROM [Cronograma] WHERE [CroFunId] = @AV62FunId AND [CroFecha] = @AV88MarFecha UNION SELECT [MarNroJornada] FROM [Marcas] WHERE [FunId] = @AV62FunId1 AND [MarFecha] = @AV88MarFecha1 ORDER BY 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004J3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H004J4", "SELECT [MarHIng1], [MarHSal1], [MarHIng2], [MarHSal2], [MarObs2] FROM [Marcas] WHERE [FunId] = @AV62FunId AND [MarFecha] = @AV88MarFecha AND [MarNroJornada] = @AV99MarNroJornada ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004J4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H004J5", "SELECT T1.[HMId], T1.[CroHIng1], T1.[CroHSal1], T1.[CroHIng2], T1.[CroHSal2], T1.[CroHsExtra], T1.[CroCCId], COALESCE(T2.[HMDesc], '') FROM [Cronograma] T1 LEFT JOIN [HorMarca] T2 ON T2.[HMId] = T1.[HMId] WHERE T1.[CroFunId] = @AV62FunId AND T1.[CroFecha] = @AV88MarFecha AND T1.[CroNroJorn] = @AV99MarNroJornada ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004J5,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row's columns into the buffers of the given cursor; SQL columns are
      /// numbered from 1, buffers from 0.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // A cursor number outside 0 to 3 falls through the switch and copies nothing.
         switch ( cursor )
         {
               // Cursor 0: FunId, FunApe1 and FunNom1, in the order of H004J2's SELECT.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Cursor 1: the single shift-number column of the union.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Cursor 2: the four times and the observation, into H004J4's buffers in SELECT
               // order.
               case 2 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  return;
               // Cursor 3: template id, the five schedule values, cost centre and description.
               // Column 8 is the COALESCE result, so it is '' rather than null when no template
               // matched.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  return;
         }
      }

   }

}
