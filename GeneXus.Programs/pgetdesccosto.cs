/*
 * Looks up the CCDesc column of the CentroCosto row whose CCId equals aP0_CCId and returns it in
 * aP1_CCDesc, or "" when no row matches. initialize registers a one-element buffer with the
 * data-store provider, pgetdesccosto__default defines the select and copies its single column into
 * that buffer, and executePrivate reads at most the first row before closing the cursor.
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
	/// Gives the description of a cost centre (CentroCosto), "" when there is none.
	/// </summary>
	public class pgetdesccosto : GXProcedure
	{
		public pgetdesccosto( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( ref string aP0_CCId ,
                           ref string aP1_CCDesc )
		{
         this.AV8CCId = aP0_CCId;
         this.AV9CCDesc = aP1_CCDesc;
         initialize();
         executePrivate();
         aP0_CCId=this.AV8CCId;
         aP1_CCDesc=this.AV9CCDesc;
      }

      void executePrivate( )
		{
         // Reset first so an unmatched id returns "" rather than whatever value the caller passed
         // in.
         AV9CCDesc = "";
         /* Using cursor P00AH2 */
         pr_default.execute(0, new Object[] {AV8CCId});
         // The body runs only while the cursor status is not 101, and the unconditional break ends
         // it after the first row, so if several rows share the id only the first one returned
         // counts.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1106CroCCDesc = P00AH2_A1106CroCCDesc[0];
            AV9CCDesc = A1106CroCCDesc;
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
         // One-element array whose slot getResults overwrites on each fetch; it must exist before
         // the provider is built, since the provider receives it as buffer 0 of cursor 0.
         P00AH2_A1106CroCCDesc = new string[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgetdesccosto__default(),
            new Object[][] {
                new Object[] {
               P00AH2_A1106CroCCDesc
               }
            }
         );
      }

		private string AV8CCId ;
		private string AV9CCDesc ;
		private string A1106CroCCDesc ;
		private IDataStoreProvider pr_default ;
		private string[] P00AH2_A1106CroCCDesc ;
	}

	public class pgetdesccosto__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built lazily on the first getCursors call, then shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00AH2;
				prmP00AH2 = new Object[] {
				new ParDef("@AV8CCId",GXType.VarChar,12,0)
				};
				def= new CursorDef[] {
				    new CursorDef("P00AH2", "SELECT [CCDesc] FROM [CentroCosto] WHERE [CCId] = @AV8CCId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AH2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 of the select, CCDesc, goes into buf[0], which is the array registered
				// in initialize.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					break;
			}
		}
	}

}
