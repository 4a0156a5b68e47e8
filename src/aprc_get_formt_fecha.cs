/*
 * Builds an HTML script block that looks up one input element by id and, when it exists, gives it
 * a dd/mm/aaaa placeholder and title plus a matching validation pattern; execute returns the block
 * through aP1_GxScript.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class aprc_get_formt_fecha : GXProcedure
   {
      public aprc_get_formt_fecha( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_GxAtributoName ,
                           out string aP1_GxScript )
      {
         this.GxAtributoName = aP0_GxAtributoName;
         this.GxScript = "" ;
         initialize();
         executePrivate();
         aP1_GxScript=this.GxScript;
      }

      void executePrivate( )
      {
         // The id is trimmed and escaped as a JavaScript string constant before insertion. After
         // C# and JavaScript unescaping, the pattern is \d{2}/\d{2}/\d{4}, so a value such as
         // 1/2/345 fails it. The if(f) test skips the whole block when no element has that id.
         GxScript = "<script>(function(f){if(f){f.placeholder=\"dd/mm/aaaa\";f.pattern=\"\\\\d{2}/\\\\d{2}/\\\\d{4}\";f.title=\"dd/mm/aaaa\";}})(document.getElementById(\"" + GXUtil.EncodeJSConstant( StringUtil.Trim( GxAtributoName)) + "\"));</script>";
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private string GxAtributoName ;
      private string GxScript ;
   }

}
