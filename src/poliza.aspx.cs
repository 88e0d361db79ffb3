/*
 * Draws the page form, suppressing output on AJAX requests and preparing, drawing and fixing up
 * controls in order.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.UI;

namespace GeneXus.Programs
{
   public partial class poliza : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // When gx_redirect returns true, none of the drawing steps run.
         if ( !(GxWebStd.gx_redirect( context)) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Form start */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }
   }

}
