/*
 * Runs the server side of a web form that shows and edits a schedule ("cronograma") for either a
 * staff member or a shift, and pushes each changed value or control property to the page with
 * AssignAttri or AssignProp. E130X2 loads the incoming p-prefixed parameters into form variables
 * and reads the schedule through pleecronograma. From that result it sets captions, hides or
 * disables controls and builds the audit text AV7AudDescripcion. disable_std_buttons applies the
 * display and delete restrictions. CONFIRM_0X0 runs the validation chain and sets IsConfirmed,
 * which set_caption then reads together with AnyError to choose the confirmation message.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Web.Security;
using System.Web.Services;
using System.Web.Services.Description;
namespace GeneXus.Programs
{
	public partial class tcronogramas : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void disable_std_buttons( )
		{
			if ( IsDsp() || IsDlt() )
			{
				// Only display mode hides the Enter button; delete mode leaves it visible, but
				// both modes still go through DisableAttributes0X93 below.
				if ( IsDsp() )
				{
					bttBtn_enter_Visible = 0;
					AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
				}
				DisableAttributes0X93( ) ;
			}
			// These pushes run in every mode, not only display or delete. Each one sends whatever
			// value the field's *_Enabled variable currently holds, written as a left-trimmed
			// integer of up to 5 digits, so any change to one of those variables made before this
			// point reaches the page.
			AssignProp("", false, edtavCrodiasemanacorta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrodiasemanacorta_Enabled), 5, 0), true);
			AssignProp("", false, edtavGhid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhid_Enabled), 5, 0), true);
			AssignProp("", false, edtavGhdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdesc_Enabled), 5, 0), true);
			AssignProp("", false, edtavCrofunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrofunid_Enabled), 5, 0), true);
			AssignProp("", false, edtavCrofunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrofunapenom_Enabled), 5, 0), true);
			AssignProp("", false, edtavHmid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmid_Enabled), 5, 0), true);
			AssignProp("", false, edtavHmdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Enabled), 5, 0), true);
			AssignProp("", false, edtavHmidc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmidc_Enabled), 5, 0), true);
			AssignProp("", false, edtavHmdescc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmdescc_Enabled), 5, 0), true);
			AssignProp("", false, edtavCrohing1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohing1_Enabled), 5, 0), true);
			AssignProp("", false, edtavCrohsal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsal1_Enabled), 5, 0), true);
			AssignProp("", false, edtavCrohing2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohing2_Enabled), 5, 0), true);
			AssignProp("", false, edtavCrohsal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsal2_Enabled), 5, 0), true);
			AssignProp("", false, edtavCrohsextras_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextras_Enabled), 5, 0), true);
			AssignProp("", false, edtavCrohing1c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohing1c_Enabled), 5, 0), true);
			AssignProp("", false, edtavCrohsal1c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsal1c_Enabled), 5, 0), true);
			AssignProp("", false, edtavCrohing2c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohing2c_Enabled), 5, 0), true);
			AssignProp("", false, edtavCrohsal2c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsal2c_Enabled), 5, 0), true);
			AssignProp("", false, edtavCrohsextrasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasc_Enabled), 5, 0), true);
			AssignProp("", false, edtavCroobservaciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroobservaciones_Enabled), 5, 0), true);
			AssignProp("", false, edtavCroccid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccid_Enabled), 5, 0), true);
			AssignProp("", false, edtavCroccdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccdesc_Enabled), 5, 0), true);
			AssignProp("", false, edtavCroccidc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccidc_Enabled), 5, 0), true);
		}

		protected void set_caption( )
		{
			// A message is added only after a confirmation that raised no error. In delete mode
			// the text comes from the GXM_confdelete key and in any other mode from
			// GXM_mustconfirm, both looked up through context.GetMessage.
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt() )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		protected void CONFIRM_0X0( )
		{
			// The checks run in a fixed order. Every later step is skipped if BeforeValidate0X93
			// already set AnyError. Delete mode runs only the delete controls, while the other
			// modes check the extended table and then close the cursors that check opened.
			// IsConfirmed becomes 1 only when AnyError is still 0 after all of this, and it is
			// sent to the page as a string of up to 4 digits.
			BeforeValidate0X93( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt() )
				{
					OnDeleteControls0X93( ) ;
				}
				else
				{
					CheckExtendedTable0X93( ) ;
					CloseExtendedTableCursors0X93( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
		}

		/// <summary>
		/// Has an empty body, so calling it changes nothing.
		/// </summary>
		protected void ResetCaption0X0( )
		{
		}

		protected void E130X2( )
		{
				// returnInSub is cleared first because it is tested right after S112 further down.
				// A true value left over from an earlier run would otherwise end this handler
				// before the shift-count controls are set.
				returnInSub = false;
				// Loads the global SDT; only its Permisosag string is read later, to decide
				// whether observations stay editable.
				new get_sdtglobal(context ).execute( out  AV74SdtGlobal) ;
				// Copies the incoming parameters into the form variables, and AV46HMIdAnt keeps a
				// copy of the starting HMId. Hours are sent with two decimals, so a value of 8.5
				// reaches the page as "8.50".
				AV18HMId = AV58pHMId;
				AssignAttri("", false, "AV18HMId", StringUtil.LTrimStr( (decimal)(AV18HMId), 4, 0));
				AV46HMIdAnt = AV18HMId;
				AssignAttri("", false, "AV46HMIdAnt", StringUtil.LTrimStr( (decimal)(AV46HMIdAnt), 4, 0));
				AV11CroHIng1 = AV51pCroHIng1;
				AssignAttri("", false, "AV11CroHIng1", StringUtil.LTrimStr( AV11CroHIng1, 5, 2));
				AV13CroHSal1 = AV53pCroHSal1;
				AssignAttri("", false, "AV13CroHSal1", StringUtil.LTrimStr( AV13CroHSal1, 5, 2));
				AV12CroHIng2 = AV52pCroHIng2;
				AssignAttri("", false, "AV12CroHIng2", StringUtil.LTrimStr( AV12CroHIng2, 5, 2));
				AV14CroHSal2 = AV54pCroHSal2;
				AssignAttri("", false, "AV14CroHSal2", StringUtil.LTrimStr( AV14CroHSal2, 5, 2));
				AV15CroHsExtras = AV55pCroHsExtras;
				AssignAttri("", false, "AV15CroHsExtras", StringUtil.LTrimStr( AV15CroHsExtras, 5, 2));
				AV24CroCCId = AV50pCroCCId;
				AssignAttri("", false, "AV24CroCCId", AV24CroCCId);
				// Both GHId and GHDesc are passed by ref and may come back changed. A signed token
				// of the formatted GHId is then written to the hidden gxhash_vGHID field. The same
				// token write is repeated below after every change to AV7AudDescripcion and
				// AV49ocultaSegundaJornada, so each token matches the latest value.
				new pgetdesturno(context ).execute( ref  AV17GHId, ref  AV43GHDesc) ;
				AssignAttri("", false, "AV17GHId", AV17GHId);
				GxWebStd.gx_hidden_field( context, "gxhash_vGHID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17GHId, "@!")), context));
				AssignAttri("", false, "AV43GHDesc", AV43GHDesc);
				// This first read, with 0 as its fourth argument, only decides the branch through
				// Tipocronograma. Each branch reads again with 1 or 2, which overwrites
				// AV19SDTCronograma and AV39Encontro, so the data used after the branches always
				// comes from that second read.
				new pleecronograma(context ).execute(  AV9CroFunId,  AV17GHId,  AV8CroFecha,  0,  AV16CroNroJornada, out  AV19SDTCronograma, out  AV39Encontro) ;
				AssignAttri("", false, "AV39Encontro", AV39Encontro);
				if ( StringUtil.StrCmp(AV19SDTCronograma.gxTpr_Tipocronograma, "F") == 0 )
				{
					// Checks the single character at position 21 of the permission string as
					// passed to Substring. "N" disables the observations label and field, and any
					// other character leaves them as they are.
					if ( StringUtil.StrCmp(StringUtil.Substring( AV74SdtGlobal.gxTpr_Permisosag, 21, 1), "N") == 0 )
					{
						lblTb_observaciones_Enabled = 0;
						AssignProp("", false, lblTb_observaciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(lblTb_observaciones_Enabled), 5, 0), true);
						edtavCroobservaciones_Enabled = 0;
						AssignProp("", false, edtavCroobservaciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroobservaciones_Enabled), 5, 0), true);
					}
					Form.Caption = "Cronograma del funcionario";
					AssignProp("", false, "FORM", "Caption", Form.Caption, true);
					lblTbtipocrono_Caption = "Cronograma del funcionario";
					AssignProp("", false, lblTbtipocrono_Internalname, "Caption", lblTbtipocrono_Caption, true);
					lblTbhdiashab_Caption = "Cronograma del turno";
					AssignProp("", false, lblTbhdiashab_Internalname, "Caption", lblTbhdiashab_Caption, true);
					new pleefuncio(context ).execute(  AV9CroFunId, out  AV27CroFunApeNom) ;
					AssignAttri("", false, "AV27CroFunApeNom", AV27CroFunApeNom);
					// The audit prefix depends on AV63modo. Any mode other than "INS" or "UPD"
					// keeps the earlier text and appends the suffix to it. For example, INS with
					// FunId 123, a trimmed name N, GHId "A" and description D gives "Agrega
					// cronograma del funcionario. Funcionario=123 N, Turno=A D".
					if ( StringUtil.StrCmp(AV63modo, "INS") == 0 )
					{
						AV7AudDescripcion = "Agrega cronograma del funcionario. ";
						AssignAttri("", false, "AV7AudDescripcion", AV7AudDescripcion);
						GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
					}
					else if ( StringUtil.StrCmp(AV63modo, "UPD") == 0 )
					{
						AV7AudDescripcion = "Modifica cronograma del funcionario. ";
						AssignAttri("", false, "AV7AudDescripcion", AV7AudDescripcion);
						GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
					}
					AV7AudDescripcion = AV7AudDescripcion+"Funcionario="+StringUtil.Trim( StringUtil.Str( (decimal)(AV9CroFunId), 10, 0))+" "+StringUtil.Trim( AV27CroFunApeNom)+", Turno="+AV17GHId+" "+StringUtil.Trim( AV43GHDesc);
					AssignAttri("", false, "AV7AudDescripcion", AV7AudDescripcion);
					GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
					new pleecronograma(context ).execute(  AV9CroFunId,  AV17GHId,  AV8CroFecha,  1,  AV16CroNroJornada, out  AV19SDTCronograma, out  AV39Encontro) ;
					AssignAttri("", false, "AV39Encontro", AV39Encontro);
				}
				else
				{
					// In this branch the observations controls are hidden instead of disabled, and
					// the staff label, id and name fields are hidden too. The staff name is still
					// read because the audit text needs it.
					lblTb_observaciones_Visible = 0;
					AssignProp("", false, lblTb_observaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTb_observaciones_Visible), 5, 0), true);
					edtavCroobservaciones_Visible = 0;
					AssignProp("", false, edtavCroobservaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroobservaciones_Visible), 5, 0), true);
					Form.Caption = "Cronograma del turno del funcionario";
					AssignProp("", false, "FORM", "Caption", Form.Caption, true);
					lblTbtipocrono_Caption = "Cronograma del turno del funcionario";
					AssignProp("", false, lblTbtipocrono_Internalname, "Caption", lblTbtipocrono_Caption, true);
					lblTbhdiashab_Caption = "Horario días hábiles";
					AssignProp("", false, lblTbhdiashab_Internalname, "Caption", lblTbhdiashab_Caption, true);
					lblTbfunc_Visible = 0;
					AssignProp("", false, lblTbfunc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbfunc_Visible), 5, 0), true);
					edtavCrofunid_Visible = 0;
					AssignProp("", false, edtavCrofunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrofunid_Visible), 5, 0), true);
					edtavCrofunapenom_Visible = 0;
					AssignProp("", false, edtavCrofunapenom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrofunapenom_Visible), 5, 0), true);
					if ( StringUtil.StrCmp(AV63modo, "INS") == 0 )
					{
						AV7AudDescripcion = "Agrega cronograma del turno del funcionario. ";
						AssignAttri("", false, "AV7AudDescripcion", AV7AudDescripcion);
						GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
					}
					else if ( StringUtil.StrCmp(AV63modo, "UPD") == 0 )
					{
						AV7AudDescripcion = "Modifica cronograma del turno del funcionario. ";
						AssignAttri("", false, "AV7AudDescripcion", AV7AudDescripcion);
						GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
					}
					new pleefuncio(context ).execute(  AV9CroFunId, out  AV27CroFunApeNom) ;
					AssignAttri("", false, "AV27CroFunApeNom", AV27CroFunApeNom);
					// This branch uses a different separator layout, "Funcionario =" and "Turno =
					// id - desc", from the one built at the other branch.
					AV7AudDescripcion = AV7AudDescripcion+"Funcionario ="+StringUtil.Trim( StringUtil.Str( (decimal)(AV9CroFunId), 10, 0))+" "+StringUtil.Trim( AV27CroFunApeNom)+", Turno = "+AV17GHId+" - "+StringUtil.Trim( AV43GHDesc);
					AssignAttri("", false, "AV7AudDescripcion", AV7AudDescripcion);
					GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
					new pleecronograma(context ).execute(  AV9CroFunId,  AV17GHId,  AV8CroFecha,  2,  AV16CroNroJornada, out  AV19SDTCronograma, out  AV39Encontro) ;
					AssignAttri("", false, "AV39Encontro", AV39Encontro);
					// When the read with 2 does not return "S", the label of the second column is
					// hidden here, before the general check below.
					if ( StringUtil.StrCmp(AV39Encontro, "S") != 0 )
					{
						lblTbhdiashab_Visible = 0;
						AssignProp("", false, lblTbhdiashab_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbhdiashab_Visible), 5, 0), true);
					}
				}
				// On "S" the second column (the *C variables) is filled from the SDT. Otherwise
				// that column and the bttBtnrestc button are hidden, and the *C variables keep
				// whatever values they already held, which the second-shift test below still
				// reads.
				if ( StringUtil.StrCmp(AV39Encontro, "S") == 0 )
				{
					AV47HMIdC = AV19SDTCronograma.gxTpr_Hmid;
					AssignAttri("", false, "AV47HMIdC", StringUtil.LTrimStr( (decimal)(AV47HMIdC), 4, 0));
					AV45HMDescC = AV19SDTCronograma.gxTpr_Hmdesc;
					AssignAttri("", false, "AV45HMDescC", AV45HMDescC);
					AV29CroHIng1C = AV19SDTCronograma.gxTpr_Hmhing1;
					AssignAttri("", false, "AV29CroHIng1C", StringUtil.LTrimStr( AV29CroHIng1C, 5, 2));
					AV33CroHSal1C = AV19SDTCronograma.gxTpr_Hmhsal1;
					AssignAttri("", false, "AV33CroHSal1C", StringUtil.LTrimStr( AV33CroHSal1C, 5, 2));
					AV31CroHIng2C = AV19SDTCronograma.gxTpr_Hmhing2;
					AssignAttri("", false, "AV31CroHIng2C", StringUtil.LTrimStr( AV31CroHIng2C, 5, 2));
					AV35CroHSal2C = AV19SDTCronograma.gxTpr_Hmhsal2;
					AssignAttri("", false, "AV35CroHSal2C", StringUtil.LTrimStr( AV35CroHSal2C, 5, 2));
					AV37CroHsExtrasC = AV19SDTCronograma.gxTpr_Hmhsextrasaut;
					AssignAttri("", false, "AV37CroHsExtrasC", StringUtil.LTrimStr( AV37CroHsExtrasC, 5, 2));
					AV25CroCCIdC = AV19SDTCronograma.gxTpr_Croccid;
					AssignAttri("", false, "AV25CroCCIdC", AV25CroCCIdC);
				}
				else
				{
					lblTbhdiashab_Visible = 0;
					AssignProp("", false, lblTbhdiashab_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbhdiashab_Visible), 5, 0), true);
					edtavHmidc_Visible = 0;
					AssignProp("", false, edtavHmidc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmidc_Visible), 5, 0), true);
					edtavHmdescc_Visible = 0;
					AssignProp("", false, edtavHmdescc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmdescc_Visible), 5, 0), true);
					edtavCrohing1c_Visible = 0;
					AssignProp("", false, edtavCrohing1c_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohing1c_Visible), 5, 0), true);
					edtavCrohsal1c_Visible = 0;
					AssignProp("", false, edtavCrohsal1c_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohsal1c_Visible), 5, 0), true);
					edtavCrohing2c_Visible = 0;
					AssignProp("", false, edtavCrohing2c_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohing2c_Visible), 5, 0), true);
					edtavCrohsal2c_Visible = 0;
					AssignProp("", false, edtavCrohsal2c_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohsal2c_Visible), 5, 0), true);
					edtavCrohsextrasc_Visible = 0;
					AssignProp("", false, edtavCrohsextrasc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasc_Visible), 5, 0), true);
					bttBtnrestc_Visible = 0;
					AssignProp("", false, bttBtnrestc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnrestc_Visible), 5, 0), true);
				}
				// The keys go through temporaries because pparln40 takes every argument by ref.
				// GXt_int3 is reset to 0 before each call, and the same temporaries are reused
				// with their roles swapped in the second call.
				GXt_char1 = "MARCAS";
				GXt_char2 = "HORARIOPAR";
				GXt_int3 = 0;
				new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV57PermitirHorariosPartidos) ;
				AssignAttri("", false, "AV57PermitirHorariosPartidos", StringUtil.Str( (decimal)(AV57PermitirHorariosPartidos), 1, 0));
				// The flag is reset to false and set to true only when AV57 is 0 and all four
				// second-shift values, own and comparison, are zero. In that case the second-shift
				// labels and fields are hidden in both columns. For example, with AV57 = 0 and
				// CroHIng2 = 14.00 the second shift stays visible.
				AV49ocultaSegundaJornada = false;
				AssignAttri("", false, "AV49ocultaSegundaJornada", AV49ocultaSegundaJornada);
				GxWebStd.gx_hidden_field( context, "gxhash_vOCULTASEGUNDAJORNADA", GetSecureSignedToken( "", AV49ocultaSegundaJornada, context));
				if ( ( AV57PermitirHorariosPartidos == 0 ) && ( Convert.ToDecimal(0) == AV12CroHIng2 ) && ( Convert.ToDecimal(0) == AV14CroHSal2 ) && ( Convert.ToDecimal(0) == AV31CroHIng2C ) && ( Convert.ToDecimal(0) == AV35CroHSal2C ) )
				{
					AV49ocultaSegundaJornada = true;
					AssignAttri("", false, "AV49ocultaSegundaJornada", AV49ocultaSegundaJornada);
					GxWebStd.gx_hidden_field( context, "gxhash_vOCULTASEGUNDAJORNADA", GetSecureSignedToken( "", AV49ocultaSegundaJornada, context));
					lblTbent2_Visible = 0;
					AssignProp("", false, lblTbent2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbent2_Visible), 5, 0), true);
					lblTbsal2_Visible = 0;
					AssignProp("", false, lblTbsal2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbsal2_Visible), 5, 0), true);
					edtavCrohing2_Visible = 0;
					AssignProp("", false, edtavCrohing2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohing2_Visible), 5, 0), true);
					edtavCrohsal2_Visible = 0;
					AssignProp("", false, edtavCrohsal2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohsal2_Visible), 5, 0), true);
					edtavCrohing2c_Visible = 0;
					AssignProp("", false, edtavCrohing2c_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohing2c_Visible), 5, 0), true);
					edtavCrohsal2c_Visible = 0;
					AssignProp("", false, edtavCrohsal2c_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohsal2c_Visible), 5, 0), true);
				}
				// The value returned for "CENTROCO" is used directly as the Visible value of the
				// cost-centre id, description and label, so 0 hides all three and any other value
				// shows them.
				GXt_char2 = "MARCAS";
				GXt_char1 = "CENTROCO";
				GXt_int3 = 0;
				new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV56PermitirCentroDeCosto) ;
				AssignAttri("", false, "AV56PermitirCentroDeCosto", StringUtil.Str( (decimal)(AV56PermitirCentroDeCosto), 1, 0));
				edtavCroccid_Visible = AV56PermitirCentroDeCosto;
				AssignProp("", false, edtavCroccid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccid_Visible), 5, 0), true);
				edtavCroccdesc_Visible = AV56PermitirCentroDeCosto;
				AssignProp("", false, edtavCroccdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccdesc_Visible), 5, 0), true);
				lblTbccostos_Visible = AV56PermitirCentroDeCosto;
				AssignProp("", false, lblTbccostos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbccostos_Visible), 5, 0), true);
				// S112 may set returnInSub, and in that case the handler stops here. Otherwise the
				// value of AV48JornadaMultiple, as it stands after S112, sets the visibility of
				// the shift-number label and field.
				S112 ();
				if (returnInSub) return;
				lblTbjornada_Visible = AV48JornadaMultiple;
				AssignProp("", false, lblTbjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbjornada_Visible), 5, 0), true);
				edtCroNroJorn_Visible = AV48JornadaMultiple;
				AssignProp("", false, edtCroNroJorn_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCroNroJorn_Visible), 5, 0), true);
				// The handler ends by clearing AV22cambioAlgo and sending it to the page, so a
				// fresh load always starts with it false.
				AV22cambioAlgo = false;
				AssignAttri("", false, "AV22cambioAlgo", AV22cambioAlgo);
		}
	}

}
