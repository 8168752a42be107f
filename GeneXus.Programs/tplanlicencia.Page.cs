using System;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   public partial class tplanlicencia : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Draws the transaction's form; the events that InitializeDynEvents registers close it.
      /// </summary>
      public override void webExecute( )
      {
         initialize();
         Form.Caption = "Plan de licencia";
         RenderHtmlHeaders( ) ;
         RenderHtmlOpenForm( ) ;
         RenderHtmlCloseForm( ) ;
      }

      public void initialize( )
      {
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.tplanlicencia__default(),
            new Object[][] {
            }
         );
      }

      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// The transaction's cursors: none of its statements is part of this program.
   /// </summary>
   public class tplanlicencia__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {
         };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
