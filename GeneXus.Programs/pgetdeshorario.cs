/*
 * Looks up the HMDesc column of the HorMarca row whose HMId equals aP0_HMId and returns it in
 * aP1_HMDesc, or "" when no row matches. initialize hands a one-element buffer to the data-store
 * provider, pgetdeshorario__default defines the select and fills that buffer from its one column,
 * and executePrivate takes at most the first row before closing the cursor.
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
	/// Gives the description of a schedule template (HorMarca), "" when there is none.
	/// </summary>
	public class pgetdeshorario : GXProcedure
	{
		public pgetdeshorario( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( ref short aP0_HMId ,
                           ref string aP1_HMDesc )
		{
         this.AV8HMId = aP0_HMId;
         this.AV9HMDesc = aP1_HMDesc;
         initialize();
         executePrivate();
         aP0_HMId=this.AV8HMId;
         aP1_HMDesc=this.AV9HMDesc;
      }

      void executePrivate( )
		{
         // Cleared before the query so that an id with no row yields "" instead of the caller's
         // incoming value.
         AV9HMDesc = "";
         /* Using cursor P00AG2 */
         pr_default.execute(0, new Object[] {AV8HMId});
         // The loop runs only while the status is not 101, and the break stops it after one pass,
         // so just the first matching row is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A386HMDesc = P00AG2_A386HMDesc[0];
            AV9HMDesc = A386HMDesc;
            if (true) break;
         }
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
         // Single-slot buffer that getResults writes on every fetch; it is created before the
         // provider because the provider takes it as buffer 0 of cursor 0.
         P00AG2_A386HMDesc = new string[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgetdeshorario__default(),
            new Object[][] {
                new Object[] {
               P00AG2_A386HMDesc
               }
            }
         );
      }

		private short AV8HMId ;
		private string AV9HMDesc ;
		private string A386HMDesc ;
		private IDataStoreProvider pr_default ;
		private string[] P00AG2_A386HMDesc ;
	}

	public class pgetdeshorario__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, filled once on the first getCursors call and reused by every instance
		/// afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00AG2;
				prmP00AG2 = new Object[] {
				new ParDef("@AV8HMId",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
				    new CursorDef("P00AG2", "SELECT [HMDesc] FROM [HorMarca] WHERE [HMId] = @AV8HMId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AG2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Copies column 1, HMDesc, into buf[0], the array that initialize registered.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					break;
			}
		}
	}

}
