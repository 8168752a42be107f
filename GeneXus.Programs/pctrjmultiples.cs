/*
 * Checks a list of schedule entries that make up a multiple-shift day, adding one message per
 * problem and setting retN to 1 when any is found. With fewer than two entries nothing is checked.
 * Three passes walk the 1-based collection and look only at entries whose Hmid is above 0. The
 * first pass rejects an entry whose HorMarca row has an adjustment, a nonzero
 * ignore-intermediate-marks value or a zero first entry hour. The second rejects an entry that
 * starts before the previous one's exit, and the third rejects a follow-on entry when the previous
 * one's exit is earlier than its entry or equals 24. Rows are read through pr_default, whose
 * cursors are defined by pctrjmultiples__default.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class pctrjmultiples : GXProcedure
	{
		/// <summary>
		/// Standalone instance: creates its own context, loads the data stores and looks up three
		/// of them by name; IsMain lets cleanup close the connections.
		/// </summary>
		public pctrjmultiples( )
		{
			context = (IGxContext)(new GxContext( ));
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Shares the caller's context, so its connections are left for the caller to close.
		/// </summary>
		public pctrjmultiples( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The input collection is only read; a new messages object and retN 0 are set on every
		/// call, so the output never carries earlier messages.
		/// </summary>
		public void execute( GXBaseCollection<SdtSDTHorCrono_SDTHorCronoItem> aP0_sdtHorCronogramas ,
                           out SdtSDTMensajes aP1_SDTMensajes ,
                           out short aP2_retN )
		{
         this.AV14sdtHorCronogramas = aP0_sdtHorCronogramas;
         this.AV23SDTMensajes = new SdtSDTMensajes(context) ;
         this.AV12retN = 0 ;
         initialize();
         executePrivate();
         aP1_SDTMensajes=this.AV23SDTMensajes;
         aP2_retN=this.AV12retN;
      }

      /// <summary>
      /// Returns retN; the messages come back through the out argument.
      /// </summary>
      public short executeUdp( GXBaseCollection<SdtSDTHorCrono_SDTHorCronoItem> aP0_sdtHorCronogramas ,
                               out SdtSDTMensajes aP1_SDTMensajes )
		{
         execute(aP0_sdtHorCronogramas, out aP1_SDTMensajes, out aP2_retN);
         return AV12retN ;
      }

      /// <summary>
      /// Queues the check on a fresh instance in the thread pool and returns before it runs.
      /// </summary>
      public void executeSubmit( GXBaseCollection<SdtSDTHorCrono_SDTHorCronoItem> aP0_sdtHorCronogramas ,
                                 out SdtSDTMensajes aP1_SDTMensajes ,
                                 out short aP2_retN )
		{
         pctrjmultiples objpctrjmultiples;
         objpctrjmultiples = new pctrjmultiples();
         objpctrjmultiples.AV14sdtHorCronogramas = aP0_sdtHorCronogramas;
         objpctrjmultiples.AV23SDTMensajes = new SdtSDTMensajes(context) ;
         objpctrjmultiples.AV12retN = 0 ;
         objpctrjmultiples.context.SetSubmitInitialConfig(context);
         objpctrjmultiples.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpctrjmultiples);
         aP1_SDTMensajes=this.AV23SDTMensajes;
         aP2_retN=this.AV12retN;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception under "Design" and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
		{
         try
         {
            ((pctrjmultiples)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
		{
         AV12retN = 0;
         AV23SDTMensajes.gxTpr_Mensaje.Clear();
         // With one entry or none, retN stays 0 and no message is added.
         if ( AV14sdtHorCronogramas.Count > 1 )
         {
            AV26GXV1 = 1;
            while ( AV26GXV1 <= AV14sdtHorCronogramas.Count )
            {
               AV13sdtHorCronograma = ((SdtSDTHorCrono_SDTHorCronoItem)AV14sdtHorCronogramas.Item(AV26GXV1));
               // Entries with Hmid of 0 or below are skipped in all three passes.
               if ( AV13sdtHorCronograma.gxTpr_Hmid > 0 )
               {
                  AV11HMId = AV13sdtHorCronograma.gxTpr_Hmid;
                  /* Using cursor P002W2 */
                  pr_default.execute(0, new Object[] {AV11HMId});
                  // Status 101 ends the loop when no row matches; the break after the body means
                  // only the first row is used.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A385HMId = P002W2_A385HMId[0];
                     A636HMHIng1 = P002W2_A636HMHIng1[0];
                     A694HMIgMarInt = P002W2_A694HMIgMarInt[0];
                     A708HMHRAjuste = P002W2_A708HMHRAjuste[0];
                     // A nonzero adjustment, a nonzero ignore-intermediate-marks value or a zero
                     // first entry hour makes the entry invalid here; each offending entry adds
                     // its own message and the pass goes on.
                     if ( ( A708HMHRAjuste != Convert.ToDecimal( 0 )) || ( A694HMIgMarInt != Convert.ToDecimal( 0 )) || ( A636HMHIng1 == Convert.ToDecimal( 0 )) )
                     {
                        AV12retN = 1;
                        Gx_msg = "No se permite horario libre, rotativo o con ignora marcas intermedias en jornada múltiple del " + context.localUtil.DToC( AV13sdtHorCronograma.gxTpr_Crofecha, 2, "/");
                        AV23SDTMensajes.gxTpr_Mensaje.Add(Gx_msg, 0);
                     }
                     if (true) break;
                  }
                  pr_default.close(0);
               }
               AV26GXV1 = (int)(AV26GXV1+1);
            }
            // Second pass: the previous exit starts at 0, so the first entry considered always
            // passes.
            AV16CroHSal1_Ant = 0;
            AV19CroHIng1_Ant = 0;
            AV29GXV2 = 1;
            while ( AV29GXV2 <= AV14sdtHorCronogramas.Count )
            {
               AV13sdtHorCronograma = ((SdtSDTHorCrono_SDTHorCronoItem)AV14sdtHorCronogramas.Item(AV29GXV2));
               if ( AV13sdtHorCronograma.gxTpr_Hmid > 0 )
               {
                  // A first entry hour of 0 means the entry has no hours of its own, so both hours
                  // are read from its HorMarca row; otherwise the entry's own entry and exit hours
                  // are used.
                  if ( AV13sdtHorCronograma.gxTpr_Crohing1 == 0 )
                  {
                     AV11HMId = AV13sdtHorCronograma.gxTpr_Hmid;
                     /* Using cursor P002W3 */
                     pr_default.execute(1, new Object[] {AV11HMId});
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A385HMId = P002W3_A385HMId[0];
                        A636HMHIng1 = P002W3_A636HMHIng1[0];
                        A637HMHSal1 = P002W3_A637HMHSal1[0];
                        AV18CroHIng1 = A636HMHIng1;
                        AV17CroHSal1 = A637HMHSal1;
                        if (true) break;
                     }
                     pr_default.close(1);
                  }
                  else
                  {
                     AV18CroHIng1 = AV13sdtHorCronograma.gxTpr_Crohing1;
                     AV17CroHSal1 = AV13sdtHorCronograma.gxTpr_Crohsal1;
                  }
                  // Example: previous entry 8 to 12, this one 11 to 15; 11 < 12 reports the day as
                  // out of order or overlapping and stops the pass. A start equal to the previous
                  // exit (12 then 12) passes.
                  if ( AV18CroHIng1 < AV16CroHSal1_Ant )
                  {
                     AV12retN = 1;
                     Gx_msg = "Los horarios de la jornada múltiple del " + context.localUtil.DToC( AV13sdtHorCronograma.gxTpr_Crofecha, 2, "/") + " no están ordenados cronológicamente o están superpuestos.";
                     AV23SDTMensajes.gxTpr_Mensaje.Add(Gx_msg, 0);
                     if (true) break;
                  }
                  // Carry this entry's hours forward for the comparison with the next entry.
                  AV16CroHSal1_Ant = AV17CroHSal1;
                  AV19CroHIng1_Ant = AV18CroHIng1;
               }
               AV29GXV2 = (int)(AV29GXV2+1);
            }
            // Third pass: reset the carried values; AV20 at 0 means no earlier entry has been
            // taken yet.
            AV16CroHSal1_Ant = 0;
            AV19CroHIng1_Ant = 0;
            AV20CroNroJornadaAnt = 0;
            AV31GXV3 = 1;
            while ( AV31GXV3 <= AV14sdtHorCronogramas.Count )
            {
               AV13sdtHorCronograma = ((SdtSDTHorCrono_SDTHorCronoItem)AV14sdtHorCronogramas.Item(AV31GXV3));
               if ( AV13sdtHorCronograma.gxTpr_Hmid > 0 )
               {
                  if ( AV13sdtHorCronograma.gxTpr_Crohing1 == 0 )
                  {
                     AV11HMId = AV13sdtHorCronograma.gxTpr_Hmid;
                     /* Using cursor P002W4 */
                     pr_default.execute(2, new Object[] {AV11HMId});
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A385HMId = P002W4_A385HMId[0];
                        A636HMHIng1 = P002W4_A636HMHIng1[0];
                        A637HMHSal1 = P002W4_A637HMHSal1[0];
                        AV18CroHIng1 = A636HMHIng1;
                        AV17CroHSal1 = A637HMHSal1;
                        if (true) break;
                     }
                     pr_default.close(2);
                  }
                  else
                  {
                     AV18CroHIng1 = AV13sdtHorCronograma.gxTpr_Crohing1;
                     AV17CroHSal1 = AV13sdtHorCronograma.gxTpr_Crohsal1;
                  }
                  // The test applies from the second entry considered on, and only when the
                  // previous entry's shift number was nonzero.
                  if ( AV20CroNroJornadaAnt != 0 )
                  {
                     // && binds before ||, so this reads (previous exit < previous entry and
                     // previous entry not 24) or previous exit equal to 24. Example: previous 22
                     // to 6 gives 6 < 22 with 22 not 24, and previous 18 to 24 meets the second
                     // clause; either way the current entry's date and shift number are reported
                     // and the pass stops.
                     if ( ( AV16CroHSal1_Ant < AV19CroHIng1_Ant ) && ( AV19CroHIng1_Ant != Convert.ToDecimal( 24 )) || ( AV16CroHSal1_Ant == Convert.ToDecimal( 24 )) )
                     {
                        AV12retN = 1;
                        Gx_msg = "Los horarios de la jornada múltiple del " + context.localUtil.DToC( AV13sdtHorCronograma.gxTpr_Crofecha, 2, "/") + " deben comenzar el mismo día (jornada " + StringUtil.Trim( StringUtil.Str( (decimal)(AV13sdtHorCronograma.gxTpr_Cronrojornada), 10, 0)) + ")";
                        AV23SDTMensajes.gxTpr_Mensaje.Add(Gx_msg, 0);
                        if (true) break;
                     }
                  }
                  // Remember this entry's hours and shift number for the test on the next entry.
                  AV19CroHIng1_Ant = AV18CroHIng1;
                  AV16CroHSal1_Ant = AV17CroHSal1;
                  AV20CroNroJornadaAnt = AV13sdtHorCronograma.gxTpr_Cronrojornada;
               }
               AV31GXV3 = (int)(AV31GXV3+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls ExitApp.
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

		/// <summary>
		/// Allocates the one-element arrays that receive each row and binds them to cursors 0, 1
		/// and 2 of pr_default; their order must match the buf indices in getResults, or values
		/// land in the wrong fields.
		/// </summary>
		public override void initialize( )
		{
         AV23SDTMensajes = new SdtSDTMensajes(context);
         AV13sdtHorCronograma = new SdtSDTHorCrono_SDTHorCronoItem(context);
         scmdbuf = "";
         P002W2_A385HMId = new short[1] ;
         P002W2_A636HMHIng1 = new decimal[1] ;
         P002W2_A694HMIgMarInt = new decimal[1] ;
         P002W2_A708HMHRAjuste = new decimal[1] ;
         Gx_msg = "";
         P002W3_A385HMId = new short[1] ;
         P002W3_A636HMHIng1 = new decimal[1] ;
         P002W3_A637HMHSal1 = new decimal[1] ;
         P002W4_A385HMId = new short[1] ;
         P002W4_A636HMHIng1 = new decimal[1] ;
         P002W4_A637HMHSal1 = new decimal[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pctrjmultiples__default(),
            new Object[][] {
                new Object[] {
               P002W2_A385HMId, P002W2_A636HMHIng1, P002W2_A694HMIgMarInt, P002W2_A708HMHRAjuste
               }
               , new Object[] {
               P002W3_A385HMId, P002W3_A636HMHIng1, P002W3_A637HMHSal1
               }
               , new Object[] {
               P002W4_A385HMId, P002W4_A636HMHIng1, P002W4_A637HMHSal1
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

		private short AV12retN ;
		private short A385HMId ;
		private short AV11HMId ;
		private short AV20CroNroJornadaAnt ;
		private int AV26GXV1 ;
		private int AV29GXV2 ;
		private int AV31GXV3 ;
		private decimal A636HMHIng1 ;
		private decimal A694HMIgMarInt ;
		private decimal A708HMHRAjuste ;
		private decimal AV16CroHSal1_Ant ;
		private decimal AV19CroHIng1_Ant ;
		private decimal A637HMHSal1 ;
		private decimal AV18CroHIng1 ;
		private decimal AV17CroHSal1 ;
		private string scmdbuf ;
		private string Gx_msg ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P002W2_A385HMId ;
		private decimal[] P002W2_A636HMHIng1 ;
		private decimal[] P002W2_A694HMIgMarInt ;
		private decimal[] P002W2_A708HMHRAjuste ;
		private short[] P002W3_A385HMId ;
		private decimal[] P002W3_A636HMHIng1 ;
		private decimal[] P002W3_A637HMHSal1 ;
		private short[] P002W4_A385HMId ;
		private decimal[] P002W4_A636HMHIng1 ;
		private decimal[] P002W4_A637HMHSal1 ;
		private SdtSDTMensajes aP1_SDTMensajes ;
		private short aP2_retN ;
		private GXBaseCollection<SdtSDTHorCrono_SDTHorCronoItem> AV14sdtHorCronogramas ;
		private SdtSDTHorCrono_SDTHorCronoItem AV13sdtHorCronograma ;
		private SdtSDTMensajes AV23SDTMensajes ;
	}

	/// <summary>
	/// Cursor definitions for pctrjmultiples: three reads of HorMarca by HMId, indexed 0 to 2 in
	/// the order executePrivate uses them.
	/// </summary>
	public class pctrjmultiples__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The definitions are built on first use and then kept in the static def field, shared
			// by all instances.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP002W2;
				// Each query takes HMId as a 16-bit integer parameter, matching the short HMId
				// fields.
				prmP002W2 = new Object[] {
				new ParDef("@AV11HMId",GXType.Int16,4,0)
				};
				Object[] prmP002W3;
				prmP002W3 = new Object[] {
				new ParDef("@AV11HMId",GXType.Int16,4,0)
				};
				Object[] prmP002W4;
				prmP002W4 = new Object[] {
				new ParDef("@AV11HMId",GXType.Int16,4,0)
				};
				// All three queries select from HorMarca with the SQL Server NOLOCK hint, so they
				// read without taking shared locks and can see uncommitted rows.
				def= new CursorDef[] {
				    new CursorDef("P002W2", "SELECT [HMId], [HMHIng1], [HMIgMarInt], [HMHRAjuste] FROM [HorMarca] WITH (NOLOCK) WHERE [HMId] = @AV11HMId ORDER BY [HMId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002W2,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P002W3", "SELECT [HMId], [HMHIng1], [HMHSal1] FROM [HorMarca] WITH (NOLOCK) WHERE [HMId] = @AV11HMId ORDER BY [HMId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002W3,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P002W4", "SELECT [HMId], [HMHIng1], [HMHSal1] FROM [HorMarca] WITH (NOLOCK) WHERE [HMId] = @AV11HMId ORDER BY [HMId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002W4,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Copies the reader's 1-based result columns into element 0 of the arrays bound in
			// initialize, in the same column order as each SELECT.
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					break;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					break;
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					break;
			}
		}
	}

}
