/*
 * Backs a web form that edits one schedule entry for an employee: a date, a shift number, a
 * schedule id, entry and exit hours for two shifts, authorised extra hours and a cost centre.
 * Changing the schedule id runs E150X2, which loads that schedule's hours through S122, clears
 * them when the load fails, and recolours the fields through S112. After a save, E140X2 compares
 * the form values with the values the page was opened with, writes an audit text and returns the
 * mode to the caller. standaloneNotModal and standaloneModal fix the key attributes, check foreign
 * keys and set derived fields. Load0X93 reads the stored row and snapshots it through ZM0X93. The
 * routines share returnInSub, which a callee sets to true to make its caller stop.
 */
using System;
using System.Security.Cryptography;
using System.Web.SessionState;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class tcronogramas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs after the transaction completes. It builds a comma-separated list of the fields whose
      /// current values differ from the values in AV58pHMId, AV51pCroHIng1 and their siblings. It
      /// records an audit entry only when that list is not empty, then hands AV63modo back to the
      /// calling page.
      /// </summary>
      protected void E140X2( )
      {
         /* After Trn Routine */
         returnInSub = false;
         // Reset first so the list holds only the differences found by this call.
         AV21AudDescripcion1 = "";
         if ( AV18HMId != AV58pHMId )
         {
            // Each block adds ", " only when text is already present, so items are separated and
            // the list never starts with a comma. For example, if only entry 1 and exit 1 changed,
            // to 8 and 12, the result is "entrada 1 = 8.00, salida 1 = 12.00", because Str with
            // 5,2 always gives two decimals.
            if ( StringUtil.StrCmp(AV21AudDescripcion1, "") != 0 )
            {
               AV21AudDescripcion1 = AV21AudDescripcion1 + ", ";
            }
            AV21AudDescripcion1 = "horario = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV18HMId), 4, 0));
         }
         if ( AV11CroHIng1 != AV51pCroHIng1 )
         {
            if ( StringUtil.StrCmp(AV21AudDescripcion1, "") != 0 )
            {
               AV21AudDescripcion1 = AV21AudDescripcion1 + ", ";
            }
            AV21AudDescripcion1 = AV21AudDescripcion1 + "entrada 1 = " + StringUtil.Trim( StringUtil.Str( AV11CroHIng1, 5, 2));
         }
         if ( AV13CroHSal1 != AV53pCroHSal1 )
         {
            if ( StringUtil.StrCmp(AV21AudDescripcion1, "") != 0 )
            {
               AV21AudDescripcion1 = AV21AudDescripcion1 + ", ";
            }
            AV21AudDescripcion1 = AV21AudDescripcion1 + "salida 1 = " + StringUtil.Trim( StringUtil.Str( AV13CroHSal1, 5, 2));
         }
         // Second-shift hours are compared only while that shift is shown, so hidden fields never
         // reach the audit text.
         if ( ! AV49ocultaSegundaJornada )
         {
            if ( AV12CroHIng2 != AV52pCroHIng2 )
            {
               if ( StringUtil.StrCmp(AV21AudDescripcion1, "") != 0 )
               {
                  AV21AudDescripcion1 = AV21AudDescripcion1 + ", ";
               }
               AV21AudDescripcion1 = AV21AudDescripcion1 + "entrada 2 = " + StringUtil.Trim( StringUtil.Str( AV12CroHIng2, 5, 2));
            }
            if ( AV14CroHSal2 != AV54pCroHSal2 )
            {
               if ( StringUtil.StrCmp(AV21AudDescripcion1, "") != 0 )
               {
                  AV21AudDescripcion1 = AV21AudDescripcion1 + ", ";
               }
               AV21AudDescripcion1 = AV21AudDescripcion1 + "salida 2 = " + StringUtil.Trim( StringUtil.Str( AV14CroHSal2, 5, 2));
            }
         }
         if ( AV15CroHsExtras != AV55pCroHsExtras )
         {
            if ( StringUtil.StrCmp(AV21AudDescripcion1, "") != 0 )
            {
               AV21AudDescripcion1 = AV21AudDescripcion1 + ", ";
            }
            AV21AudDescripcion1 = AV21AudDescripcion1 + "hs extras autorizadas = " + StringUtil.Trim( StringUtil.Str( AV15CroHsExtras, 5, 2));
         }
         // The cost centre is a string, so it is compared with StrCmp and trimmed rather than
         // formatted as a number.
         if ( StringUtil.StrCmp(AV24CroCCId, AV50pCroCCId) != 0 )
         {
            if ( StringUtil.StrCmp(AV21AudDescripcion1, "") != 0 )
            {
               AV21AudDescripcion1 = AV21AudDescripcion1 + ", ";
            }
            AV21AudDescripcion1 = AV21AudDescripcion1 + "centro de costo = " + StringUtil.Trim( AV24CroCCId);
         }
         // An empty list means nothing changed, so no audit call is made and the audit text is
         // cleared instead.
         if ( StringUtil.StrCmp(AV21AudDescripcion1, "") != 0 )
         {
            // Appends to the existing audit text the entry's date, formatted with "/" as
            // separator, the shift number and then the list of changes.
            AV7AudDescripcion = AV7AudDescripcion + ", fecha = " + context.localUtil.DToC( A378CroFecha, 2, "/") + ", jornada = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1104CroNroJorn), 10, 0)) + ", " + AV21AudDescripcion1;
            AssignAttri("", false, "AV7AudDescripcion", AV7AudDescripcion);
            // Stores a signed token of the current audit text in a hidden field. It is re-signed
            // after every assignment so that the token always matches the value sent to the
            // client.
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
            GXt_int3 = 15;
            // Both arguments are passed by reference, so the audit text may come back changed.
            // That is why it is assigned and signed again right after the call.
            new pauditoriaw(context ).execute( ref  GXt_int3, ref  AV7AudDescripcion) ;
            AssignAttri("", false, "AV7AudDescripcion", AV7AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
         }
         else
         {
            AV7AudDescripcion = "";
            AssignAttri("", false, "AV7AudDescripcion", AV7AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
         }
         // Returns the mode to the calling page, then disables the form and flags a user return so
         // control goes back to the caller.
         context.setWebReturnParms(new Object[] {(string)AV63modo});
         context.setWebReturnParmsMetadata(new Object[] {"AV63modo"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Runs when the schedule-id field is validated. It does work only when the id differs from
      /// AV46HMIdAnt, the last id it handled, so validating the same id again reloads nothing.
      /// </summary>
      protected void E150X2( )
      {
         /* Hmid_Isvalid Routine */
         returnInSub = false;
         if ( AV18HMId != AV46HMIdAnt )
         {
            // The schedule is loaded only for a non-zero id. S122 leaves its status in AV59retN.
            if ( 0 != AV18HMId )
            {
               /* Execute user subroutine: 'CARGADATOSDESDEHORARIOCRONO' */
               S122 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            // The hours are cleared either when the id is zero or when the load failed. The id
            // test is needed because S122 is skipped for a zero id, so AV59retN may still hold an
            // older status.
            if ( ( AV18HMId == 0 ) || ( AV59retN != 0 ) )
            {
               AV11CroHIng1 = 0;
               AssignAttri("", false, "AV11CroHIng1", StringUtil.LTrimStr( AV11CroHIng1, 5, 2));
               AV13CroHSal1 = 0;
               AssignAttri("", false, "AV13CroHSal1", StringUtil.LTrimStr( AV13CroHSal1, 5, 2));
               AV15CroHsExtras = 0;
               AssignAttri("", false, "AV15CroHsExtras", StringUtil.LTrimStr( AV15CroHsExtras, 5, 2));
               AV12CroHIng2 = 0;
               AssignAttri("", false, "AV12CroHIng2", StringUtil.LTrimStr( AV12CroHIng2, 5, 2));
               AV14CroHSal2 = 0;
               AssignAttri("", false, "AV14CroHSal2", StringUtil.LTrimStr( AV14CroHSal2, 5, 2));
            }
            /* Execute user subroutine: 'ASIGNAPROPERTIES' */
            S112 ();
            // S112 runs after the hours have been loaded or cleared, so the colours compare the
            // new values.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // Looks up the schedule description. The id is passed by reference and published again
            // in case the call changed it.
            GXt_char2 = AV44HMDesc;
            new pgetdeshorario(context ).execute( ref  AV18HMId, ref  GXt_char2) ;
            AssignAttri("", false, "AV18HMId", StringUtil.LTrimStr( (decimal)(AV18HMId), 4, 0));
            AV44HMDesc = GXt_char2;
            AssignAttri("", false, "AV44HMDesc", AV44HMDesc);
            // Remembers the handled id, so that the next validation with an unchanged id skips all
            // of the work above.
            AV46HMIdAnt = AV18HMId;
            AssignAttri("", false, "AV46HMIdAnt", StringUtil.LTrimStr( (decimal)(AV46HMIdAnt), 4, 0));
         }
         // The schedule structure is sent back to the client on every validation, including when
         // the id did not change.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SDTCronograma", AV19SDTCronograma);
      }

      /// <summary>
      /// Runs when the cost-centre field is validated, with no change check. It refreshes the
      /// description on every call, and both values are passed by reference.
      /// </summary>
      protected void E160X2( )
      {
         /* Croccid_Isvalid Routine */
         returnInSub = false;
         GXt_char2 = AV23CroCCDesc;
         new pgetdesccosto(context ).execute( ref  AV24CroCCId, ref  GXt_char2) ;
         AssignAttri("", false, "AV24CroCCId", AV24CroCCId);
         AV23CroCCDesc = GXt_char2;
         AssignAttri("", false, "AV23CroCCDesc", AV23CroCCDesc);
      }

      /// <summary>
      /// Prepares AV19SDTCronograma with the chosen id and zeroed hours, asks pleehorario to fill
      /// it, and copies the results into the form only when the returned status is zero.
      /// </summary>
      protected void S122( )
      {
         /* 'CARGADATOSDESDEHORARIOCRONO' Routine */
         returnInSub = false;
         AV19SDTCronograma.gxTpr_Hmid = AV18HMId;
         // Zeroing the hours first keeps values from an earlier lookup out of this call's
         // structure.
         AV19SDTCronograma.gxTpr_Hmhing1 = 0;
         AV19SDTCronograma.gxTpr_Hmhsal1 = 0;
         AV19SDTCronograma.gxTpr_Hmhing2 = 0;
         AV19SDTCronograma.gxTpr_Hmhsal2 = 0;
         AV19SDTCronograma.gxTpr_Hmhsextrasaut = 0;
         new pleehorario(context ).execute( ref  AV19SDTCronograma, out  AV59retN) ;
         AssignAttri("", false, "AV59retN", StringUtil.LTrimStr( (decimal)(AV59retN), 2, 0));
         // On a non-zero status the form fields are left as they are here; E150X2 then clears the
         // hours.
         if ( AV59retN == 0 )
         {
            // Besides the hours, the cost centre and the observations also come from the loaded
            // schedule and overwrite what the user typed.
            AV11CroHIng1 = AV19SDTCronograma.gxTpr_Hmhing1;
            AssignAttri("", false, "AV11CroHIng1", StringUtil.LTrimStr( AV11CroHIng1, 5, 2));
            AV13CroHSal1 = AV19SDTCronograma.gxTpr_Hmhsal1;
            AssignAttri("", false, "AV13CroHSal1", StringUtil.LTrimStr( AV13CroHSal1, 5, 2));
            AV15CroHsExtras = AV19SDTCronograma.gxTpr_Hmhsextrasaut;
            AssignAttri("", false, "AV15CroHsExtras", StringUtil.LTrimStr( AV15CroHsExtras, 5, 2));
            AV24CroCCId = AV19SDTCronograma.gxTpr_Croccid;
            AssignAttri("", false, "AV24CroCCId", AV24CroCCId);
            AV12CroHIng2 = AV19SDTCronograma.gxTpr_Hmhing2;
            AssignAttri("", false, "AV12CroHIng2", StringUtil.LTrimStr( AV12CroHIng2, 5, 2));
            AV14CroHSal2 = AV19SDTCronograma.gxTpr_Hmhsal2;
            AssignAttri("", false, "AV14CroHSal2", StringUtil.LTrimStr( AV14CroHSal2, 5, 2));
            AV72CroObservaciones = AV19SDTCronograma.gxTpr_Croobservaciones;
            AssignAttri("", false, "AV72CroObservaciones", AV72CroObservaciones);
         }
      }

      /// <summary>
      /// Compares each editable value with the value held in the variable of the same name ending
      /// in C. A field is painted tan (218,190,162) when the values differ and white when they
      /// match, so the user can see which fields depart from those values.
      /// </summary>
      protected void S112( )
      {
         /* 'ASIGNAPROPERTIES' Routine */
         returnInSub = false;
         // The id and its description share one comparison, so both fields always carry the same
         // colour.
         if ( AV18HMId != AV47HMIdC )
         {
            edtavHmid_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavHmid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Backcolor), 9, 0), true);
            edtavHmdesc_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavHmdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Backcolor), 9, 0), true);
         }
         else
         {
            edtavHmid_Backcolor = (int)(GXUtil.RGB( 255, 255, 255));
            AssignProp("", false, edtavHmid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Backcolor), 9, 0), true);
            edtavHmdesc_Backcolor = (int)(GXUtil.RGB( 255, 255, 255));
            AssignProp("", false, edtavHmdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Backcolor), 9, 0), true);
         }
         if ( AV11CroHIng1 != AV29CroHIng1C )
         {
            edtavCrohing1_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavCrohing1_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohing1_Backcolor), 9, 0), true);
         }
         else
         {
            edtavCrohing1_Backcolor = (int)(GXUtil.RGB( 255, 255, 255));
            AssignProp("", false, edtavCrohing1_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohing1_Backcolor), 9, 0), true);
         }
         if ( AV13CroHSal1 != AV33CroHSal1C )
         {
            edtavCrohsal1_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavCrohsal1_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal1_Backcolor), 9, 0), true);
         }
         else
         {
            edtavCrohsal1_Backcolor = (int)(GXUtil.RGB( 255, 255, 255));
            AssignProp("", false, edtavCrohsal1_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal1_Backcolor), 9, 0), true);
         }
         // While the second shift is hidden its colours are not touched and keep whatever they had
         // before.
         if ( ! AV49ocultaSegundaJornada )
         {
            if ( AV12CroHIng2 != AV31CroHIng2C )
            {
               edtavCrohing2_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
               AssignProp("", false, edtavCrohing2_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohing2_Backcolor), 9, 0), true);
            }
            else
            {
               edtavCrohing2_Backcolor = (int)(GXUtil.RGB( 255, 255, 255));
               AssignProp("", false, edtavCrohing2_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohing2_Backcolor), 9, 0), true);
            }
            if ( AV14CroHSal2 != AV35CroHSal2C )
            {
               edtavCrohsal2_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
               AssignProp("", false, edtavCrohsal2_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal2_Backcolor), 9, 0), true);
            }
            else
            {
               edtavCrohsal2_Backcolor = (int)(GXUtil.RGB( 255, 255, 255));
               AssignProp("", false, edtavCrohsal2_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal2_Backcolor), 9, 0), true);
            }
         }
         if ( AV15CroHsExtras != AV37CroHsExtrasC )
         {
            edtavCrohsextras_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavCrohsextras_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextras_Backcolor), 9, 0), true);
         }
         else
         {
            edtavCrohsextras_Backcolor = (int)(GXUtil.RGB( 255, 255, 255));
            AssignProp("", false, edtavCrohsextras_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextras_Backcolor), 9, 0), true);
         }
         // The cost centre is highlighted only when it differs and the comparison value is not
         // blank. For example, if AV25CroCCIdC is blank and AV24CroCCId is "A1", both fields stay
         // white.
         if ( ( StringUtil.StrCmp(AV24CroCCId, AV25CroCCIdC) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV25CroCCIdC)) )
         {
            edtavCroccid_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavCroccid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Backcolor), 9, 0), true);
            edtavCroccdesc_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavCroccdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccdesc_Backcolor), 9, 0), true);
         }
         else
         {
            edtavCroccid_Backcolor = (int)(GXUtil.RGB( 255, 255, 255));
            AssignProp("", false, edtavCroccid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Backcolor), 9, 0), true);
            edtavCroccdesc_Backcolor = (int)(GXUtil.RGB( 255, 255, 255));
            AssignProp("", false, edtavCroccdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccdesc_Backcolor), 9, 0), true);
         }
      }

      /// <summary>
      /// Hides the observations label and field when all four entry and exit hours equal the loaded
      /// schedule's hours, and shows them otherwise. Extra hours and the cost centre play no part.
      /// For example, changing only exit 2 makes both controls visible.
      /// </summary>
      protected void S132( )
      {
         /* 'OCULTAOMUESTRAOBSERVACIONES' Routine */
         returnInSub = false;
         if ( (AV11CroHIng1==AV19SDTCronograma.gxTpr_Hmhing1) && (AV12CroHIng2==AV19SDTCronograma.gxTpr_Hmhing2) && (AV13CroHSal1==AV19SDTCronograma.gxTpr_Hmhsal1) && (AV14CroHSal2==AV19SDTCronograma.gxTpr_Hmhsal2) )
         {
            lblTb_observaciones_Visible = 0;
            AssignProp("", false, lblTb_observaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTb_observaciones_Visible), 5, 0), true);
            edtavCroobservaciones_Visible = 0;
            AssignProp("", false, edtavCroobservaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroobservaciones_Visible), 5, 0), true);
         }
         else
         {
            lblTb_observaciones_Visible = 1;
            AssignProp("", false, lblTb_observaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTb_observaciones_Visible), 5, 0), true);
            edtavCroobservaciones_Visible = 1;
            AssignProp("", false, edtavCroobservaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroobservaciones_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Copies row values into the Z-prefixed fields. For 32 or 0, a non-insert takes the editable
      /// columns from the first row of the T000X3 buffer, while an insert takes the current A
      /// values. For -32, every attribute, including keys and looked-up descriptions, is copied
      /// from its A value.
      /// </summary>
      protected void ZM0X93( short GX_JID )
      {
         if ( ( GX_JID == 32 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z387CroHsExtra = T000X3_A387CroHsExtra[0];
               Z388CroHIng1 = T000X3_A388CroHIng1[0];
               Z389CroHSal1 = T000X3_A389CroHSal1[0];
               Z390CroHIng2 = T000X3_A390CroHIng2[0];
               Z391CroHSal2 = T000X3_A391CroHSal2[0];
               Z1371CroObserva = T000X3_A1371CroObserva[0];
               Z385HMId = T000X3_A385HMId[0];
               Z1105CroCCId = T000X3_A1105CroCCId[0];
            }
            else
            {
               Z387CroHsExtra = A387CroHsExtra;
               Z388CroHIng1 = A388CroHIng1;
               Z389CroHSal1 = A389CroHSal1;
               Z390CroHIng2 = A390CroHIng2;
               Z391CroHSal2 = A391CroHSal2;
               Z1371CroObserva = A1371CroObserva;
               Z385HMId = A385HMId;
               Z1105CroCCId = A1105CroCCId;
            }
         }
         if ( GX_JID == -32 )
         {
            Z378CroFecha = A378CroFecha;
            Z1104CroNroJorn = A1104CroNroJorn;
            Z387CroHsExtra = A387CroHsExtra;
            Z388CroHIng1 = A388CroHIng1;
            Z389CroHSal1 = A389CroHSal1;
            Z390CroHIng2 = A390CroHIng2;
            Z391CroHSal2 = A391CroHSal2;
            Z1371CroObserva = A1371CroObserva;
            Z385HMId = A385HMId;
            Z379CroFunId = A379CroFunId;
            Z383CroGHId = A383CroGHId;
            Z1105CroCCId = A1105CroCCId;
            Z386HMDesc = A386HMDesc;
            Z1106CroCCDesc = A1106CroCCDesc;
            Z380CroFunApe1 = A380CroFunApe1;
            Z381CroFunNom1 = A381CroFunNom1;
            Z384CroGHDesc = A384CroGHDesc;
         }
      }

      /// <summary>
      /// Sets the parts of the form that do not depend on the mode. The date and shift fields are
      /// locked, the key attributes come from the page parameters, and the employee, group,
      /// schedule and cost-centre references are looked up.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtCroFecha_Enabled = 0;
         AssignProp("", false, edtCroFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCroFecha_Enabled), 5, 0), true);
         edtCroNroJorn_Enabled = 0;
         AssignProp("", false, edtCroNroJorn_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCroNroJorn_Enabled), 5, 0), true);
         // In display mode the prompt links are empty, so neither lookup popup can be opened.
         imgprompt_Hmid_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('gx01c0.aspx',[{Ctrl:gx.dom.el('vHMID'), id:'vHMID',IOType:'out'}],null,'', false,false);";
         imgprompt_Croccid_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('gx00o0.aspx',[{Ctrl:gx.dom.el('vCROCCID'), id:'vCROCCID',IOType:'out'}],null,'', false,false);";
         edtCroFecha_Enabled = 0;
         AssignProp("", false, edtCroFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCroFecha_Enabled), 5, 0), true);
         edtCroNroJorn_Enabled = 0;
         AssignProp("", false, edtCroNroJorn_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCroNroJorn_Enabled), 5, 0), true);
         A378CroFecha = AV8CroFecha;
         AssignAttri("", false, "A378CroFecha", context.localUtil.Format(A378CroFecha, "99/99/99"));
         A1104CroNroJorn = AV16CroNroJornada;
         AssignAttri("", false, "A1104CroNroJorn", StringUtil.Str( (decimal)(A1104CroNroJorn), 1, 0));
         A383CroGHId = AV10CroGHId;
         AssignAttri("", false, "A383CroGHId", A383CroGHId);
         /* Using cursor T000X6 */
         pr_default.execute(4, new Object[] {A383CroGHId});
         // Status 101 is treated as the group not being found. It is reported only when the group
         // id is not blank, so a blank group passes without an error.
         if ( (pr_default.getStatus(4) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A383CroGHId)) ) )
            {
               GX_msglist.addItem("No existe 'CronogramaGrupo'.", "ForeignKeyNotFound", 1, "CROGHID");
               AnyError = 1;
            }
         }
         // The description is read from the buffer whether or not a row was found.
         A384CroGHDesc = T000X6_A384CroGHDesc[0];
         pr_default.close(4);
         A379CroFunId = AV9CroFunId;
         AssignAttri("", false, "A379CroFunId", StringUtil.LTrimStr( (decimal)(A379CroFunId), 9, 0));
         /* Using cursor T000X5 */
         pr_default.execute(3, new Object[] {A379CroFunId});
         if ( (pr_default.getStatus(3) == 101) )
         {
            // A missing employee is an error only for a non-zero id.
            if ( ! ( (0==A379CroFunId) ) )
            {
               GX_msglist.addItem("No existe 'CronogramaFun'.", "ForeignKeyNotFound", 1, "CROFUNID");
               AnyError = 1;
            }
         }
         A380CroFunApe1 = T000X5_A380CroFunApe1[0];
         n380CroFunApe1 = T000X5_n380CroFunApe1[0];
         A381CroFunNom1 = T000X5_A381CroFunNom1[0];
         n381CroFunNom1 = T000X5_n381CroFunNom1[0];
         pr_default.close(3);
         GXt_char2 = A382CroFunApeN;
         GXt_char1 = "";
         GXt_char4 = "";
         // The first name, an empty string, the surname and another empty string go in by
         // reference, and the combined name comes back in the last argument.
         new pconcatapenomw(context ).execute( ref  A381CroFunNom1, ref  GXt_char1, ref  A380CroFunApe1, ref  GXt_char4, ref  GXt_char2) ;
         AssignAttri("", false, "A381CroFunNom1", A381CroFunNom1);
         AssignAttri("", false, "A380CroFunApe1", A380CroFunApe1);
         A382CroFunApeN = GXt_char2;
         AssignAttri("", false, "A382CroFunApeN", A382CroFunApeN);
         GXt_char4 = AV44HMDesc;
         new pgetdeshorario(context ).execute( ref  AV18HMId, ref  GXt_char4) ;
         AssignAttri("", false, "AV18HMId", StringUtil.LTrimStr( (decimal)(AV18HMId), 4, 0));
         AV44HMDesc = GXt_char4;
         AssignAttri("", false, "AV44HMDesc", AV44HMDesc);
         // The error fires when the id is non-zero and the lookup returned a blank description,
         // meaning the schedule was not found. A zero id is accepted, and focus moves to the id
         // field.
         if ( ! ( ( AV18HMId == 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV44HMDesc)) ) )
         {
            GX_msglist.addItem("El horario no existe", 1, "vHMID");
            AnyError = 1;
            GX_FocusControl = edtavHmid_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GXt_char4 = AV23CroCCDesc;
         // The cost-centre description is refreshed here without any existence check.
         new pgetdesccosto(context ).execute( ref  AV24CroCCId, ref  GXt_char4) ;
         AssignAttri("", false, "AV24CroCCId", AV24CroCCId);
         AV23CroCCDesc = GXt_char4;
         AssignAttri("", false, "AV23CroCCDesc", AV23CroCCDesc);
      }

      /// <summary>
      /// Sets the parts of the form that depend on the mode. The enter button is disabled only in
      /// display mode.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         // Only on insert, and only while Gx_BScreen is 0, the year, month and Spanish weekday
         // name are derived from the entry date. The short weekday is the first three characters
         // of that name.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A394CroAnio = (short)(DateTimeUtil.Year( A378CroFecha));
            AssignAttri("", false, "A394CroAnio", StringUtil.LTrimStr( (decimal)(A394CroAnio), 4, 0));
            A393CroMes = (short)(DateTimeUtil.Month( A378CroFecha));
            AssignAttri("", false, "A393CroMes", StringUtil.LTrimStr( (decimal)(A393CroMes), 2, 0));
            A392CroDiaSema = DateTimeUtil.CDow( A378CroFecha, "spa");
            AssignAttri("", false, "A392CroDiaSema", A392CroDiaSema);
            AV26CroDiaSemanaCorta = StringUtil.Substring( A392CroDiaSema, 1, 3);
            AssignAttri("", false, "AV26CroDiaSemanaCorta", AV26CroDiaSemanaCorta);
         }
      }

      /// <summary>
      /// Reads the stored entry by date, employee, shift and group. Any status other than 101
      /// counts as found: RcdFound93 is set, every column and its null flag are copied, and
      /// ZM0X93(-32) snapshots them. RcdFound93 is not reset here when no row exists.
      /// </summary>
      protected void Load0X93( )
      {
         /* Using cursor T000X8 */
         pr_default.execute(6, new Object[] {A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound93 = 1;
            A380CroFunApe1 = T000X8_A380CroFunApe1[0];
            n380CroFunApe1 = T000X8_n380CroFunApe1[0];
            A381CroFunNom1 = T000X8_A381CroFunNom1[0];
            n381CroFunNom1 = T000X8_n381CroFunNom1[0];
            A384CroGHDesc = T000X8_A384CroGHDesc[0];
            A386HMDesc = T000X8_A386HMDesc[0];
            A387CroHsExtra = T000X8_A387CroHsExtra[0];
            n387CroHsExtra = T000X8_n387CroHsExtra[0];
            A388CroHIng1 = T000X8_A388CroHIng1[0];
            n388CroHIng1 = T000X8_n388CroHIng1[0];
            A389CroHSal1 = T000X8_A389CroHSal1[0];
            n389CroHSal1 = T000X8_n389CroHSal1[0];
            A390CroHIng2 = T000X8_A390CroHIng2[0];
            n390CroHIng2 = T000X8_n390CroHIng2[0];
            A391CroHSal2 = T000X8_A391CroHSal2[0];
            n391CroHSal2 = T000X8_n391CroHSal2[0];
            A1106CroCCDesc = T000X8_A1106CroCCDesc[0];
            n1106CroCCDesc = T000X8_n1106CroCCDesc[0];
            A1371CroObserva = T000X8_A1371CroObserva[0];
            n1371CroObserva = T000X8_n1371CroObserva[0];
            A385HMId = T000X8_A385HMId[0];
            n385HMId = T000X8_n385HMId[0];
            A1105CroCCId = T000X8_A1105CroCCId[0];
            n1105CroCCId = T000X8_n1105CroCCId[0];
            ZM0X93( -32) ;
         }
         pr_default.close(6);
         // The on-load actions run whether or not a row was found.
         OnLoadActions0X93( ) ;
      }
   }
}
