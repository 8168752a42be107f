/*
 * Inserts one row into the Auditoria table holding the current local date and time, the given
 * option and the given text. execute copies its ref arguments into fields, initialize builds the
 * data-store provider from pauditoriaw__default, executePrivate runs the single insert cursor, and
 * cleanup closes that cursor and ends the procedure. Both arguments come back to the caller
 * unchanged.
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
	/// Writes one audit row: the current date and time, the option and the text.
	/// </summary>
	public class pauditoriaw : GXProcedure
	{
		public pauditoriaw( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( ref short aP0_Opcion ,
                           ref string aP1_AudDescripcion )
		{
         this.AV8Opcion = aP0_Opcion;
         this.AV9AudDescripcion = aP1_AudDescripcion;
         initialize();
         executePrivate();
         aP0_Opcion=this.AV8Opcion;
         aP1_AudDescripcion=this.AV9AudDescripcion;
      }

      void executePrivate( )
		{
         /* Using cursor P00AN2 */
         pr_default.execute(0, new Object[] {DateTime.Now, AV8Opcion, AV9AudDescripcion});
         // cleanup runs as the last step of executePrivate, so the cursor is closed before execute
         // copies the arguments back.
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
         // The provider binds cursor 0 to the insert, and its one inner array is empty because an
         // insert fills no result buffers.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pauditoriaw__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

		private short AV8Opcion ;
		private string AV9AudDescripcion ;
		private IDataStoreProvider pr_default ;
	}

	public class pauditoriaw__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definition is built once on the first getCursors call and then
		/// shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00AN2;
				prmP00AN2 = new Object[] {
				new ParDef("@AudFecha",GXType.DateTime,8,5) ,
				new ParDef("@AudOpcion",GXType.Int16,4,0) ,
				new ParDef("@AudDescripcion",GXType.VarChar,500,0)
				};
				// Parameters bind by name in the order of prmP00AN2: date and time, option as
				// Int16, then the text as VarChar of up to 500.
				def= new CursorDef[] {
				    new CursorDef("P00AN2", "INSERT INTO [Auditoria]([AudFecha], [AudOpcion], [AudDescripcion]) VALUES(@AudFecha, @AudOpcion, @AudDescripcion)", GxErrorMask.GX_NOMASK,prmP00AN2)
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an insert and returns no columns.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}
	}

}
