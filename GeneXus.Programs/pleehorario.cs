/*
 * Fills an SdtSDTCronograma with the description and times of one HorMarca row. The row is chosen
 * by the structure's own Hmid. execute keeps the structure, builds pr_default and six one-element
 * buffers in initialize, and then runs executePrivate, which queries by that id, copies the first
 * row's columns into the structure's properties and sets the status flag. Cursor 0 holds the
 * SELECT and its column mapping in pleehorario__default. The same structure instance is handed
 * back through the ref parameter.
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
	/// Reads the times of the template whose id the structure holds (HorMarca) into the structure:
	/// retN 0 when the template was found, 1 when not.
	/// </summary>
	public class pleehorario : GXProcedure
	{
		public pleehorario( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		/// <summary>
		/// The structure passes by ref: its Hmid is read, its other properties are overwritten, and
		/// the instance is assigned back. retN is set to 0 here and then recomputed in
		/// executePrivate.
		/// </summary>
		public void execute( ref SdtSDTCronograma aP0_SDTCronograma ,
                           out short aP1_retN )
		{
         this.AV8SDTCronograma = aP0_SDTCronograma;
         this.AV9retN = 0 ;
         initialize();
         executePrivate();
         aP0_SDTCronograma=this.AV8SDTCronograma;
         aP1_retN=this.AV9retN;
      }

      void executePrivate( )
		{
         // Starts as "not found"; only a row read by the loop below switches it to 0.
         AV9retN = 1;
         // The lookup key comes from the structure itself, so the caller must set Hmid before
         // calling.
         AV10HMId = AV8SDTCronograma.gxTpr_Hmid;
         /* Using cursor P00AL2 */
         pr_default.execute(0, new Object[] {AV10HMId});
         // Status 101 marks that no row is left. With no match the structure keeps its previous
         // description and times, and retN stays 1.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV8SDTCronograma.gxTpr_Hmdesc = P00AL2_A386HMDesc[0];
            AV8SDTCronograma.gxTpr_Hmhing1 = P00AL2_A636HMHIng1[0];
            AV8SDTCronograma.gxTpr_Hmhsal1 = P00AL2_A637HMHSal1[0];
            AV8SDTCronograma.gxTpr_Hmhing2 = P00AL2_A638HMHIng2[0];
            AV8SDTCronograma.gxTpr_Hmhsal2 = P00AL2_A639HMHSal2[0];
            // The last column, the authorised extra hours, goes to Hmhsextrasaut. All five time
            // columns come back as decimal.
            AV8SDTCronograma.gxTpr_Hmhsextrasaut = P00AL2_A640HMHsExtrasAut[0];
            AV9retN = 0;
            // Stops after the first row, so at most one template is copied.
            if (true) break;
         }
         // The cursor is closed whether or not a row was found. cleanup then closes it again
         // through CloseOpenCursors before calling ExitApp.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
		{
         CloseOpenCursors();
         ExitApp();
      }

      protected void CloseOpenCursors( )
		{
         pr_default.close(0);
      }

		public override void initialize( )
		{
         // The six arrays are the buffers pr_default writes into, one row into element 0, in the
         // same order that getResults uses for buf[0] to buf[5].
         P00AL2_A386HMDesc = new string[1] ;
         P00AL2_A636HMHIng1 = new decimal[1] ;
         P00AL2_A637HMHSal1 = new decimal[1] ;
         P00AL2_A638HMHIng2 = new decimal[1] ;
         P00AL2_A639HMHSal2 = new decimal[1] ;
         P00AL2_A640HMHsExtrasAut = new decimal[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pleehorario__default(),
            new Object[][] {
                new Object[] {
               P00AL2_A386HMDesc, P00AL2_A636HMHIng1, P00AL2_A637HMHSal1, P00AL2_A638HMHIng2, P00AL2_A639HMHSal2, P00AL2_A640HMHsExtrasAut
               }
            }
         );
      }

		private SdtSDTCronograma AV8SDTCronograma ;
		private short AV9retN ;
		private short AV10HMId ;
		private IDataStoreProvider pr_default ;
		private string[] P00AL2_A386HMDesc ;
		private decimal[] P00AL2_A636HMHIng1 ;
		private decimal[] P00AL2_A637HMHSal1 ;
		private decimal[] P00AL2_A638HMHIng2 ;
		private decimal[] P00AL2_A639HMHSal2 ;
		private decimal[] P00AL2_A640HMHsExtrasAut ;
	}

	public class pleehorario__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built on the first call to cursorDefinitions and shared by all instances afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00AL2;
				// A single Int16 parameter of up to four digits, bound to AV10HMId.
				prmP00AL2 = new Object[] {
				new ParDef("@AV10HMId",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
				    new CursorDef("P00AL2", "SELECT [HMDesc], [HMHIng1], [HMHSal1], [HMHIng2], [HMHSal2], [HMHsExtrasAut] FROM [HorMarca] WHERE [HMId] = @AV10HMId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AL2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column n of the SELECT goes to buf[n-1]: the description as varchar, then the
				// five time values as decimal.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					break;
			}
		}
	}

}
