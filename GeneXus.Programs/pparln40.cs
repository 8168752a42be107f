/*
 * Reads a single short value from the ParametroLN table, chosen by module, name and number.
 * execute copies its four ref arguments into fields, builds pr_default in initialize, and then
 * runs executePrivate, which queries with the three keys and takes ParValor from the first row.
 * All four ref arguments are written back afterwards, so the caller's module, name and number come
 * back unchanged.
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
	/// Gives a numeric parameter by module, name and number (ParametroLN), 0 when it is not set.
	/// </summary>
	public class pparln40 : GXProcedure
	{
		public pparln40( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		/// <summary>
		/// Valor is passed by ref, but its incoming value is thrown away: executePrivate resets it
		/// to 0 before the query.
		/// </summary>
		public void execute( ref string aP0_Modulo ,
                           ref string aP1_Nombre ,
                           ref short aP2_Nro ,
                           ref short aP3_Valor )
		{
         this.AV8Modulo = aP0_Modulo;
         this.AV9Nombre = aP1_Nombre;
         this.AV10Nro = aP2_Nro;
         this.AV11Valor = aP3_Valor;
         initialize();
         executePrivate();
         aP0_Modulo=this.AV8Modulo;
         aP1_Nombre=this.AV9Nombre;
         aP2_Nro=this.AV10Nro;
         aP3_Valor=this.AV11Valor;
      }

      void executePrivate( )
		{
         // This 0 is what the caller gets back when no row matches all three keys.
         AV11Valor = 0;
         /* Using cursor P00AK2 */
         pr_default.execute(0, new Object[] {AV8Modulo, AV9Nombre, AV10Nro});
         // Status 101 means no row is left. The first row found sets AV11Valor, and the break
         // below stops reading after it.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1450ParValor = P00AK2_A1450ParValor[0];
            AV11Valor = A1450ParValor;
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
         // A single-element short buffer that pr_default fills with ParValor from the current row.
         P00AK2_A1450ParValor = new short[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pparln40__default(),
            new Object[][] {
                new Object[] {
               P00AK2_A1450ParValor
               }
            }
         );
      }

		private string AV8Modulo ;
		private string AV9Nombre ;
		private short AV10Nro ;
		private short AV11Valor ;
		private short A1450ParValor ;
		private IDataStoreProvider pr_default ;
		private short[] P00AK2_A1450ParValor ;
	}

	public class pparln40__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static: built once and shared by all pparln40__default instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00AK2;
				// Module and name are VarChar of length 20 and the number is Int16. Their order
				// must match the object array passed in executePrivate.
				prmP00AK2 = new Object[] {
				new ParDef("@AV8Modulo",GXType.VarChar,20,0) ,
				new ParDef("@AV9Nombre",GXType.VarChar,20,0) ,
				new ParDef("@AV10Nro",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
				    new CursorDef("P00AK2", "SELECT [ParValor] FROM [ParametroLN] WHERE [ParModulo] = @AV8Modulo AND [ParNombre] = @AV9Nombre AND [ParNro] = @AV10Nro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AK2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// ParValor is read with getShort into buf[0], the array set up in initialize.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					break;
			}
		}
	}

}
