using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	/// <summary>
	/// Gives the session's global structure, or an empty one when the session holds none (signing
	/// in is not part of this program).
	/// </summary>
	public class get_sdtglobal : GXProcedure
	{
		public get_sdtglobal( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( out SdtSDTGlobal aP0_SdtGlobal )
		{
         initialize();
         executePrivate();
         aP0_SdtGlobal=this.AV8SdtGlobal;
      }

      void executePrivate( )
		{
         System.Web.SessionState.HttpSessionState session = (context.HttpContext == null) ? null : context.HttpContext.Session;
         AV8SdtGlobal = ((session == null) ? null : session["SdtGlobal"] as SdtSDTGlobal) ?? new SdtSDTGlobal(context);
         cleanup();
      }

      public override void cleanup( )
		{
         ExitApp();
      }

		public override void initialize( )
		{
      }

		private SdtSDTGlobal AV8SdtGlobal ;
	}

}
