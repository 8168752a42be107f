/*
 * Looks up one employee by id in the Funcionario table and returns the surname and name joined by
 * pconcatapenomw. execute stores the id, calls initialize to build pr_default and its one-element
 * buffers, and then calls executePrivate, which runs the single SELECT, reads at most one row and
 * closes the cursor. pleefuncio__default supplies that SELECT and copies its two columns into the
 * buffers that initialize handed to the provider.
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
	/// Gives an employee's surname and name as pconcatapenomw joins them, "" when there is no such
	/// employee.
	/// </summary>
	public class pleefuncio : GXProcedure
	{
		public pleefuncio( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		/// <summary>
		/// initialize has to run before executePrivate, because it creates pr_default and the
		/// buffers the query fills. The result is copied to the out parameter only after both have
		/// run.
		/// </summary>
		public void execute( int aP0_FunId ,
                           out string aP1_FunApeNom )
		{
         this.AV8FunId = aP0_FunId;
         this.AV9FunApeNom = "" ;
         initialize();
         executePrivate();
         aP1_FunApeNom=this.AV9FunApeNom;
      }

      void executePrivate( )
		{
         AV9FunApeNom = "";
         /* Using cursor P00AJ2 */
         pr_default.execute(0, new Object[] {AV8FunId});
         // Status 101 means no row is left, so the loop body never runs when the id matches
         // nothing. In that case AV9FunApeNom keeps the "" set above.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A380CroFunApe1 = P00AJ2_A380CroFunApe1[0];
            A381CroFunNom1 = P00AJ2_A381CroFunNom1[0];
            GXt_char1 = "";
            GXt_char2 = "";
            // Both surname and name go in by ref, with two empty GXt_char values between them.
            // pconcatapenomw writes the joined text into AV9FunApeNom.
            new pconcatapenomw(context ).execute( ref  A381CroFunNom1, ref  GXt_char1, ref  A380CroFunApe1, ref  GXt_char2, ref  AV9FunApeNom) ;
            // Leaves after the first matching row, so at most one row is ever read.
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
         P00AJ2_A380CroFunApe1 = new string[1] ;
         P00AJ2_A381CroFunNom1 = new string[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pleefuncio__default(),
            new Object[][] {
                new Object[] {
               P00AJ2_A380CroFunApe1, P00AJ2_A381CroFunNom1
               }
            }
         );
      }

		private int AV8FunId ;
		private string AV9FunApeNom ;
		private string A380CroFunApe1 ;
		private string A381CroFunNom1 ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private IDataStoreProvider pr_default ;
		private string[] P00AJ2_A380CroFunApe1 ;
		private string[] P00AJ2_A381CroFunNom1 ;
	}

	public class pleefuncio__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built once on the first call and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00AJ2;
				prmP00AJ2 = new Object[] {
				new ParDef("@AV8FunId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
				    new CursorDef("P00AJ2", "SELECT [FunApe1], [FunNom1] FROM [Funcionario] WHERE [FunId] = @AV8FunId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AJ2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 (FunApe1) goes to buf[0] and column 2 (FunNom1) to buf[1]. This order
				// must match the buffer order given in initialize.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					break;
			}
		}
	}

}
