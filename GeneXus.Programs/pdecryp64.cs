/*
 * Decrypts a text by passing it with a fixed key literal to Decrypt64, and returns the result
 * through the out argument or as the return value of executeUdp. The output starts empty on each
 * call and is replaced by whatever Decrypt64 returns.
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
	public class pdecryp64 : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public pdecryp64( )
		{
			context = (IGxContext)(new GxContext( ));
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves its connections open.
		/// </summary>
		public pdecryp64( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( string aP0_textoEnc ,
                           out string aP1_Texto )
		{
         this.AV9textoEnc = aP0_textoEnc;
         this.AV8Texto = "" ;
         initialize();
         executePrivate();
         aP1_Texto=this.AV8Texto;
      }

      public string executeUdp( string aP0_textoEnc )
		{
         execute(aP0_textoEnc, out aP1_Texto);
         return AV8Texto ;
      }

      /// <summary>
      /// Queues the decryption on a fresh instance in the thread pool and returns before it has
      /// run.
      /// </summary>
      public void executeSubmit( string aP0_textoEnc ,
                                 out string aP1_Texto )
		{
         pdecryp64 objpdecryp64;
         objpdecryp64 = new pdecryp64();
         objpdecryp64.AV9textoEnc = aP0_textoEnc;
         objpdecryp64.AV8Texto = "" ;
         objpdecryp64.context.SetSubmitInitialConfig(context);
         objpdecryp64.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpdecryp64);
         aP1_Texto=this.AV8Texto;
      }

      /// <summary>
      /// Logs any exception under "Design" and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
		{
         try
         {
            ((pdecryp64)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
		{
         // The key is a literal in this call, so every caller decrypts with the same key; changing
         // it would stop texts encrypted under the current key from decrypting correctly.
         AV8Texto = Decrypt64( AV9textoEnc, "<ENCRYPTION_KEY>") ;
         cleanup();
      }

      /// <summary>
      /// Closes connections only when standalone, then calls ExitApp.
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
         AV8Texto = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

		private string AV9textoEnc ;
		private string AV8Texto ;
		private string aP1_Texto ;
	}

}
