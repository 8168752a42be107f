/*
 * Looks up the GHDesc column of the GrupoHorario row whose GHId equals aP0_GHId and returns it in
 * aP1_GHDesc, or "" when no row matches. initialize passes a one-element buffer to the data-store
 * provider, pgetdesturno__default defines the select and writes its single column into that
 * buffer, and executePrivate keeps at most the first row before closing the cursor.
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
	/// Gives the description of a shift group (GrupoHorario), "" when there is none.
	/// </summary>
	public class pgetdesturno : GXProcedure
	{
		public pgetdesturno( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( ref string aP0_GHId ,
                           ref string aP1_GHDesc )
		{
         this.AV8GHId = aP0_GHId;
         this.AV9GHDesc = aP1_GHDesc;
         initialize();
         executePrivate();
         aP0_GHId=this.AV8GHId;
         aP1_GHDesc=this.AV9GHDesc;
      }

      void executePrivate( )
		{
         // Set to "" before the query so a group id without a row returns "" and not the value
         // passed in.
         AV9GHDesc = "";
         /* Using cursor P00AI2 */
         pr_default.execute(0, new Object[] {AV8GHId});
         // Runs while the status is not 101, and the break leaves after the first row, so only one
         // row is ever copied.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A396GHDesc = P00AI2_A396GHDesc[0];
            AV9GHDesc = A396GHDesc;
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
         // One-element buffer refreshed by getResults on each fetch; it has to be created before
         // the provider, which receives it as buffer 0 of cursor 0.
         P00AI2_A396GHDesc = new string[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgetdesturno__default(),
            new Object[][] {
                new Object[] {
               P00AI2_A396GHDesc
               }
            }
         );
      }

		private string AV8GHId ;
		private string AV9GHDesc ;
		private string A396GHDesc ;
		private IDataStoreProvider pr_default ;
		private string[] P00AI2_A396GHDesc ;
	}

	public class pgetdesturno__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definition is made once on the first getCursors call and shared across
		/// instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00AI2;
				prmP00AI2 = new Object[] {
				new ParDef("@AV8GHId",GXType.VarChar,10,0)
				};
				def= new CursorDef[] {
				    new CursorDef("P00AI2", "SELECT [GHDesc] FROM [GrupoHorario] WHERE [GHId] = @AV8GHId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AI2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Puts column 1, GHDesc, into buf[0], the array registered in initialize.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					break;
			}
		}
	}

}
