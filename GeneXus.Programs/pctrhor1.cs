using System;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs
{
	/// <summary>
	/// Checks one time written HH.MM: Mal is "S" when the minutes part is .60 or more, the time is
	/// past 24.00 or negative, else "N".
	/// </summary>
	public class pctrhor1 : GXProcedure
	{
		public pctrhor1( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( ref decimal aP0_Hora ,
                           ref string aP1_Mal )
		{
         this.AV8Hora = aP0_Hora;
         initialize();
         executePrivate();
         aP0_Hora=this.AV8Hora;
         aP1_Mal=this.AV9Mal;
      }

      void executePrivate( )
		{
         AV9Mal = "N";
         if ( ( AV8Hora < 0 ) || ( AV8Hora > 24 ) || ( AV8Hora - Math.Truncate( AV8Hora) >= 0.60m ) )
         {
            AV9Mal = "S";
         }
         cleanup();
      }

      public override void cleanup( )
		{
         ExitApp();
      }

		public override void initialize( )
		{
         AV9Mal = "";
      }

		private decimal AV8Hora ;
		private string AV9Mal ;
	}

}
