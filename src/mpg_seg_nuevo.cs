/*
 * Master page that wraps a content page in the form, a header showing the name stored in session
 * key SES_NOMBRE_USUARIO, and a one-time alert. webExecute runs the content's start event first,
 * and writes nothing more when that event redirects or sets a non-200 status. Otherwise it writes
 * headers, the header block, any pending alert, the content and the closing tags, in that order.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class mpg_seg_nuevo : GXMasterPage
   {
      public mpg_seg_nuevo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         initialize();
         dataArea.ExecuteStartEvent();
         // Returning here keeps the page from writing HTML into a response that is already a
         // redirect or an error.
         if ( context.WillRedirect( ) || ( context.HttpContext.Response.StatusCode != 200 ) )
         {
            return  ;
         }
         dataArea.RenderHtmlHeaders();
         dataArea.RenderHtmlOpenForm();
         GxWebStd.gx_div_start( context, "MASTERHEADER", 1, "main-header");
         GxWebStd.gx_label_ctrl( context, "TXTUSUARIO", AV8WEBSESSION.Get("SES_NOMBRE_USUARIO"), "", 0);
         GxWebStd.gx_div_end( context);
         AV9Mensaje = AV8WEBSESSION.Get("SES_MENSAJE_ALERT");
         // The alert is shown only once: the key is removed after rendering, so later pages show
         // nothing until something stores a new message. A value of only spaces counts as empty
         // and nothing is drawn.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9Mensaje)) )
         {
            GxWebStd.gx_div_start( context, "MENSAJEALERT", 1, "alert alert-success");
            GxWebStd.gx_label_ctrl( context, "TXTMENSAJE", AV9Mensaje, "", 1);
            GxWebStd.gx_div_end( context);
            AV8WEBSESSION.Remove("SES_MENSAJE_ALERT");
         }
         dataArea.RenderHtmlContent();
         dataArea.RenderHtmlCloseForm();
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      public override void master_styles( )
      {
         // Forces the body visible even if a theme style sets its opacity lower.
         context.WriteHtmlTextNl( "<style>body{opacity:1 !important}</style>") ;
      }

      public override void initialize( )
      {
         // The session must be fetched here, because webExecute reads it before anything else
         // touches AV8WEBSESSION.
         AV8WEBSESSION = context.GetSession();
         AV9Mensaje = "";
      }

      private string AV9Mensaje ;
      private IGxSession AV8WEBSESSION ;
   }

}
