using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class planlicenciasupervis : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Draws the panel's form; the events that InitializeDynEvents registers close it.
      /// </summary>
      public override void webExecute( )
      {
         Form.Caption = "Supervisión del plan de licencias";
         RenderHtmlHeaders( ) ;
         RenderHtmlOpenForm( ) ;
         RenderHtmlCloseForm( ) ;
      }

   }

}
