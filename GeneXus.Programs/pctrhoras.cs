/*
 * Checks one day's two entry/exit pairs for a given date and reports each problem as a message.
 * execute copies the ref arguments into fields, runs executePrivate, then copies the fields back,
 * so an hour that pctrhor1 rewrites reaches the caller. executePrivate first checks each of the
 * four hours through pctrhor1, then flags pairs where only one side is set. It tests the order of
 * the hours only if nothing has failed so far and the second pair is present. Each problem appends
 * a message that carries the date, and Ret ends at 1 if any message was added, otherwise 0.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class pctrhoras : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores; IsMain true makes
		/// cleanup close the connections afterwards.
		/// </summary>
		public pctrhoras( )
		{
			context = (IGxContext)(new GxContext( ));
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Nested use: shares the caller's context, so cleanup leaves that context's connections
		/// open for the caller.
		/// </summary>
		public pctrhoras( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		/// <summary>
		/// The messages object must be non-null, because executePrivate clears its list before
		/// adding to it; the caller sees the result in that same object, and any messages it held
		/// before are gone.
		/// </summary>
		public void execute( ref DateTime aP0_Fecha ,
                           ref decimal aP1_HoraE1 ,
                           ref decimal aP2_HoraS1 ,
                           ref decimal aP3_HoraE2 ,
                           ref decimal aP4_HoraS2 ,
                           ref SdtSDTMensajes aP5_SDTMEnsajes ,
                           ref short aP6_Ret )
		{
         this.AV9Fecha = aP0_Fecha;
         this.AV8HoraE1 = aP1_HoraE1;
         this.AV10HoraS1 = aP2_HoraS1;
         this.AV11HoraE2 = aP3_HoraE2;
         this.AV12HoraS2 = aP4_HoraS2;
         this.AV15SDTMEnsajes = aP5_SDTMEnsajes;
         this.AV16Ret = aP6_Ret;
         // initialize resets the flag and the message buffer and sets context.Gx_err to 0 before
         // each run.
         initialize();
         executePrivate();
         aP0_Fecha=this.AV9Fecha;
         aP1_HoraE1=this.AV8HoraE1;
         aP2_HoraS1=this.AV10HoraS1;
         aP3_HoraE2=this.AV11HoraE2;
         aP4_HoraS2=this.AV12HoraS2;
         aP5_SDTMEnsajes=this.AV15SDTMEnsajes;
         aP6_Ret=this.AV16Ret;
      }

      /// <summary>
      /// Short form that returns Ret; the private aP6_Ret field serves as the ref slot for the
      /// status.
      /// </summary>
      public short executeUdp( ref DateTime aP0_Fecha ,
                               ref decimal aP1_HoraE1 ,
                               ref decimal aP2_HoraS1 ,
                               ref decimal aP3_HoraE2 ,
                               ref decimal aP4_HoraS2 ,
                               ref SdtSDTMensajes aP5_SDTMEnsajes )
		{
         execute(ref aP0_Fecha, ref aP1_HoraE1, ref aP2_HoraS1, ref aP3_HoraE2, ref aP4_HoraS2, ref aP5_SDTMEnsajes, ref aP6_Ret);
         return AV16Ret ;
      }

      /// <summary>
      /// Runs the check on a fresh instance queued to the thread pool, so this call returns before
      /// the check has run; SetSubmitInitialConfig gives the fresh context this context's settings.
      /// </summary>
      public void executeSubmit( ref DateTime aP0_Fecha ,
                                 ref decimal aP1_HoraE1 ,
                                 ref decimal aP2_HoraS1 ,
                                 ref decimal aP3_HoraE2 ,
                                 ref decimal aP4_HoraS2 ,
                                 ref SdtSDTMensajes aP5_SDTMEnsajes ,
                                 ref short aP6_Ret )
		{
         pctrhoras objpctrhoras;
         objpctrhoras = new pctrhoras();
         objpctrhoras.AV9Fecha = aP0_Fecha;
         objpctrhoras.AV8HoraE1 = aP1_HoraE1;
         objpctrhoras.AV10HoraS1 = aP2_HoraS1;
         objpctrhoras.AV11HoraE2 = aP3_HoraE2;
         objpctrhoras.AV12HoraS2 = aP4_HoraS2;
         objpctrhoras.AV15SDTMEnsajes = aP5_SDTMEnsajes;
         objpctrhoras.AV16Ret = aP6_Ret;
         objpctrhoras.context.SetSubmitInitialConfig(context);
         objpctrhoras.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpctrhoras);
         aP0_Fecha=this.AV9Fecha;
         aP1_HoraE1=this.AV8HoraE1;
         aP2_HoraS1=this.AV10HoraS1;
         aP3_HoraE2=this.AV11HoraE2;
         aP4_HoraS2=this.AV12HoraS2;
         aP5_SDTMEnsajes=this.AV15SDTMEnsajes;
         aP6_Ret=this.AV16Ret;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception to the event log under "Design" and then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
		{
         try
         {
            ((pctrhoras)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
		{
         // Start from an empty list and status 0; each failed test below appends one message and
         // sets Ret to 1, so one call can produce several messages.
         AV15SDTMEnsajes.gxTpr_Mensaje.Clear();
         AV16Ret = 0;
         // pctrhor1 receives the hour by ref and reports through AV17Mal; only the exact value "S"
         // counts as a bad hour, and each of the four hours is checked on its own.
         new pctrhor1(context ).execute( ref  AV8HoraE1, ref  AV17Mal) ;
         if ( StringUtil.StrCmp(AV17Mal, "S") == 0 )
         {
            Gx_msg = "Hora de entrada 1 incorrecta el " + context.localUtil.DToC( AV9Fecha, 2, "/");
            AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
            AV16Ret = 1;
         }
         new pctrhor1(context ).execute( ref  AV10HoraS1, ref  AV17Mal) ;
         if ( StringUtil.StrCmp(AV17Mal, "S") == 0 )
         {
            Gx_msg = "Hora de salida 1 incorrecta el " + context.localUtil.DToC( AV9Fecha, 2, "/");
            AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
            AV16Ret = 1;
         }
         new pctrhor1(context ).execute( ref  AV11HoraE2, ref  AV17Mal) ;
         if ( StringUtil.StrCmp(AV17Mal, "S") == 0 )
         {
            Gx_msg = "Hora de entrada 2 incorrecta el " + context.localUtil.DToC( AV9Fecha, 2, "/");
            AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
            AV16Ret = 1;
         }
         new pctrhor1(context ).execute( ref  AV12HoraS2, ref  AV17Mal) ;
         if ( StringUtil.StrCmp(AV17Mal, "S") == 0 )
         {
            Gx_msg = "Hora de salida 2 incorrecta el " + context.localUtil.DToC( AV9Fecha, 2, "/");
            AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
            AV16Ret = 1;
         }
         // Zero means the time is missing: a pair with exactly one side set is incomplete, while a
         // pair with both sides zero is absent and passes.
         if ( AV8HoraE1 == Convert.ToDecimal( 0 ) && AV10HoraS1 != Convert.ToDecimal( 0 ) )
         {
            Gx_msg = "Falta hora de entrada 1 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
            AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
            AV16Ret = 1;
         }
         if ( AV8HoraE1 != Convert.ToDecimal( 0 ) && AV10HoraS1 == Convert.ToDecimal( 0 ) )
         {
            Gx_msg = "Falta hora de salida 1 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
            AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
            AV16Ret = 1;
         }
         if ( AV11HoraE2 == Convert.ToDecimal( 0 ) && AV12HoraS2 != Convert.ToDecimal( 0 ) )
         {
            Gx_msg = "Falta hora de entrada 2 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
            AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
            AV16Ret = 1;
         }
         if ( AV11HoraE2 != Convert.ToDecimal( 0 ) && AV12HoraS2 == Convert.ToDecimal( 0 ) )
         {
            Gx_msg = "Falta hora de salida 2 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
            AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
            AV16Ret = 1;
         }
         // The order tests run only if no error has been found yet and the second pair is present;
         // a second pair with both hours zero skips them.
         if ( ! ( (1==AV16Ret) || Convert.ToDecimal( 0 )==AV11HoraE2 && Convert.ToDecimal( 0 )==AV12HoraS2 ) )
         {
            // Example: E1 8, S1 12, E2 10, S2 9 gives 10 < 12 and 9 < 10, so this message is
            // added; since 12 < 8 is false, the next two tests add nothing.
            if ( AV11HoraE2 < AV10HoraS1 && AV12HoraS2 < AV11HoraE2 )
            {
               Gx_msg = "La salida 2 debe ser posterior a la entrada 2 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
               AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
               AV16Ret = 1;
            }
            // Both remaining tests require exit 1 to be earlier than entry 1.
            if ( AV10HoraS1 < AV8HoraE1 && AV11HoraE2 < AV10HoraS1 )
            {
               Gx_msg = "La entrada 2 debe ser posterior a la salida 1 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
               AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
               AV16Ret = 1;
            }
            if ( AV10HoraS1 < AV8HoraE1 && AV12HoraS2 < AV11HoraE2 )
            {
               Gx_msg = "La salida 2 debe ser posterior a la entrada 2 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
               AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
               AV16Ret = 1;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance (IsMain), then calls ExitApp.
      /// </summary>
      public override void cleanup( )
		{
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
		{
      }

		public override void initialize( )
		{
         AV17Mal = "";
         Gx_msg = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

		private short AV16Ret ;
		private decimal AV8HoraE1 ;
		private decimal AV10HoraS1 ;
		private decimal AV11HoraE2 ;
		private decimal AV12HoraS2 ;
		/// <summary>
		/// Filled by pctrhor1 for each hour checked and reset to empty in initialize.
		/// </summary>
		private string AV17Mal ;
		/// <summary>
		/// Scratch buffer for the text of the message being added.
		/// </summary>
		private string Gx_msg ;
		private DateTime AV9Fecha ;
		private DateTime aP0_Fecha ;
		private decimal aP1_HoraE1 ;
		private decimal aP2_HoraS1 ;
		private decimal aP3_HoraE2 ;
		private decimal aP4_HoraS2 ;
		private SdtSDTMensajes aP5_SDTMEnsajes ;
		private short aP6_Ret ;
		private SdtSDTMensajes AV15SDTMEnsajes ;
	}

}
