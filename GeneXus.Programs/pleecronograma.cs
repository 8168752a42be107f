/*
 * Fills an SdtSDTCronograma with the entry and exit times, extra hours, template id and template
 * description of one schedule, and reports in aP6_Encontro whether a row was found. execute copies
 * the inputs into fields, executePrivate chooses a lookup from aP3_Tipo, and S111 runs the
 * Cronograma select with the employee id and type letter that executePrivate left in AV15FunId and
 * AV16Tipocronograma. pleecronograma__default defines two cursors, index 0 for Cronograma joined
 * to HorMarca and index 1 for GrupoHorario joined to HorMarca, and getResults copies their columns
 * into the one-element arrays registered in initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Reads a schedule into the structure. Type 0: the employee's own row for the date and shift
	/// (Tipocronograma "F"), else the shift group's row, employee 0 ("T"); type 1: the shift
	/// group's row for the date; type 2: the shift group's business-day template (GrupoHorario.HMId
	/// in HorMarca). Encontro is "S" when a row was found, else "N".
	/// </summary>
	public class pleecronograma : GXProcedure
	{
		public pleecronograma( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( int aP0_CroFunId ,
                           string aP1_GHId ,
                           DateTime aP2_CroFecha ,
                           short aP3_Tipo ,
                           short aP4_CroNroJornada ,
                           out SdtSDTCronograma aP5_SDTCronograma ,
                           out string aP6_Encontro )
		{
         this.AV8CroFunId = aP0_CroFunId;
         this.AV9GHId = aP1_GHId;
         this.AV10CroFecha = aP2_CroFecha;
         this.AV11Tipo = aP3_Tipo;
         this.AV12CroNroJornada = aP4_CroNroJornada;
         // executePrivate replaces this with a fresh structure again, so the caller always
         // receives a new object and never one left partly filled by an earlier run.
         this.AV13SDTCronograma = new SdtSDTCronograma(context) ;
         this.AV14Encontro = "" ;
         initialize();
         executePrivate();
         aP5_SDTCronograma=this.AV13SDTCronograma;
         aP6_Encontro=this.AV14Encontro;
      }

      void executePrivate( )
		{
         AV13SDTCronograma = new SdtSDTCronograma(context);
         // Default result: only a row read by S111 or by cursor 1 turns it into "S", so a Tipo
         // other than 0, 1 or 2 returns an empty structure with "N".
         AV14Encontro = "N";
         // Type 0 tries the employee's own row first, and only when that finds nothing falls back
         // to the group-wide row stored under employee 0, marked "T".
         if ( AV11Tipo == 0 )
         {
            AV15FunId = AV8CroFunId;
            AV16Tipocronograma = "F";
            S111 ();
            // S111 touches the structure only when a row exists, so the fallback call runs only
            // after an empty first lookup and never overwrites data it found.
            if ( StringUtil.StrCmp(AV14Encontro, "N") == 0 )
            {
               AV15FunId = 0;
               AV16Tipocronograma = "T";
               S111 ();
            }
         }
         else if ( AV11Tipo == 1 )
         {
            // Type 1 skips the employee and reads only the group-wide row stored under employee 0.
            AV15FunId = 0;
            AV16Tipocronograma = "T";
            S111 ();
         }
         else if ( AV11Tipo == 2 )
         {
            /* Using cursor P00AM3 */
            pr_default.execute(1, new Object[] {AV9GHId});
            // Cursor 1 ignores the date, the shift and the employee: it reads the HorMarca
            // template linked from the GrupoHorario row, and because of the inner join a group
            // without a matching template yields no row and "N".
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Cursor 1 has no cost centre or observation columns, so Croccid and
               // Croobservaciones keep the values of the new structure.
               AV13SDTCronograma.gxTpr_Hmid = P00AM3_A385HMId[0];
               AV13SDTCronograma.gxTpr_Hmdesc = P00AM3_A386HMDesc[0];
               AV13SDTCronograma.gxTpr_Hmhing1 = P00AM3_A636HMHIng1[0];
               AV13SDTCronograma.gxTpr_Hmhsal1 = P00AM3_A637HMHSal1[0];
               AV13SDTCronograma.gxTpr_Hmhing2 = P00AM3_A638HMHIng2[0];
               AV13SDTCronograma.gxTpr_Hmhsal2 = P00AM3_A639HMHSal2[0];
               AV13SDTCronograma.gxTpr_Hmhsextrasaut = P00AM3_A640HMHsExtrasAut[0];
               AV13SDTCronograma.gxTpr_Tipocronograma = "T";
               AV14Encontro = "S";
               // Only the first row is used.
               if (true) break;
            }
            pr_default.close(1);
         }
         cleanup();
      }

      /// <summary>
      /// Callers must set AV15FunId and AV16Tipocronograma before calling; on a match all nine
      /// columns are copied, the structure is tagged with AV16Tipocronograma and Encontro becomes
      /// "S", while with no match nothing changes.
      /// </summary>
      protected void S111( )
		{
         /* 'LEEFILA' Routine: the row of employee AV15FunId for the shift group, date and shift */
         /* Using cursor P00AM2 */
         pr_default.execute(0, new Object[] {AV15FunId, AV9GHId, AV10CroFecha, AV12CroNroJornada});
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV13SDTCronograma.gxTpr_Hmid = P00AM2_A385HMId[0];
            // HMDesc comes from a left join wrapped in COALESCE, so a Cronograma row whose HMId
            // has no HorMarca entry still matches and gives "" here.
            AV13SDTCronograma.gxTpr_Hmdesc = P00AM2_A386HMDesc[0];
            AV13SDTCronograma.gxTpr_Hmhing1 = P00AM2_A388CroHIng1[0];
            AV13SDTCronograma.gxTpr_Hmhsal1 = P00AM2_A389CroHSal1[0];
            AV13SDTCronograma.gxTpr_Hmhing2 = P00AM2_A390CroHIng2[0];
            AV13SDTCronograma.gxTpr_Hmhsal2 = P00AM2_A391CroHSal2[0];
            AV13SDTCronograma.gxTpr_Hmhsextrasaut = P00AM2_A387CroHsExtra[0];
            AV13SDTCronograma.gxTpr_Croccid = P00AM2_A1105CroCCId[0];
            AV13SDTCronograma.gxTpr_Croobservaciones = P00AM2_A1371CroObserva[0];
            AV13SDTCronograma.gxTpr_Tipocronograma = AV16Tipocronograma;
            AV14Encontro = "S";
            if (true) break;
         }
         // Closed at the end of each call, before type 0 may run the same cursor a second time
         // with employee 0.
         pr_default.close(0);
      }

      public override void cleanup( )
		{
         CloseOpenCursors();
         ExitApp();
      }

      /// <summary>
      /// Closes both cursors, whichever branch ran.
      /// </summary>
      protected void CloseOpenCursors( )
		{
         pr_default.close(0);
         pr_default.close(1);
      }

		public override void initialize( )
		{
         // Each array holds one value that getResults writes on every fetch; the order in which
         // they are passed to the provider below must match the buf indices used in getResults for
         // the same cursor.
         P00AM2_A385HMId = new short[1] ;
         P00AM2_A386HMDesc = new string[1] ;
         P00AM2_A388CroHIng1 = new decimal[1] ;
         P00AM2_A389CroHSal1 = new decimal[1] ;
         P00AM2_A390CroHIng2 = new decimal[1] ;
         P00AM2_A391CroHSal2 = new decimal[1] ;
         P00AM2_A387CroHsExtra = new decimal[1] ;
         P00AM2_A1105CroCCId = new string[1] ;
         P00AM2_A1371CroObserva = new string[1] ;
         P00AM3_A385HMId = new short[1] ;
         P00AM3_A386HMDesc = new string[1] ;
         P00AM3_A636HMHIng1 = new decimal[1] ;
         P00AM3_A637HMHSal1 = new decimal[1] ;
         P00AM3_A638HMHIng2 = new decimal[1] ;
         P00AM3_A639HMHSal2 = new decimal[1] ;
         P00AM3_A640HMHsExtrasAut = new decimal[1] ;
         // The first inner array is the buffer set for cursor 0 (P00AM2) and the second for cursor
         // 1 (P00AM3), the same order as in getCursors.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pleecronograma__default(),
            new Object[][] {
                new Object[] {
               P00AM2_A385HMId, P00AM2_A386HMDesc, P00AM2_A388CroHIng1, P00AM2_A389CroHSal1, P00AM2_A390CroHIng2, P00AM2_A391CroHSal2, P00AM2_A387CroHsExtra, P00AM2_A1105CroCCId, P00AM2_A1371CroObserva
               }
               ,                new Object[] {
               P00AM3_A385HMId, P00AM3_A386HMDesc, P00AM3_A636HMHIng1, P00AM3_A637HMHSal1, P00AM3_A638HMHIng2, P00AM3_A639HMHSal2, P00AM3_A640HMHsExtrasAut
               }
            }
         );
      }

		private int AV8CroFunId ;
		private string AV9GHId ;
		private DateTime AV10CroFecha ;
		private short AV11Tipo ;
		private short AV12CroNroJornada ;
		private SdtSDTCronograma AV13SDTCronograma ;
		private string AV14Encontro ;
		/// <summary>
		/// Employee id used by S111: the caller's id, or 0 for the group-wide row.
		/// </summary>
		private int AV15FunId ;
		/// <summary>
		/// Letter S111 stores in Tipocronograma: "F" for the employee's own row, "T" for the
		/// group-wide row.
		/// </summary>
		private string AV16Tipocronograma ;
		private IDataStoreProvider pr_default ;
		private short[] P00AM2_A385HMId ;
		private string[] P00AM2_A386HMDesc ;
		private decimal[] P00AM2_A388CroHIng1 ;
		private decimal[] P00AM2_A389CroHSal1 ;
		private decimal[] P00AM2_A390CroHIng2 ;
		private decimal[] P00AM2_A391CroHSal2 ;
		private decimal[] P00AM2_A387CroHsExtra ;
		private string[] P00AM2_A1105CroCCId ;
		private string[] P00AM2_A1371CroObserva ;
		private short[] P00AM3_A385HMId ;
		private string[] P00AM3_A386HMDesc ;
		private decimal[] P00AM3_A636HMHIng1 ;
		private decimal[] P00AM3_A637HMHSal1 ;
		private decimal[] P00AM3_A638HMHIng2 ;
		private decimal[] P00AM3_A639HMHSal2 ;
		private decimal[] P00AM3_A640HMHsExtrasAut ;
	}

	public class pleecronograma__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, built on the first getCursors call and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The order must follow the @ markers of the P00AM2 select: employee, group, date
				// bound as a Date, then shift number.
				Object[] prmP00AM2;
				prmP00AM2 = new Object[] {
				new ParDef("@AV15FunId",GXType.Int32,9,0) ,
				new ParDef("@AV9GHId",GXType.VarChar,10,0) ,
				new ParDef("@AV10CroFecha",GXType.Date,8,0) ,
				new ParDef("@AV12CroNroJornada",GXType.Int16,1,0)
				};
				Object[] prmP00AM3;
				prmP00AM3 = new Object[] {
				new ParDef("@AV9GHId",GXType.VarChar,10,0)
				};
				def= new CursorDef[] {
				    new CursorDef("P00AM2", "SELECT T1.[HMId], COALESCE(T2.[HMDesc], ''), T1.[CroHIng1], T1.[CroHSal1], T1.[CroHIng2], T1.[CroHSal2], T1.[CroHsExtra], T1.[CroCCId], T1.[CroObserva] FROM [Cronograma] T1 LEFT JOIN [HorMarca] T2 ON T2.[HMId] = T1.[HMId] WHERE T1.[CroFunId] = @AV15FunId AND T1.[CroGHId] = @AV9GHId AND T1.[CroFecha] = @AV10CroFecha AND T1.[CroNroJorn] = @AV12CroNroJornada ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AM2,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P00AM3", "SELECT T2.[HMId], T2.[HMDesc], T2.[HMHIng1], T2.[HMHSal1], T2.[HMHIng2], T2.[HMHSal2], T2.[HMHsExtrasAut] FROM [GrupoHorario] T1 INNER JOIN [HorMarca] T2 ON T2.[HMId] = T1.[HMId] WHERE T1.[GHId] = @AV9GHId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AM3,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Nine columns in select order; buf[7] and buf[8] hold the cost centre and the
				// observations, which only this cursor returns.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					((string[]) buf[7])[0] = rslt.getVarchar(8);
					((string[]) buf[8])[0] = rslt.getVarchar(9);
					break;
				// Seven columns; the HorMarca template times end up in the same structure fields
				// that cursor 0 fills from Cronograma.
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					break;
			}
		}
	}

}
