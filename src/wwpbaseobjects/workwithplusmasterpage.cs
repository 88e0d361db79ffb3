using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>
   /// The master page that poliza loads by name, in its plainest form: it runs the page's start
   /// event once and renders the page around its content area. An ajax request runs its event
   /// instead, and the page answers the JSON of it.
   /// </summary>
   public class workwithplusmasterpage : GXMasterPage
   {
      public workwithplusmasterpage( IGxContext context ) : base( context)
      {
      }

      public override void webExecute( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dataArea.DispatchAjaxEvent( ) ;
            return  ;
         }
         if ( dataArea.ExecuteStartEvent( ) != 0 )
         {
            return  ;
         }
         if ( context.wbHandled == 0 )
         {
            dataArea.DispatchEvents( ) ;
         }
         dataArea.RenderHtmlHeaders( ) ;
         dataArea.RenderHtmlOpenForm( ) ;
         dataArea.RenderHtmlContent( ) ;
         dataArea.RenderHtmlCloseForm( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// The page's body starts transparent for client scripts to reveal; without them it is
      /// shown at once, each label above its field.
      /// </summary>
      public override void master_styles( )
      {
         context.WriteHtmlTextNl( "<style>body{opacity:1!important} label{display:block;margin-top:4px}</style>") ;
      }
   }

}
