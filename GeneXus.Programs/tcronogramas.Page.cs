/*
 * A web form for one row of the Cronograma table, whose key is date, employee, shift number and
 * group, and for its links to a HorMarca template and a cost centre. webExecute reads the URL
 * parameters into AV variables. A GET then loads the form; a POST goes through Process0X93, which
 * checks the signed hidden values, reads the enabled fields, reloads, runs the events for a
 * changed template or cost centre, and on a confirmed Enter calls Save0X93. Save0X93 copies the AV
 * form variables into the A record fields and runs the insert, update or delete statement,
 * checking HorMarca and CentroCosto first. Draw0X93 writes the form and the hidden fields that the
 * next POST reads back. Every statement is reached by its index in pr_default, in the order
 * tcronogramas__default lists them.
 */
using System;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class tcronogramas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// tcronogramas.aspx?MODE,CROFUNID,CROFECHA,CROGHID,CRONROJORNADA,PHMID,PCROHING1,PCROHSAL1,
      /// PCROHING2,PCROHSAL2,PCROHSEXTRAS,PCROCCID,MODO (date YYYYMMDD). A GET opens the form; a POST
      /// of the form takes the edited values, runs the validation of each changed field and draws
      /// the form again.
      /// </summary>
      public override void webExecute( )
      {
         // Must come first: it sets the control names, the default Visible and Enabled flags and
         // pr_default that every later step reads.
         initialize();
         // GetNextPar returns the URL parameters in their fixed order, so inserting or removing a
         // read here shifts every parameter after it.
         Gx_mode = GetNextPar( );
         // When the parameter is missing or not numeric, TryParse leaves AV9CroFunId at 0. The
         // short parses below behave the same way.
         int.TryParse( GetNextPar( ), out AV9CroFunId) ;
         // Only exactly eight digits in year, month, day order parse. Anything else leaves
         // AV8CroFecha at DateTime.MinValue.
         DateTime.TryParseExact( GetNextPar( ), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out AV8CroFecha) ;
         AV10CroGHId = GetNextPar( );
         short.TryParse( GetNextPar( ), out AV16CroNroJornada) ;
         short.TryParse( GetNextPar( ), out AV58pHMId) ;
         // Val reads "." as the decimal separator, so a parameter of "8.30" gives 8.30 whatever
         // the server's culture is.
         AV51pCroHIng1 = NumberUtil.Val( GetNextPar( ), ".");
         AV53pCroHSal1 = NumberUtil.Val( GetNextPar( ), ".");
         AV52pCroHIng2 = NumberUtil.Val( GetNextPar( ), ".");
         AV54pCroHSal2 = NumberUtil.Val( GetNextPar( ), ".");
         AV55pCroHsExtras = NumberUtil.Val( GetNextPar( ), ".");
         AV50pCroCCId = GetNextPar( );
         AV63modo = GetNextPar( );
         // The group shown in the Turno field starts out as the group id parameter.
         AV17GHId = AV10CroGHId;
         /* The Start event sets the form's properties first; a POST then takes the posted state. */
         E130X2( ) ;
         if ( ! IsPost( ) )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            Load0X93( ) ;
         }
         else
         {
            Process0X93( ) ;
         }
         // Runs after both the GET path and the POST path, before the form is either returned or
         // drawn.
         disable_std_buttons( ) ;
         // When nUserReturn has been set to 1, the return parameters are rendered instead of the
         // form, and Draw0X93 is skipped.
         if ( context.nUserReturn == 1 )
         {
            RenderReturnParms( ) ;
            return  ;
         }
         Draw0X93( ) ;
      }

      /// <summary>
      /// A posted form: its signed values are checked, then the state and the edited values are
      /// taken, the record is read again and the validation of each changed field runs.
      /// </summary>
      protected void Process0X93( )
      {
         // All three hidden values must match their gxhash_ tokens: vGHID after the "@!" format
         // and right trim, and vAUDDESCRIPCION and vOCULTASEGUNDAJORNADA as posted. A single
         // mismatch rejects the whole post.
         if ( ! ( CheckSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( cgiGet( "vGHID"), "@!")), cgiGet( "gxhash_vGHID")) && CheckSecureSignedToken( "", StringUtil.RTrim( cgiGet( "vAUDDESCRIPCION")), cgiGet( "gxhash_vAUDDESCRIPCION")) && CheckSecureSignedToken( "", cgiGet( "vOCULTASEGUNDAJORNADA"), cgiGet( "gxhash_vOCULTASEGUNDAJORNADA")) ) )
         {
            GX_msglist.addItem("Los datos de la página fueron modificados; no se tomaron en cuenta.", 1, "");
            // After the reload, the return skips reading the edits, running the change events and
            // saving. AnyError stays 1 for the drawing.
            AnyError = 1;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            Load0X93( ) ;
            return  ;
         }
         // vHMIDANT holds the template id that Draw0X93 wrote the last time. It is compared with
         // the posted template id after the load.
         AV46HMIdAnt = (short)(NumberUtil.Val( cgiGet( "vHMIDANT"), "."));
         AV7AudDescripcion = cgiGet( "vAUDDESCRIPCION");
         // Only the exact text "true", as written by Draw0X93, turns the flag on. A missing or
         // empty field leaves it false.
         AV49ocultaSegundaJornada = (StringUtil.StrCmp(cgiGet( "vOCULTASEGUNDAJORNADA"), "true")==0);
         // Keeps the cost centre as it stood before the posted value is read, so that the
         // comparison after Load0X93 can detect a change.
         AV75CroCCIdAnt = AV24CroCCId;
         // In display and delete modes no edited value is read, so the record's values stand
         // unchanged.
         if ( ! ( IsDsp( ) || IsDlt( ) ) )
         {
            // Each field is read only while its Enabled flag is non-zero. A disabled field keeps
            // its current value, whatever the post contains.
            if ( edtavHmid_Enabled != 0 )
            {
               AV18HMId = (short)(NumberUtil.Val( cgiGet( edtavHmid_Internalname), "."));
            }
            if ( edtavCrohing1_Enabled != 0 )
            {
               AV11CroHIng1 = NumberUtil.Val( cgiGet( edtavCrohing1_Internalname), ".");
            }
            if ( edtavCrohsal1_Enabled != 0 )
            {
               AV13CroHSal1 = NumberUtil.Val( cgiGet( edtavCrohsal1_Internalname), ".");
            }
            if ( edtavCrohing2_Enabled != 0 )
            {
               AV12CroHIng2 = NumberUtil.Val( cgiGet( edtavCrohing2_Internalname), ".");
            }
            if ( edtavCrohsal2_Enabled != 0 )
            {
               AV14CroHSal2 = NumberUtil.Val( cgiGet( edtavCrohsal2_Internalname), ".");
            }
            if ( edtavCrohsextras_Enabled != 0 )
            {
               AV15CroHsExtras = NumberUtil.Val( cgiGet( edtavCrohsextras_Internalname), ".");
            }
            if ( edtavCroccid_Enabled != 0 )
            {
               AV24CroCCId = cgiGet( edtavCroccid_Internalname);
            }
            if ( edtavCroobservaciones_Enabled != 0 )
            {
               AV72CroObservaciones = cgiGet( edtavCroobservaciones_Internalname);
            }
         }
         // The edited values are read before this reload. The change checks below then compare
         // them with the values kept above.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
         Load0X93( ) ;
         // Example: if vHMIDANT posted 4 and the user entered 7, E150X2 runs; if both are 4, it is
         // skipped.
         if ( AV18HMId != AV46HMIdAnt )
         {
            E150X2( ) ;
         }
         // Example: if the centre was "A1" before the post and "B2" now, E160X2 runs; the same
         // text on both sides skips it.
         if ( StringUtil.StrCmp(AV24CroCCId, AV75CroCCIdAnt) != 0 )
         {
            E160X2( ) ;
         }
         /* Confirm: the first press validates and asks for confirmation, the second saves. */
         if ( ( StringUtil.StrCmp(cgiGet( bttBtn_enter_Internalname), "") != 0 ) && ( AnyError == 0 ) && ! IsDsp( ) )
         {
            // IsConfirmed makes the round trip through the hidden field that Draw0X93 writes.
            IsConfirmed = (short)(NumberUtil.Val( cgiGet( "IsConfirmed"), "."));
            if ( IsConfirmed == 0 )
            {
               CONFIRM_0X0( ) ;
               set_caption( ) ;
            }
            else
            {
               Save0X93( ) ;
            }
         }
      }

      /// <summary>
      /// Writes the schedule row from the form's variables (inserts, updates or deletes it as the
      /// mode says), then runs the After Trn event.
      /// </summary>
      protected void Save0X93( )
      {
         // Copies the form variables into the record fields that the statements bind. The four key
         // fields are not set here.
         A385HMId = AV18HMId;
         A388CroHIng1 = AV11CroHIng1;
         A389CroHSal1 = AV13CroHSal1;
         A390CroHIng2 = AV12CroHIng2;
         A391CroHSal2 = AV14CroHSal2;
         A387CroHsExtra = AV15CroHsExtras;
         A1105CroCCId = AV24CroCCId;
         A1371CroObserva = AV72CroObservaciones;
         // A delete binds only the four key values and skips the template and cost-centre checks.
         if ( IsDlt( ) )
         {
            OnDeleteControls0X93( ) ;
            /* Using cursor T000X11 */
            GX_cursor = 9;
            pr_default.execute(9, new Object[] {A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId});
         }
         else
         {
            // The two lookup cursors are closed before the error check, so they are closed even
            // when the save stops.
            CheckExtendedTable0X93( ) ;
            CloseExtendedTableCursors0X93( ) ;
            // An error from the lookups, or one raised earlier, ends the save with nothing written
            // and without the After Trn event.
            if ( AnyError != 0 )
            {
               return  ;
            }
            if ( IsIns( ) )
            {
               /* Using cursor T000X9 */
               GX_cursor = 7;
               // The values follow T000X9's column list: the four key fields, the eight edited
               // values, then A394CroAnio, A393CroMes and A392CroDiaSema, none of which this
               // method sets.
               pr_default.execute(7, new Object[] {A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId, A385HMId, A388CroHIng1, A389CroHSal1, A390CroHIng2, A391CroHSal2, A387CroHsExtra, A1105CroCCId, A1371CroObserva, A394CroAnio, A393CroMes, A392CroDiaSema});
            }
            else
            {
               /* Using cursor T000X10 */
               GX_cursor = 8;
               // T000X10 lists its SET values before its WHERE keys, so the eight edited values
               // come first and the four key fields last.
               pr_default.execute(8, new Object[] {A385HMId, A388CroHIng1, A389CroHSal1, A390CroHIng2, A391CroHSal2, A387CroHsExtra, A1105CroCCId, A1371CroObserva, A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId});
            }
         }
         // Status 1 is reported as a duplicate key (T000X9 is defined with the duplicate-key
         // mask). Status 101 is reported as a missing schedule row. Either one sets AnyError.
         if ( pr_default.getStatus(GX_cursor) == 1 )
         {
            GX_msglist.addItem("Ya existe un cronograma con esa clave.", "DuplicatePrimaryKey", 1, "");
            AnyError = 1;
         }
         else if ( pr_default.getStatus(GX_cursor) == 101 )
         {
            GX_msglist.addItem("No existe el cronograma.", "RecordNotFound", 1, "");
            AnyError = 1;
         }
         // E140X2 runs only when no check failed and the write returned neither of those statuses.
         if ( AnyError == 0 )
         {
            E140X2( ) ;
         }
      }

      /// <summary>
      /// Draws the form: every control with the properties the code gave it, the messages, and the
      /// page's state in hidden fields.
      /// </summary>
      protected void Draw0X93( )
      {
         // The order is headers, form opening, messages, controls, hidden fields, then form
         // closing. The hidden fields sit inside the form, so they are posted back.
         RenderHtmlHeaders( ) ;
         RenderHtmlOpenForm( ) ;
         RenderMessages( ) ;
         // The caption is HTML-encoded before it is written.
         context.WriteHtmlText( "<h1 id=\"FORMCAPTION\">"+System.Web.HttpUtility.HtmlEncode( Form.Caption)+"</h1>\n") ;
         GxWebStd.gx_label_ctrl( context, lblTbtipocrono_Internalname, lblTbtipocrono_Caption, 1);
         context.WriteHtmlText( "<table id=\"TABLEMAIN\">\n<tr><td>Fecha</td><td>") ;
         // The date is shown with the "99/99/99" picture. edtCroFecha_Enabled is never set to 1 in
         // initialize, so it stays 0.
         GxWebStd.gx_single_line_edit( context, edtCroFecha_Internalname, context.localUtil.Format( A378CroFecha, "99/99/99"), 1, edtCroFecha_Enabled, -1);
         GxWebStd.gx_single_line_edit( context, edtavCrodiasemanacorta_Internalname, StringUtil.RTrim( AV26CroDiaSemanaCorta), 1, edtavCrodiasemanacorta_Enabled, -1);
         context.WriteHtmlText( "</td></tr>\n<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTbjornada_Internalname, "Jornada", lblTbjornada_Visible);
         context.WriteHtmlText( "</td><td>") ;
         // Str with length 1 and no decimals: the shift number is a single digit, matching
         // @CroNroJorn's length of 1.
         GxWebStd.gx_single_line_edit( context, edtCroNroJorn_Internalname, StringUtil.Str( (decimal)(A1104CroNroJorn), 1, 0), edtCroNroJorn_Visible, edtCroNroJorn_Enabled, -1);
         context.WriteHtmlText( "</td></tr>\n<tr><td>Turno</td><td>") ;
         // Shown with the same "@!" format that Process0X93 applies before checking the vGHID
         // token, so the two texts match.
         GxWebStd.gx_single_line_edit( context, edtavGhid_Internalname, StringUtil.RTrim( context.localUtil.Format( AV17GHId, "@!")), 1, edtavGhid_Enabled, -1);
         GxWebStd.gx_single_line_edit( context, edtavGhdesc_Internalname, StringUtil.RTrim( AV43GHDesc), 1, edtavGhdesc_Enabled, -1);
         context.WriteHtmlText( "</td></tr>\n<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTbfunc_Internalname, "Funcionario", lblTbfunc_Visible);
         context.WriteHtmlText( "</td><td>") ;
         // LTrimStr with 9 digits and 0 decimals drops the leading blanks; for example, 1234 is
         // shown as "1234".
         GxWebStd.gx_single_line_edit( context, edtavCrofunid_Internalname, StringUtil.LTrimStr( (decimal)(AV9CroFunId), 9, 0), edtavCrofunid_Visible, edtavCrofunid_Enabled, -1);
         GxWebStd.gx_single_line_edit( context, edtavCrofunapenom_Internalname, StringUtil.RTrim( AV27CroFunApeNom), edtavCrofunapenom_Visible, edtavCrofunapenom_Enabled, -1);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTbhdiashab_Internalname, lblTbhdiashab_Caption, lblTbhdiashab_Visible);
         context.WriteHtmlText( "</td></tr>\n<tr><td>Horario</td><td>") ;
         // The template field also passes its own Backcolor; -1 is the value given in initialize
         // and the one used for the other controls.
         GxWebStd.gx_single_line_edit( context, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV18HMId), 4, 0), 1, edtavHmid_Enabled, edtavHmid_Backcolor);
         GxWebStd.gx_single_line_edit( context, edtavHmdesc_Internalname, StringUtil.RTrim( AV44HMDesc), 1, edtavHmdesc_Enabled, edtavHmdesc_Backcolor);
         context.WriteHtmlText( "</td><td>") ;
         // Each "C" control sits beside its main value in the same row and has its own Visible
         // flag.
         GxWebStd.gx_single_line_edit( context, edtavHmidc_Internalname, StringUtil.LTrimStr( (decimal)(AV47HMIdC), 4, 0), edtavHmidc_Visible, edtavHmidc_Enabled, -1);
         GxWebStd.gx_single_line_edit( context, edtavHmdescc_Internalname, StringUtil.RTrim( AV45HMDescC), edtavHmdescc_Visible, edtavHmdescc_Enabled, -1);
         context.WriteHtmlText( "</td></tr>\n<tr><td>Entrada 1</td><td>") ;
         // The times use 5 digits with 2 decimals, the same size as the Decimal(5,2) parameters;
         // 8.5 is shown as "8.50".
         GxWebStd.gx_single_line_edit( context, edtavCrohing1_Internalname, StringUtil.LTrimStr( AV11CroHIng1, 5, 2), 1, edtavCrohing1_Enabled, edtavCrohing1_Backcolor);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavCrohing1c_Internalname, StringUtil.LTrimStr( AV29CroHIng1C, 5, 2), edtavCrohing1c_Visible, edtavCrohing1c_Enabled, -1);
         context.WriteHtmlText( "</td></tr>\n<tr><td>Salida 1</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavCrohsal1_Internalname, StringUtil.LTrimStr( AV13CroHSal1, 5, 2), 1, edtavCrohsal1_Enabled, edtavCrohsal1_Backcolor);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavCrohsal1c_Internalname, StringUtil.LTrimStr( AV33CroHSal1C, 5, 2), edtavCrohsal1c_Visible, edtavCrohsal1c_Enabled, -1);
         context.WriteHtmlText( "</td></tr>\n<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTbent2_Internalname, "Entrada 2", lblTbent2_Visible);
         context.WriteHtmlText( "</td><td>") ;
         // Entrada 2 and Salida 2 take their Visible flags from fields, so the second session can
         // be hidden together with the lblTbent2 and lblTbsal2 labels.
         GxWebStd.gx_single_line_edit( context, edtavCrohing2_Internalname, StringUtil.LTrimStr( AV12CroHIng2, 5, 2), edtavCrohing2_Visible, edtavCrohing2_Enabled, edtavCrohing2_Backcolor);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavCrohing2c_Internalname, StringUtil.LTrimStr( AV31CroHIng2C, 5, 2), edtavCrohing2c_Visible, edtavCrohing2c_Enabled, -1);
         context.WriteHtmlText( "</td></tr>\n<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTbsal2_Internalname, "Salida 2", lblTbsal2_Visible);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavCrohsal2_Internalname, StringUtil.LTrimStr( AV14CroHSal2, 5, 2), edtavCrohsal2_Visible, edtavCrohsal2_Enabled, edtavCrohsal2_Backcolor);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavCrohsal2c_Internalname, StringUtil.LTrimStr( AV35CroHSal2C, 5, 2), edtavCrohsal2c_Visible, edtavCrohsal2c_Enabled, -1);
         context.WriteHtmlText( "</td></tr>\n<tr><td>Hs. extras autorizadas</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV15CroHsExtras, 5, 2), 1, edtavCrohsextras_Enabled, edtavCrohsextras_Backcolor);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavCrohsextrasc_Internalname, StringUtil.LTrimStr( AV37CroHsExtrasC, 5, 2), edtavCrohsextrasc_Visible, edtavCrohsextrasc_Enabled, -1);
         context.WriteHtmlText( "</td></tr>\n<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTbccostos_Internalname, "Centro de costo", lblTbccostos_Visible);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavCroccid_Internalname, StringUtil.RTrim( AV24CroCCId), edtavCroccid_Visible, edtavCroccid_Enabled, edtavCroccid_Backcolor);
         GxWebStd.gx_single_line_edit( context, edtavCroccdesc_Internalname, StringUtil.RTrim( AV23CroCCDesc), edtavCroccdesc_Visible, edtavCroccdesc_Enabled, edtavCroccdesc_Backcolor);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavCroccidc_Internalname, StringUtil.RTrim( AV25CroCCIdC), 1, edtavCroccidc_Enabled, -1);
         context.WriteHtmlText( "</td></tr>\n<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTb_observaciones_Internalname, "Observaciones", lblTb_observaciones_Visible);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtavCroobservaciones_Internalname, StringUtil.RTrim( AV72CroObservaciones), edtavCroobservaciones_Visible, edtavCroobservaciones_Enabled, -1);
         context.WriteHtmlText( "</td></tr>\n</table>\n") ;
         // The button's internal name, BTN_ENTER, is the post key that Process0X93 tests to decide
         // whether Confirmar was pressed.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", bttBtn_enter_Visible, bttBtn_enter_Enabled);
         // The Restaurar button is always drawn enabled; only its visibility can change.
         GxWebStd.gx_button_ctrl( context, bttBtnrestc_Internalname, "Restaurar", bttBtnrestc_Visible, 1);
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // Written as it stands now, so that the next post can tell whether the user changed the
         // template.
         GxWebStd.gx_hidden_field( context, "vHMIDANT", StringUtil.LTrimStr( (decimal)(AV46HMIdAnt), 4, 0));
         GxWebStd.gx_hidden_field( context, "vAUDDESCRIPCION", AV7AudDescripcion);
         // Written as "true" or "false", the exact text that Process0X93 compares against.
         GxWebStd.gx_hidden_field( context, "vOCULTASEGUNDAJORNADA", (AV49ocultaSegundaJornada ? "true" : "false"));
         RenderHtmlCloseForm( ) ;
      }

      /// <summary>
      /// Sets the Enabled flag of every edit field to 0. Draw0X93 passes these flags to the
      /// controls, and Process0X93 reads a posted value only for a field whose flag is non-zero.
      /// Labels and buttons are left as they are.
      /// </summary>
      protected void DisableAttributes0X93( )
      {
         edtCroFecha_Enabled = 0;
         edtCroNroJorn_Enabled = 0;
         edtavCrodiasemanacorta_Enabled = 0;
         edtavGhid_Enabled = 0;
         edtavGhdesc_Enabled = 0;
         edtavCrofunid_Enabled = 0;
         edtavCrofunapenom_Enabled = 0;
         edtavHmid_Enabled = 0;
         edtavHmdesc_Enabled = 0;
         edtavHmidc_Enabled = 0;
         edtavHmdescc_Enabled = 0;
         edtavCrohing1_Enabled = 0;
         edtavCrohsal1_Enabled = 0;
         edtavCrohing2_Enabled = 0;
         edtavCrohsal2_Enabled = 0;
         edtavCrohsextras_Enabled = 0;
         edtavCrohing1c_Enabled = 0;
         edtavCrohsal1c_Enabled = 0;
         edtavCrohing2c_Enabled = 0;
         edtavCrohsal2c_Enabled = 0;
         edtavCrohsextrasc_Enabled = 0;
         edtavCroobservaciones_Enabled = 0;
         edtavCroccid_Enabled = 0;
         edtavCroccdesc_Enabled = 0;
         edtavCroccidc_Enabled = 0;
      }

      protected void OnLoadActions0X93( )
      {
      }

      protected void BeforeValidate0X93( )
      {
      }

      /// <summary>
      /// The template and the cost centre must exist when they are given.
      /// </summary>
      protected void CheckExtendedTable0X93( )
      {
         // Copies the form values in again, so these checks see the current entries whoever calls
         // this method.
         A385HMId = AV18HMId;
         A1105CroCCId = AV24CroCCId;
         /* Using cursor T000X4 */
         pr_default.execute(2, new Object[] {A385HMId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            // Id 0 means no template was given, so a missing row is no error. With id 12 and no
            // such row, the error is tied to the HMID field.
            if ( ! ( (0==A385HMId) ) )
            {
               GX_msglist.addItem("No existe 'Horario'.", "ForeignKeyNotFound", 1, "HMID");
               AnyError = 1;
            }
         }
         /* Using cursor T000X7 */
         pr_default.execute(5, new Object[] {A1105CroCCId});
         if ( (pr_default.getStatus(5) == 101) )
         {
            // Because of the right trim, an id made only of blanks also counts as empty and raises
            // no error.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1105CroCCId)) ) )
            {
               GX_msglist.addItem("No existe 'Centro de costo'.", "ForeignKeyNotFound", 1, "CROCCID");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Closes the two cursors that CheckExtendedTable0X93 opened, numbers 2 and 5.
      /// </summary>
      protected void CloseExtendedTableCursors0X93( )
      {
         pr_default.close(2);
         pr_default.close(5);
      }

      /// <summary>
      /// No other table refers to a schedule row, so nothing stops its deletion.
      /// </summary>
      protected void OnDeleteControls0X93( )
      {
      }

      public void initialize( )
      {
         // Every request starts with no error and unconfirmed. A posted IsConfirmed replaces this
         // value only in Process0X93.
         AnyError = 0;
         IsConfirmed = 0;
         Gx_BScreen = 0;
         // These names are both the HTML control ids that Draw0X93 writes and the keys Process0X93
         // passes to cgiGet. The two must stay identical, for example "vHMID".
         edtCroFecha_Internalname = "CROFECHA";
         edtCroNroJorn_Internalname = "CRONROJORN";
         edtavCrodiasemanacorta_Internalname = "vCRODIASEMANACORTA";
         edtavGhid_Internalname = "vGHID";
         edtavGhdesc_Internalname = "vGHDESC";
         edtavCrofunid_Internalname = "vCROFUNID";
         edtavCrofunapenom_Internalname = "vCROFUNAPENOM";
         edtavHmid_Internalname = "vHMID";
         edtavHmdesc_Internalname = "vHMDESC";
         edtavHmidc_Internalname = "vHMIDC";
         edtavHmdescc_Internalname = "vHMDESCC";
         edtavCrohing1_Internalname = "vCROHING1";
         edtavCrohsal1_Internalname = "vCROHSAL1";
         edtavCrohing2_Internalname = "vCROHING2";
         edtavCrohsal2_Internalname = "vCROHSAL2";
         edtavCrohsextras_Internalname = "vCROHSEXTRAS";
         edtavCrohing1c_Internalname = "vCROHING1C";
         edtavCrohsal1c_Internalname = "vCROHSAL1C";
         edtavCrohing2c_Internalname = "vCROHING2C";
         edtavCrohsal2c_Internalname = "vCROHSAL2C";
         edtavCrohsextrasc_Internalname = "vCROHSEXTRASC";
         edtavCroobservaciones_Internalname = "vCROOBSERVACIONES";
         edtavCroccid_Internalname = "vCROCCID";
         edtavCroccdesc_Internalname = "vCROCCDESC";
         edtavCroccidc_Internalname = "vCROCCIDC";
         lblTbtipocrono_Internalname = "TBTIPOCRONO";
         lblTbhdiashab_Internalname = "TBHDIASHAB";
         lblTb_observaciones_Internalname = "TB_OBSERVACIONES";
         lblTbfunc_Internalname = "TBFUNC";
         lblTbent2_Internalname = "TBENT2";
         lblTbsal2_Internalname = "TBSAL2";
         lblTbccostos_Internalname = "TBCCOSTOS";
         lblTbjornada_Internalname = "TBJORNADA";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtnrestc_Internalname = "BTNRESTC";
         // Visible defaults to 1. Only the eight editable fields get Enabled 1 below; every
         // Enabled flag not set here keeps the int default of 0.
         edtCroNroJorn_Visible = 1;
         edtavCrofunid_Visible = 1;
         edtavCrofunapenom_Visible = 1;
         edtavHmidc_Visible = 1;
         edtavHmdescc_Visible = 1;
         edtavCrohing2_Visible = 1;
         edtavCrohsal2_Visible = 1;
         edtavCrohing1c_Visible = 1;
         edtavCrohsal1c_Visible = 1;
         edtavCrohing2c_Visible = 1;
         edtavCrohsal2c_Visible = 1;
         edtavCrohsextrasc_Visible = 1;
         edtavCroobservaciones_Visible = 1;
         edtavCroccid_Visible = 1;
         edtavCroccdesc_Visible = 1;
         lblTbhdiashab_Visible = 1;
         lblTb_observaciones_Visible = 1;
         lblTb_observaciones_Enabled = 1;
         lblTbfunc_Visible = 1;
         lblTbent2_Visible = 1;
         lblTbsal2_Visible = 1;
         lblTbccostos_Visible = 1;
         lblTbjornada_Visible = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtnrestc_Visible = 1;
         edtavHmid_Enabled = 1;
         edtavCrohing1_Enabled = 1;
         edtavCrohsal1_Enabled = 1;
         edtavCrohing2_Enabled = 1;
         edtavCrohsal2_Enabled = 1;
         edtavCrohsextras_Enabled = 1;
         edtavCroobservaciones_Enabled = 1;
         edtavCroccid_Enabled = 1;
         // Backcolor -1 is also the value Draw0X93 passes directly for controls that have no color
         // field.
         edtavHmid_Backcolor = -1;
         edtavHmdesc_Backcolor = -1;
         edtavCrohing1_Backcolor = -1;
         edtavCrohsal1_Backcolor = -1;
         edtavCrohing2_Backcolor = -1;
         edtavCrohsal2_Backcolor = -1;
         edtavCrohsextras_Backcolor = -1;
         edtavCroccid_Backcolor = -1;
         edtavCroccdesc_Backcolor = -1;
         lblTbtipocrono_Caption = "";
         lblTbhdiashab_Caption = "";
         AV19SDTCronograma = new SdtSDTCronograma(context);
         AV74SdtGlobal = new SdtSDTGlobal(context);
         AV7AudDescripcion = "";
         AV24CroCCId = "";
         AV23CroCCDesc = "";
         AV44HMDesc = "";
         AV72CroObservaciones = "";
         // One-element buffers for the read statements. A few are created with explicit starting
         // values; the rest hold type defaults until a row is read.
         T000X2_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
         T000X3_A387CroHsExtra = new decimal[1] ;
         T000X3_A388CroHIng1 = new decimal[1] ;
         T000X3_A389CroHSal1 = new decimal[1] ;
         T000X3_A390CroHIng2 = new decimal[1] ;
         T000X3_A391CroHSal2 = new decimal[1] ;
         T000X3_A1371CroObserva = new string[1] ;
         T000X3_A385HMId = new short[1] ;
         T000X3_A1105CroCCId = new string[1] ;
         T000X4_A386HMDesc = new string[1] ;
         T000X5_A380CroFunApe1 = new string[] {""} ;
         T000X5_n380CroFunApe1 = new bool[] {false} ;
         T000X5_A381CroFunNom1 = new string[] {""} ;
         T000X5_n381CroFunNom1 = new bool[] {false} ;
         T000X6_A384CroGHDesc = new string[] {""} ;
         T000X7_A1106CroCCDesc = new string[1] ;
         T000X8_A380CroFunApe1 = new string[1] ;
         T000X8_n380CroFunApe1 = new bool[1] ;
         T000X8_A381CroFunNom1 = new string[1] ;
         T000X8_n381CroFunNom1 = new bool[1] ;
         T000X8_A384CroGHDesc = new string[1] ;
         T000X8_A386HMDesc = new string[1] ;
         T000X8_A387CroHsExtra = new decimal[1] ;
         T000X8_n387CroHsExtra = new bool[1] ;
         T000X8_A388CroHIng1 = new decimal[1] ;
         T000X8_n388CroHIng1 = new bool[1] ;
         T000X8_A389CroHSal1 = new decimal[1] ;
         T000X8_n389CroHSal1 = new bool[1] ;
         T000X8_A390CroHIng2 = new decimal[1] ;
         T000X8_n390CroHIng2 = new bool[1] ;
         T000X8_A391CroHSal2 = new decimal[1] ;
         T000X8_n391CroHSal2 = new bool[1] ;
         T000X8_A1106CroCCDesc = new string[1] ;
         T000X8_n1106CroCCDesc = new bool[1] ;
         T000X8_A1371CroObserva = new string[1] ;
         T000X8_n1371CroObserva = new bool[1] ;
         T000X8_A385HMId = new short[1] ;
         T000X8_n385HMId = new bool[1] ;
         T000X8_A1105CroCCId = new string[1] ;
         T000X8_n1105CroCCId = new bool[1] ;
         // One buffer set per statement, in statement order 0 to 9: pr_default fills set n when
         // statement n reads a row. The last three sets are empty because statements 7 to 9 only
         // write.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.tcronogramas__default(),
            new Object[][] {
                new Object[] {
               T000X2_A378CroFecha
               }
               , new Object[] {
               T000X3_A387CroHsExtra, T000X3_A388CroHIng1, T000X3_A389CroHSal1, T000X3_A390CroHIng2, T000X3_A391CroHSal2, T000X3_A1371CroObserva, T000X3_A385HMId, T000X3_A1105CroCCId
               }
               , new Object[] {
               T000X4_A386HMDesc
               }
               , new Object[] {
               T000X5_A380CroFunApe1, T000X5_n380CroFunApe1, T000X5_A381CroFunNom1, T000X5_n381CroFunNom1
               }
               , new Object[] {
               T000X6_A384CroGHDesc
               }
               , new Object[] {
               T000X7_A1106CroCCDesc
               }
               , new Object[] {
               T000X8_A380CroFunApe1, T000X8_n380CroFunApe1, T000X8_A381CroFunNom1, T000X8_n381CroFunNom1, T000X8_A384CroGHDesc, T000X8_A386HMDesc, T000X8_A387CroHsExtra, T000X8_n387CroHsExtra, T000X8_A388CroHIng1, T000X8_n388CroHIng1, T000X8_A389CroHSal1, T000X8_n389CroHSal1, T000X8_A390CroHIng2, T000X8_n390CroHIng2, T000X8_A391CroHSal2, T000X8_n391CroHSal2, T000X8_A1106CroCCDesc, T000X8_n1106CroCCDesc, T000X8_A1371CroObserva, T000X8_n1371CroObserva, T000X8_A385HMId, T000X8_n385HMId, T000X8_A1105CroCCId, T000X8_n1105CroCCId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// The A fields hold the record values that the statements bind; Save0X93 copies them from
      /// the AV form variables.
      /// </summary>
      private short A1104CroNroJorn ;
      private short A385HMId ;
      private short A393CroMes ;
      private short A394CroAnio ;
      private short AV16CroNroJornada ;
      /// <summary>
      /// The template id as entered on the form. A change against AV46HMIdAnt triggers E150X2.
      /// </summary>
      private short AV18HMId ;
      /// <summary>
      /// The template id as last drawn, carried between requests in the hidden field vHMIDANT.
      /// </summary>
      private short AV46HMIdAnt ;
      private short AV47HMIdC ;
      private short AV48JornadaMultiple ;
      private short AV56PermitirCentroDeCosto ;
      private short AV57PermitirHorariosPartidos ;
      private short AV58pHMId ;
      private short AV59retN ;
      /// <summary>
      /// 0 while no error is known. Any step that sets it to 1 blocks the save and the After Trn
      /// event.
      /// </summary>
      private short AnyError ;
      private short GXt_int3 ;
      private short Gx_BScreen ;
      /// <summary>
      /// 0 until the form has been confirmed once, carried in the hidden IsConfirmed field.
      /// </summary>
      private short IsConfirmed ;
      private short RcdFound93 ;
      private short Z1104CroNroJorn ;
      private short Z385HMId ;
      private int A379CroFunId ;
      private int AV9CroFunId ;
      private int Z379CroFunId ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtnrestc_Visible ;
      private int edtCroFecha_Enabled ;
      private int edtCroNroJorn_Enabled ;
      private int edtCroNroJorn_Visible ;
      private int edtavCroccdesc_Backcolor ;
      private int edtavCroccdesc_Enabled ;
      private int edtavCroccdesc_Visible ;
      private int edtavCroccid_Backcolor ;
      private int edtavCroccid_Enabled ;
      private int edtavCroccid_Visible ;
      private int edtavCroccidc_Enabled ;
      private int edtavCrodiasemanacorta_Enabled ;
      private int edtavCrofunapenom_Enabled ;
      private int edtavCrofunapenom_Visible ;
      private int edtavCrofunid_Enabled ;
      private int edtavCrofunid_Visible ;
      private int edtavCrohing1_Backcolor ;
      private int edtavCrohing1_Enabled ;
      private int edtavCrohing1c_Enabled ;
      private int edtavCrohing1c_Visible ;
      private int edtavCrohing2_Backcolor ;
      private int edtavCrohing2_Enabled ;
      private int edtavCrohing2_Visible ;
      private int edtavCrohing2c_Enabled ;
      private int edtavCrohing2c_Visible ;
      private int edtavCrohsal1_Backcolor ;
      private int edtavCrohsal1_Enabled ;
      private int edtavCrohsal1c_Enabled ;
      private int edtavCrohsal1c_Visible ;
      private int edtavCrohsal2_Backcolor ;
      private int edtavCrohsal2_Enabled ;
      private int edtavCrohsal2_Visible ;
      private int edtavCrohsal2c_Enabled ;
      private int edtavCrohsal2c_Visible ;
      private int edtavCrohsextras_Backcolor ;
      private int edtavCrohsextras_Enabled ;
      private int edtavCrohsextrasc_Enabled ;
      private int edtavCrohsextrasc_Visible ;
      private int edtavCroobservaciones_Enabled ;
      private int edtavCroobservaciones_Visible ;
      private int edtavGhdesc_Enabled ;
      private int edtavGhid_Enabled ;
      private int edtavHmdesc_Backcolor ;
      private int edtavHmdesc_Enabled ;
      private int edtavHmdescc_Enabled ;
      private int edtavHmdescc_Visible ;
      private int edtavHmid_Backcolor ;
      private int edtavHmid_Enabled ;
      private int edtavHmidc_Enabled ;
      private int edtavHmidc_Visible ;
      private int lblTb_observaciones_Enabled ;
      private int lblTb_observaciones_Visible ;
      private int lblTbccostos_Visible ;
      private int lblTbent2_Visible ;
      private int lblTbfunc_Visible ;
      private int lblTbhdiashab_Visible ;
      private int lblTbjornada_Visible ;
      private int lblTbsal2_Visible ;
      private decimal A387CroHsExtra ;
      private decimal A388CroHIng1 ;
      private decimal A389CroHSal1 ;
      private decimal A390CroHIng2 ;
      private decimal A391CroHSal2 ;
      private decimal AV11CroHIng1 ;
      private decimal AV12CroHIng2 ;
      private decimal AV13CroHSal1 ;
      private decimal AV14CroHSal2 ;
      private decimal AV15CroHsExtras ;
      private decimal AV29CroHIng1C ;
      private decimal AV31CroHIng2C ;
      private decimal AV33CroHSal1C ;
      private decimal AV35CroHSal2C ;
      private decimal AV37CroHsExtrasC ;
      private decimal AV51pCroHIng1 ;
      private decimal AV52pCroHIng2 ;
      private decimal AV53pCroHSal1 ;
      private decimal AV54pCroHSal2 ;
      private decimal AV55pCroHsExtras ;
      private decimal Z387CroHsExtra ;
      private decimal Z388CroHIng1 ;
      private decimal Z389CroHSal1 ;
      private decimal Z390CroHIng2 ;
      private decimal Z391CroHSal2 ;
      private string A1105CroCCId ;
      private string A1106CroCCDesc ;
      private string A1371CroObserva ;
      private string A380CroFunApe1 ;
      private string A381CroFunNom1 ;
      private string A382CroFunApeN ;
      private string A383CroGHId ;
      private string A384CroGHDesc ;
      private string A386HMDesc ;
      private string A392CroDiaSema ;
      private string AV10CroGHId ;
      private string AV17GHId ;
      private string AV21AudDescripcion1 ;
      private string AV23CroCCDesc ;
      private string AV24CroCCId ;
      private string AV25CroCCIdC ;
      private string AV26CroDiaSemanaCorta ;
      private string AV27CroFunApeNom ;
      private string AV39Encontro ;
      private string AV43GHDesc ;
      private string AV44HMDesc ;
      private string AV45HMDescC ;
      private string AV50pCroCCId ;
      private string AV63modo ;
      private string AV72CroObservaciones ;
      private string AV7AudDescripcion ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string Z1105CroCCId ;
      private string Z1106CroCCDesc ;
      private string Z1371CroObserva ;
      private string Z380CroFunApe1 ;
      private string Z381CroFunNom1 ;
      private string Z383CroGHId ;
      private string Z384CroGHDesc ;
      private string Z386HMDesc ;
      private string bttBtn_enter_Internalname ;
      private string bttBtnrestc_Internalname ;
      private string edtCroFecha_Internalname ;
      private string edtCroNroJorn_Internalname ;
      private string edtavCroccdesc_Internalname ;
      private string edtavCroccid_Internalname ;
      private string edtavCroccidc_Internalname ;
      private string edtavCrodiasemanacorta_Internalname ;
      private string edtavCrofunapenom_Internalname ;
      private string edtavCrofunid_Internalname ;
      private string edtavCrohing1_Internalname ;
      private string edtavCrohing1c_Internalname ;
      private string edtavCrohing2_Internalname ;
      private string edtavCrohing2c_Internalname ;
      private string edtavCrohsal1_Internalname ;
      private string edtavCrohsal1c_Internalname ;
      private string edtavCrohsal2_Internalname ;
      private string edtavCrohsal2c_Internalname ;
      private string edtavCrohsextras_Internalname ;
      private string edtavCrohsextrasc_Internalname ;
      private string edtavCroobservaciones_Internalname ;
      private string edtavGhdesc_Internalname ;
      private string edtavGhid_Internalname ;
      private string edtavHmdesc_Internalname ;
      private string edtavHmdescc_Internalname ;
      private string edtavHmid_Internalname ;
      private string edtavHmidc_Internalname ;
      private string imgprompt_Croccid_Link ;
      private string imgprompt_Hmid_Link ;
      private string lblTb_observaciones_Internalname ;
      private string lblTbccostos_Internalname ;
      private string lblTbent2_Internalname ;
      private string lblTbfunc_Internalname ;
      private string lblTbhdiashab_Caption ;
      private string lblTbhdiashab_Internalname ;
      private string lblTbjornada_Internalname ;
      private string lblTbsal2_Internalname ;
      private string lblTbtipocrono_Caption ;
      private string lblTbtipocrono_Internalname ;
      private bool AV22cambioAlgo ;
      /// <summary>
      /// Set from the posted vOCULTASEGUNDAJORNADA field and written back to it by Draw0X93.
      /// </summary>
      private bool AV49ocultaSegundaJornada ;
      private bool n1105CroCCId ;
      private bool n1106CroCCDesc ;
      private bool n1371CroObserva ;
      private bool n380CroFunApe1 ;
      private bool n381CroFunNom1 ;
      private bool n385HMId ;
      private bool n387CroHsExtra ;
      private bool n388CroHIng1 ;
      private bool n389CroHSal1 ;
      private bool n390CroHIng2 ;
      private bool n391CroHSal2 ;
      private bool returnInSub ;
      private DateTime A378CroFecha ;
      private DateTime AV8CroFecha ;
      private DateTime Z378CroFecha ;
      private SdtSDTCronograma AV19SDTCronograma ;
      private SdtSDTGlobal AV74SdtGlobal ;
      /// <summary>
      /// The T000X arrays are the one-element buffers pr_default fills. The n arrays receive the
      /// wasNull flags of the preceding column.
      /// </summary>
      private short[] T000X3_A385HMId ;
      private short[] T000X8_A385HMId ;
      private decimal[] T000X3_A387CroHsExtra ;
      private decimal[] T000X3_A388CroHIng1 ;
      private decimal[] T000X3_A389CroHSal1 ;
      private decimal[] T000X3_A390CroHIng2 ;
      private decimal[] T000X3_A391CroHSal2 ;
      private decimal[] T000X8_A387CroHsExtra ;
      private decimal[] T000X8_A388CroHIng1 ;
      private decimal[] T000X8_A389CroHSal1 ;
      private decimal[] T000X8_A390CroHIng2 ;
      private decimal[] T000X8_A391CroHSal2 ;
      private string[] T000X3_A1105CroCCId ;
      private string[] T000X3_A1371CroObserva ;
      private string[] T000X5_A380CroFunApe1 ;
      private string[] T000X5_A381CroFunNom1 ;
      private string[] T000X6_A384CroGHDesc ;
      private string[] T000X8_A1105CroCCId ;
      private string[] T000X8_A1106CroCCDesc ;
      private string[] T000X8_A1371CroObserva ;
      private string[] T000X8_A380CroFunApe1 ;
      private string[] T000X8_A381CroFunNom1 ;
      private string[] T000X8_A384CroGHDesc ;
      private string[] T000X8_A386HMDesc ;
      private bool[] T000X5_n380CroFunApe1 ;
      private bool[] T000X5_n381CroFunNom1 ;
      private bool[] T000X8_n1105CroCCId ;
      private bool[] T000X8_n1106CroCCDesc ;
      private bool[] T000X8_n1371CroObserva ;
      private bool[] T000X8_n380CroFunApe1 ;
      private bool[] T000X8_n381CroFunNom1 ;
      private bool[] T000X8_n385HMId ;
      private bool[] T000X8_n387CroHsExtra ;
      private bool[] T000X8_n388CroHIng1 ;
      private bool[] T000X8_n389CroHSal1 ;
      private bool[] T000X8_n390CroHIng2 ;
      private bool[] T000X8_n391CroHSal2 ;

      private DateTime[] T000X2_A378CroFecha ;
      private string[] T000X4_A386HMDesc ;
      private string[] T000X7_A1106CroCCDesc ;
      /// <summary>
      /// Index of the last write statement run by Save0X93; its status decides the duplicate-key
      /// and not-found messages.
      /// </summary>
      private int GX_cursor ;
      /// <summary>
      /// The cost centre as it stood before the posted value was read, compared with AV24CroCCId
      /// after the load.
      /// </summary>
      private string AV75CroCCIdAnt ;
      /// <summary>
      /// Runs the statements of tcronogramas__default by index and fills the buffer sets given in
      /// initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// The transaction's statements on Cronograma and the tables it refers to.
   /// </summary>
   public class tcronogramas__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in this array is the statement index used in every pr_default call: 0 to 6
      /// read rows, 7 to 9 insert, update and delete. Reordering it shifts the numbers used in
      /// Save0X93, CheckExtendedTable0X93 and the buffer sets in initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         };
      }

      /// <summary>
      /// Static: built on the first call and shared by every instance and request afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmT000X2;
            // Parameters bind in the order listed: the date, an Int32 of 9 digits, an Int16 of 1
            // digit and a VarChar of 10, the same key used by T000X3, T000X8 and T000X11.
            prmT000X2 = new Object[] {
            new ParDef("@CroFecha",GXType.Date,8,0) ,
            new ParDef("@CroFunId",GXType.Int32,9,0) ,
            new ParDef("@CroNroJorn",GXType.Int16,1,0) ,
            new ParDef("@CroGHId",GXType.VarChar,10,0)
            };
            Object[] prmT000X3;
            prmT000X3 = new Object[] {
            new ParDef("@CroFecha",GXType.Date,8,0) ,
            new ParDef("@CroFunId",GXType.Int32,9,0) ,
            new ParDef("@CroNroJorn",GXType.Int16,1,0) ,
            new ParDef("@CroGHId",GXType.VarChar,10,0)
            };
            Object[] prmT000X4;
            prmT000X4 = new Object[] {
            new ParDef("@HMId",GXType.Int16,4,0)
            };
            Object[] prmT000X5;
            prmT000X5 = new Object[] {
            new ParDef("@CroFunId",GXType.Int32,9,0)
            };
            Object[] prmT000X6;
            prmT000X6 = new Object[] {
            new ParDef("@CroGHId",GXType.VarChar,10,0)
            };
            Object[] prmT000X7;
            prmT000X7 = new Object[] {
            new ParDef("@CroCCId",GXType.VarChar,12,0)
            };
            Object[] prmT000X8;
            prmT000X8 = new Object[] {
            new ParDef("@CroFecha",GXType.Date,8,0) ,
            new ParDef("@CroFunId",GXType.Int32,9,0) ,
            new ParDef("@CroNroJorn",GXType.Int16,1,0) ,
            new ParDef("@CroGHId",GXType.VarChar,10,0)
            };
            // Fifteen parameters in the INSERT's column order. The times are Decimal(5,2), the
            // observation is VarChar(200) and the cost centre is VarChar(12).
            Object[] prmT000X9;
            prmT000X9 = new Object[] {
            new ParDef("@CroFecha",GXType.Date,8,0) ,
            new ParDef("@CroFunId",GXType.Int32,9,0) ,
            new ParDef("@CroNroJorn",GXType.Int16,1,0) ,
            new ParDef("@CroGHId",GXType.VarChar,10,0) ,
            new ParDef("@HMId",GXType.Int16,4,0) ,
            new ParDef("@CroHIng1",GXType.Decimal,5,2) ,
            new ParDef("@CroHSal1",GXType.Decimal,5,2) ,
            new ParDef("@CroHIng2",GXType.Decimal,5,2) ,
            new ParDef("@CroHSal2",GXType.Decimal,5,2) ,
            new ParDef("@CroHsExtra",GXType.Decimal,5,2) ,
            new ParDef("@CroCCId",GXType.VarChar,12,0) ,
            new ParDef("@CroObserva",GXType.VarChar,200,0) ,
            new ParDef("@CroAnio",GXType.Int16,4,0) ,
            new ParDef("@CroMes",GXType.Int16,2,0) ,
            new ParDef("@CroDiaSema",GXType.VarChar,10,0)
            };
            // The SET values come first and the four keys last, following the UPDATE text.
            Object[] prmT000X10;
            prmT000X10 = new Object[] {
            new ParDef("@HMId",GXType.Int16,4,0) ,
            new ParDef("@CroHIng1",GXType.Decimal,5,2) ,
            new ParDef("@CroHSal1",GXType.Decimal,5,2) ,
            new ParDef("@CroHIng2",GXType.Decimal,5,2) ,
            new ParDef("@CroHSal2",GXType.Decimal,5,2) ,
            new ParDef("@CroHsExtra",GXType.Decimal,5,2) ,
            new ParDef("@CroCCId",GXType.VarChar,12,0) ,
            new ParDef("@CroObserva",GXType.VarChar,200,0) ,
            new ParDef("@CroFecha",GXType.Date,8,0) ,
            new ParDef("@CroFunId",GXType.Int32,9,0) ,
            new ParDef("@CroNroJorn",GXType.Int16,1,0) ,
            new ParDef("@CroGHId",GXType.VarChar,10,0)
            };
            Object[] prmT000X11;
            prmT000X11 = new Object[] {
            new ParDef("@CroFecha",GXType.Date,8,0) ,
            new ParDef("@CroFunId",GXType.Int32,9,0) ,
            new ParDef("@CroNroJorn",GXType.Int16,1,0) ,
            new ParDef("@CroGHId",GXType.VarChar,10,0)
            };
            // T000X2 reads with UPDLOCK, so the row stays locked for update. T000X8 uses LEFT JOIN
            // so that the schedule row comes back even when a referenced row is missing. Its
            // COALESCE turns a missing group or template description into '' instead of null,
            // which is why getResults reads no null flag for those two columns.
            def= new CursorDef[] {
                new CursorDef("T000X2", "SELECT [CroFecha] FROM [Cronograma] WITH (UPDLOCK) WHERE [CroFecha] = @CroFecha AND [CroFunId] = @CroFunId AND [CroNroJorn] = @CroNroJorn AND [CroGHId] = @CroGHId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X3", "SELECT [CroHsExtra], [CroHIng1], [CroHSal1], [CroHIng2], [CroHSal2], [CroObserva], [HMId], [CroCCId] FROM [Cronograma] WHERE [CroFecha] = @CroFecha AND [CroFunId] = @CroFunId AND [CroNroJorn] = @CroNroJorn AND [CroGHId] = @CroGHId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X4", "SELECT [HMDesc] FROM [HorMarca] WHERE [HMId] = @HMId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X5", "SELECT [FunApe1], [FunNom1] FROM [Funcionario] WHERE [FunId] = @CroFunId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X6", "SELECT [GHDesc] FROM [GrupoHorario] WHERE [GHId] = @CroGHId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X7", "SELECT [CCDesc] FROM [CentroCosto] WHERE [CCId] = @CroCCId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X8", "SELECT T2.[FunApe1], T2.[FunNom1], COALESCE(T3.[GHDesc], ''), COALESCE(T4.[HMDesc], ''), TM1.[CroHsExtra], TM1.[CroHIng1], TM1.[CroHSal1], TM1.[CroHIng2], TM1.[CroHSal2], T5.[CCDesc], TM1.[CroObserva], TM1.[HMId], TM1.[CroCCId] FROM [Cronograma] TM1 LEFT JOIN [Funcionario] T2 ON T2.[FunId] = TM1.[CroFunId] LEFT JOIN [GrupoHorario] T3 ON T3.[GHId] = TM1.[CroGHId] LEFT JOIN [HorMarca] T4 ON T4.[HMId] = TM1.[HMId] LEFT JOIN [CentroCosto] T5 ON T5.[CCId] = TM1.[CroCCId] WHERE TM1.[CroFecha] = @CroFecha and TM1.[CroFunId] = @CroFunId and TM1.[CroNroJorn] = @CroNroJorn and TM1.[CroGHId] = @CroGHId ORDER BY TM1.[CroFecha], TM1.[CroFunId], TM1.[CroNroJorn], TM1.[CroGHId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X8,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X9", "INSERT INTO [Cronograma]([CroFecha], [CroFunId], [CroNroJorn], [CroGHId], [HMId], [CroHIng1], [CroHSal1], [CroHIng2], [CroHSal2], [CroHsExtra], [CroCCId], [CroObserva], [CroAnio], [CroMes], [CroDiaSema]) VALUES(@CroFecha, @CroFunId, @CroNroJorn, @CroGHId, @HMId, @CroHIng1, @CroHSal1, @CroHIng2, @CroHSal2, @CroHsExtra, @CroCCId, @CroObserva, @CroAnio, @CroMes, @CroDiaSema)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY,prmT000X9)
               ,new CursorDef("T000X10", "UPDATE [Cronograma] SET [HMId]=@HMId, [CroHIng1]=@CroHIng1, [CroHSal1]=@CroHSal1, [CroHIng2]=@CroHIng2, [CroHSal2]=@CroHSal2, [CroHsExtra]=@CroHsExtra, [CroCCId]=@CroCCId, [CroObserva]=@CroObserva  WHERE [CroFecha] = @CroFecha AND [CroFunId] = @CroFunId AND [CroNroJorn] = @CroNroJorn AND [CroGHId] = @CroGHId", GxErrorMask.GX_NOMASK,prmT000X10)
               ,new CursorDef("T000X11", "DELETE FROM [Cronograma]  WHERE [CroFecha] = @CroFecha AND [CroFunId] = @CroFunId AND [CroNroJorn] = @CroNroJorn AND [CroGHId] = @CroGHId", GxErrorMask.GX_NOMASK,prmT000X11)
            };
         }
      }

      /// <summary>
      /// Copies the current row of statement cursor into buf. Column numbers are 1-based in SELECT
      /// order, and buf positions follow the buffer set given for that statement in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // T000X2 returns only the date; in this file it serves just to check that the row
               // exists.
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  return;
               // T000X3: the five times, the observation, the template id and the cost centre, in
               // that column order.
               case 1 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // T000X5: each name column is followed by its wasNull flag in the next buffer.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // T000X8 returns thirteen columns into twenty-four buffers. Columns 3 and 4 are
               // coalesced and have no flag; every other column is followed by its wasNull flag.
               // Statements 7 to 9 return no rows and so have no case.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((short[]) buf[20])[0] = rslt.getShort(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  return;
         }
      }

   }

}
