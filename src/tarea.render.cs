/*
 * Produces the HTML and client-side state for a form that edits one task record, which is keyed by
 * A1CActCod and carries dates, progress, priority, state, client, job and the people who requested
 * and supervise it. A request first runs ExecuteStartEvent, which prepares the embedded
 * responsables web component; define_styles adds stylesheets and scripts, RenderHtmlContent calls
 * Draw to write the visible editors, and RenderHtmlCloseForm writes the hidden fields before
 * closing the form. The A-prefixed fields hold the editable values and are pushed to the browser
 * through AssignAttri. The Z-prefixed, i-prefixed and n-prefixed fields are shared with the rest
 * of the class: the Z values go out as hidden fields, the i values become insert defaults, and the
 * n values are null flags. InitAll088 and InitializeNonKey088 reset the record, and
 * GXDLATRABCOD088 answers Ajax requests for the job combo's options.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Cryptography;
   using GeneXus.Data;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Encryption;
   using GeneXus.WebControls;
   using GeneXus.XML;
   public partial class tarea : GXDataArea
   {
      /// <summary>
      /// Writes every hidden input the page needs after the visible controls: integrity hashes
      /// first, then the Z-prefixed values, then the mode flags with signed tokens, the derived A
      /// values, the key parameter and the Tab2 control settings. Numbers are converted with NToC
      /// at a fixed width and then left-trimmed, so Z231CActPorAva 75 at width 3 is sent as "75".
      /// Dates are converted with DToC using "/" as the separator, and fixed-length strings are
      /// right-trimmed to drop their padding.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // Goes out right-trimmed, so a padded key such as "T01   " is sent as "T01".
         GxWebStd.gx_hidden_field( context, "Z1CActCod", StringUtil.RTrim( Z1CActCod));
         GxWebStd.gx_hidden_field( context, "Z218CactEstado", StringUtil.LTrim( StringUtil.NToC( Z218CactEstado, 1, 0, ".", "")));
         // Free-text values such as the client and description are sent untrimmed, keeping any
         // trailing spaces they hold.
         GxWebStd.gx_hidden_field( context, "Z638TareClie", Z638TareClie);
         GxWebStd.gx_hidden_field( context, "Z215CActDes", Z215CActDes);
         GxWebStd.gx_hidden_field( context, "Z217CActEst", StringUtil.RTrim( Z217CActEst));
         GxWebStd.gx_hidden_field( context, "Z221CActFchIni", context.localUtil.DToC( Z221CActFchIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z219CActFchFin", context.localUtil.DToC( Z219CActFchFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z231CActPorAva", StringUtil.LTrim( StringUtil.NToC( Z231CActPorAva, 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z649TipoAct", StringUtil.LTrim( StringUtil.NToC( Z649TipoAct, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z360Global", StringUtil.LTrim( StringUtil.NToC( Z360Global, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z232CActPrio", StringUtil.LTrim( StringUtil.NToC( Z232CActPrio, 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z224CActFchRepr", context.localUtil.DToC( Z224CActFchRepr, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z2FATCLICod", Z2FATCLICod);
         GxWebStd.gx_hidden_field( context, "Z3TTraCod", StringUtil.RTrim( Z3TTraCod));
         GxWebStd.gx_hidden_field( context, "Z4TrabCod", StringUtil.RTrim( Z4TrabCod));
         GxWebStd.gx_hidden_field( context, "Z5ActReqUseCod", Z5ActReqUseCod);
         GxWebStd.gx_hidden_field( context, "Z6ActSupUseCod", Z6ActSupUseCod);
         // IsConfirmed and IsModified go back to the client so that the next post keeps the
         // confirmation and modification state of this edit.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( IsConfirmed, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( IsModified, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The mode is sent twice, each time with a signed token over its value formatted with the
         // "@!" picture, so that a changed mode value no longer matches its token.
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "CACTRESPONSABLES", A233CActResponsables);
         // The count of recorded activities goes out with up to 8 digits.
         GxWebStd.gx_hidden_field( context, "CACTNROACT", StringUtil.LTrim( StringUtil.NToC( A226CActNroAct, 8, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CACTFCHINIACT", context.localUtil.DToC( A222CActFchIniAct, 0, "/"));
         GxWebStd.gx_hidden_field( context, "CACTFCHFINACT", context.localUtil.DToC( A220CActFchFinAct, 0, "/"));
         GxWebStd.gx_hidden_field( context, "FATCLINOM", A311FATCLINom);
         GxWebStd.gx_hidden_field( context, "TARECLIENOM", A639TareClieNom);
         GxWebStd.gx_hidden_field( context, "CACTFECHAPROG", A225CActFechaProg);
         GxWebStd.gx_hidden_field( context, "CACTFCHLIM", context.localUtil.DToC( A223CActFchLim, 0, "/"));
         GxWebStd.gx_hidden_field( context, "ACTREQUSENOM", StringUtil.RTrim( A171ActReqUseNom));
         GxWebStd.gx_hidden_field( context, "ACTREQUSEAPEPAT", StringUtil.RTrim( A172ActReqUseApePat));
         GxWebStd.gx_hidden_field( context, "ACTREQUSEAPEMAT", StringUtil.RTrim( A173ActReqUseApeMat));
         GxWebStd.gx_hidden_field( context, "ACTREQFULLNAME", A170ActReqFullName);
         GxWebStd.gx_hidden_field( context, "ACTSUPUSENOM", StringUtil.RTrim( A177ActSupUseNom));
         GxWebStd.gx_hidden_field( context, "ACTSUPUSEAPEPAT", StringUtil.RTrim( A178ActSupUseApePat));
         GxWebStd.gx_hidden_field( context, "ACTSUPUSEAPEMAT", StringUtil.RTrim( A179ActSupUseApeMat));
         GxWebStd.gx_hidden_field( context, "ACTSUPFULLNAME", A176ActSupFullName);
         // The key parameter AV7CActCod is paired with its own signed token, the same way the mode
         // is in the lines above.
         GxWebStd.gx_hidden_field( context, "vCACTCOD", StringUtil.RTrim( AV7CActCod));
         GxWebStd.gx_hidden_field( context, "gxhash_vCACTCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7CActCod, "")), context));
         GxWebStd.gx_hidden_field( context, "FATCLICOD", A2FATCLICod);
         GxWebStd.gx_hidden_field( context, "vTRABCOD", StringUtil.RTrim( AV10TrabCod));
         // Gx_BScreen is formatted with a width of one digit.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( Gx_BScreen, 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "ACTREQUSECOD", A5ActReqUseCod);
         GxWebStd.gx_hidden_field( context, "ACTSUPUSECOD", A6ActSupUseCod);
         // Today's date is sent so the client has the same Gx_date that InitializeNonKey088 uses
         // as the default start and end date.
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "CACTEST", StringUtil.RTrim( A217CActEst));
         GxWebStd.gx_hidden_field( context, "TIPOACT", StringUtil.LTrim( StringUtil.NToC( A649TipoAct, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GLOBAL", StringUtil.LTrim( StringUtil.NToC( A360Global, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CACTNRORESP", StringUtil.LTrim( StringUtil.NToC( A227CActNroResp, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CACTPAVAEST", StringUtil.LTrim( StringUtil.NToC( A229CActPAvaEst, 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TRABDES", A651TrabDes);
         GxWebStd.gx_hidden_field( context, "TTRADES", A658TTraDes);
         GxWebStd.gx_hidden_field( context, "TRABNUM", StringUtil.LTrim( StringUtil.NToC( A653TrabNum, 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV20Pgmname));
         GxWebStd.gx_hidden_field( context, "vPGMDESC", StringUtil.RTrim( AV19Pgmdesc));
         // These Tab2 settings are read by the client tab renderer loaded in include_jscripts, and
         // booleans are written with BoolToStr.
         GxWebStd.gx_hidden_field( context, "TAB2_Objectcall", StringUtil.RTrim( Tab2_Objectcall));
         GxWebStd.gx_hidden_field( context, "TAB2_Enabled", StringUtil.BoolToStr( Tab2_Enabled));
         // The page count of 2 set in initialize_properties matches the two tab pages that
         // DrawControls writes.
         GxWebStd.gx_hidden_field( context, "TAB2_Pagecount", StringUtil.LTrim( StringUtil.NToC( Tab2_Pagecount, 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TAB2_Class", StringUtil.RTrim( Tab2_Class));
         GxWebStd.gx_hidden_field( context, "TAB2_Historymanagement", StringUtil.BoolToStr( Tab2_Historymanagement));
      }

      /// <summary>
      /// Closes the form. The hidden values go out before the closing tag so that the browser posts
      /// them with the form, and the component scripts are added only after the page's own scripts.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // Must run first so that the record values and signed tokens are inside the form element.
         SendCloseFormHiddens( ) ;
         // Carries the id of the control that should receive focus when the page loads.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // In SPA requests output is switched off around the closing tag so that the tag is not
         // written into the partial response; output is switched back on right after.
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         include_jscripts( ) ;
         // The component exists only once ExecuteStartEvent or define_styles has created it, so
         // the null check avoids calling into a component that was never built.
         if ( WebComp_Component1 != null )
         {
            WebComp_Component1.componentjscripts();
         }
      }

      /// <summary>
      /// Runs startup and then prepares the embedded responsables component, but only when no
      /// redirect is pending and nUserReturn is not 1. Returns 1 when the request is an Ajax call
      /// and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
         {
            // The component is created lazily: an empty name means it has not been built yet, so
            // it is created, initialised and given the name WCACT_RESPONSABLES2, and later passes
            // skip the creation step.
            if ( StringUtil.StrCmp(WebComp_Component1_Component, "") == 0 )
            {
               WebComp_Component1 = getWebComponent(GetType(), "GeneXus.Programs", "wcact_responsables2", new Object[] {context} );
               WebComp_Component1.ComponentInit();
               WebComp_Component1.Name = "WCACT_RESPONSABLES2";
               WebComp_Component1_Component = "WCACT_RESPONSABLES2";
            }
            WebComp_Component1.setjustcreated();
            // Prepares the component with the prefix "W0082" and the current mode, so it opens in
            // the same mode as the task form. The prefix matches the hidden field and wrapper div
            // written in DrawControls.
            WebComp_Component1.componentprepare(new Object[] {"W0082","",Gx_mode});
            WebComp_Component1.componentbind(new Object[] {""});
            // In full Ajax mode the component is drawn right away between start and end markers
            // for the wrapper "gxHTMLWrpW0082", so the client can replace that div's contents.
            if ( isFullAjaxMode( ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0082");
               WebComp_Component1.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Component1.componentstart();
         }
         // Checks the same guard again. Because the first block has already set the component
         // name, creation is skipped and only setjustcreated, prepare, bind, the optional draw and
         // start run a second time.
         if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
         {
            if ( StringUtil.StrCmp(WebComp_Component1_Component, "") == 0 )
            {
               WebComp_Component1 = getWebComponent(GetType(), "GeneXus.Programs", "wcact_responsables2", new Object[] {context} );
               WebComp_Component1.ComponentInit();
               WebComp_Component1.Name = "WCACT_RESPONSABLES2";
               WebComp_Component1_Component = "WCACT_RESPONSABLES2";
            }
            WebComp_Component1.setjustcreated();
            WebComp_Component1.componentprepare(new Object[] {"W0082","",Gx_mode});
            WebComp_Component1.componentbind(new Object[] {""});
            if ( isFullAjaxMode( ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0082");
               WebComp_Component1.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            WebComp_Component1.componentstart();
         }
         // The result is also stored in gxajaxcallmode, so the rest of the class can read it after
         // this method returns.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the drawn form in a body div. The class is "gx-ct-body " plus the form class and
      /// "-fx", and "form-horizontal Form" is used when Form.Class is blank: a blank class gives
      /// "gx-ct-body form-horizontal Form-fx", and "Form" gives "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((String.IsNullOrEmpty(StringUtil.RTrim( Form.Class))) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process();
      }

      /// <summary>
      /// Always reports that the form has an enter event, which the Confirmar button raises through
      /// "EENTER.".
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GeneXus.Http.GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the link back to this page with the task key and mode as comma-separated query
      /// values, each right-trimmed and URL-encoded. For example, key "T01  " and mode "X" give
      /// tarea.aspx?T01,X after formatLink.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("tarea.aspx")  + "?" + UrlEncode(StringUtil.RTrim(AV7CActCod)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) ;
      }

      public override String GetPgmname( )
      {
         return "Tarea" ;
      }

      public override String GetPgmdesc( )
      {
         return "Tarea" ;
      }

      /// <summary>
      /// Resets every non-key field to its default and pushes each one to the client with
      /// AssignAttri, so the browser shows the reset values. The defaults are state 1, state code
      /// "A", start and end date of today, progress 0, priority 3, and requester and supervisor
      /// both set to the session value "SES_CODIGO_USUARIO".
      /// </summary>
      protected void InitializeNonKey088( )
      {
         AV10TrabCod = "";
         AssignAttri("", false, "AV10TrabCod", AV10TrabCod);
         A229CActPAvaEst = 0;
         AssignAttri("", false, "A229CActPAvaEst", StringUtil.LTrimStr( A229CActPAvaEst, 3, 0));
         A176ActSupFullName = "";
         AssignAttri("", false, "A176ActSupFullName", A176ActSupFullName);
         A170ActReqFullName = "";
         AssignAttri("", false, "A170ActReqFullName", A170ActReqFullName);
         A223CActFchLim = DateTime.MinValue;
         AssignAttri("", false, "A223CActFchLim", context.localUtil.Format(A223CActFchLim, "99/99/9999"));
         A225CActFechaProg = "";
         AssignAttri("", false, "A225CActFechaProg", A225CActFechaProg);
         A639TareClieNom = "";
         AssignAttri("", false, "A639TareClieNom", A639TareClieNom);
         A220CActFchFinAct = DateTime.MinValue;
         AssignAttri("", false, "A220CActFchFinAct", context.localUtil.Format(A220CActFchFinAct, "99/99/9999"));
         A222CActFchIniAct = DateTime.MinValue;
         AssignAttri("", false, "A222CActFchIniAct", context.localUtil.Format(A222CActFchIniAct, "99/99/9999"));
         A226CActNroAct = 0;
         AssignAttri("", false, "A226CActNroAct", StringUtil.LTrimStr( A226CActNroAct, 8, 0));
         A233CActResponsables = "";
         AssignAttri("", false, "A233CActResponsables", A233CActResponsables);
         A2FATCLICod = "";
         // For the client, job, job type, description, comment and reprogramming-date fields, the
         // null flag is first cleared and then recomputed from the now-empty value. After the
         // reset those fields are therefore flagged as null. Flags such as n2FATCLICod and
         // n311FATCLINom stay false.
         n2FATCLICod = false;
         AssignAttri("", false, "A2FATCLICod", A2FATCLICod);
         A311FATCLINom = "";
         n311FATCLINom = false;
         AssignAttri("", false, "A311FATCLINom", A311FATCLINom);
         A638TareClie = "";
         n638TareClie = false;
         AssignAttri("", false, "A638TareClie", A638TareClie);
         // With A638TareClie set to "", RTrim gives an empty string, so n638TareClie ends up true.
         n638TareClie = String.IsNullOrEmpty(StringUtil.RTrim( A638TareClie));
         A4TrabCod = "";
         n4TrabCod = false;
         AssignAttri("", false, "A4TrabCod", A4TrabCod);
         n4TrabCod = String.IsNullOrEmpty(StringUtil.RTrim( A4TrabCod));
         A651TrabDes = "";
         AssignAttri("", false, "A651TrabDes", A651TrabDes);
         A3TTraCod = "";
         n3TTraCod = false;
         AssignAttri("", false, "A3TTraCod", A3TTraCod);
         n3TTraCod = String.IsNullOrEmpty(StringUtil.RTrim( A3TTraCod));
         A658TTraDes = "";
         AssignAttri("", false, "A658TTraDes", A658TTraDes);
         A653TrabNum = 0;
         AssignAttri("", false, "A653TrabNum", StringUtil.LTrimStr( A653TrabNum, 9, 0));
         A215CActDes = "";
         n215CActDes = false;
         AssignAttri("", false, "A215CActDes", A215CActDes);
         n215CActDes = String.IsNullOrEmpty(StringUtil.RTrim( A215CActDes));
         A172ActReqUseApePat = "";
         n172ActReqUseApePat = false;
         AssignAttri("", false, "A172ActReqUseApePat", A172ActReqUseApePat);
         A173ActReqUseApeMat = "";
         n173ActReqUseApeMat = false;
         AssignAttri("", false, "A173ActReqUseApeMat", A173ActReqUseApeMat);
         A171ActReqUseNom = "";
         n171ActReqUseNom = false;
         AssignAttri("", false, "A171ActReqUseNom", A171ActReqUseNom);
         A178ActSupUseApePat = "";
         n178ActSupUseApePat = false;
         AssignAttri("", false, "A178ActSupUseApePat", A178ActSupUseApePat);
         A179ActSupUseApeMat = "";
         n179ActSupUseApeMat = false;
         AssignAttri("", false, "A179ActSupUseApeMat", A179ActSupUseApeMat);
         A177ActSupUseNom = "";
         n177ActSupUseNom = false;
         AssignAttri("", false, "A177ActSupUseNom", A177ActSupUseNom);
         A227CActNroResp = 0;
         AssignAttri("", false, "A227CActNroResp", StringUtil.LTrimStr( A227CActNroResp, 4, 0));
         A216CActComExt = "";
         n216CActComExt = false;
         AssignAttri("", false, "A216CActComExt", A216CActComExt);
         n216CActComExt = String.IsNullOrEmpty(StringUtil.RTrim( A216CActComExt));
         A224CActFchRepr = DateTime.MinValue;
         n224CActFchRepr = false;
         AssignAttri("", false, "A224CActFchRepr", context.localUtil.Format(A224CActFchRepr, "99/99/9999"));
         // DateTime.MinValue is the empty date here, so the reset reprogramming date is flagged as
         // null.
         n224CActFchRepr = (DateTime.MinValue==A224CActFchRepr);
         A218CactEstado = 1;
         n218CactEstado = false;
         AssignAttri("", false, "A218CactEstado", StringUtil.Str( A218CactEstado, 1, 0));
         A217CActEst = "A";
         n217CActEst = false;
         AssignAttri("", false, "A217CActEst", A217CActEst);
         A221CActFchIni = Gx_date;
         n221CActFchIni = false;
         AssignAttri("", false, "A221CActFchIni", context.localUtil.Format(A221CActFchIni, "99/99/9999"));
         A219CActFchFin = Gx_date;
         n219CActFchFin = false;
         AssignAttri("", false, "A219CActFchFin", context.localUtil.Format(A219CActFchFin, "99/99/9999"));
         A231CActPorAva = 0;
         n231CActPorAva = false;
         AssignAttri("", false, "A231CActPorAva", StringUtil.LTrimStr( A231CActPorAva, 3, 0));
         // Both the requester and the supervisor default to the logged-in code kept in the web
         // session. If the session holds no value, both fields carry whatever Get returns for that
         // key.
         A5ActReqUseCod = AV8WEBSESSION.Get("SES_CODIGO_USUARIO");
         n5ActReqUseCod = false;
         AssignAttri("", false, "A5ActReqUseCod", A5ActReqUseCod);
         A6ActSupUseCod = AV8WEBSESSION.Get("SES_CODIGO_USUARIO");
         AssignAttri("", false, "A6ActSupUseCod", A6ActSupUseCod);
         A649TipoAct = 0;
         n649TipoAct = false;
         AssignAttri("", false, "A649TipoAct", StringUtil.LTrimStr( A649TipoAct, 4, 0));
         A360Global = 0;
         n360Global = false;
         AssignAttri("", false, "A360Global", StringUtil.LTrimStr( A360Global, 4, 0));
         // Priority defaults to 3. The priority combo writes it as a single digit, "3".
         A232CActPrio = 3;
         n232CActPrio = false;
         AssignAttri("", false, "A232CActPrio", StringUtil.Str( A232CActPrio, 1, 0));
         // The Z-prefixed copies are cleared to zero, empty or MinValue rather than to the A
         // defaults above. For example, Z218CactEstado becomes 0 while A218CactEstado becomes 1.
         // Z1CActCod is not touched here.
         Z218CactEstado = 0;
         Z638TareClie = "";
         Z215CActDes = "";
         Z217CActEst = "";
         Z221CActFchIni = DateTime.MinValue;
         Z219CActFchFin = DateTime.MinValue;
         Z231CActPorAva = 0;
         Z649TipoAct = 0;
         Z360Global = 0;
         Z232CActPrio = 0;
         Z224CActFchRepr = DateTime.MinValue;
         Z2FATCLICod = "";
         Z3TTraCod = "";
         Z4TrabCod = "";
         Z5ActReqUseCod = "";
         Z6ActSupUseCod = "";
      }

      /// <summary>
      /// Clears the key first and then runs the non-key reset, so a full reset leaves A1CActCod
      /// empty as well as every other field.
      /// </summary>
      protected void InitAll088( )
      {
         A1CActCod = "";
         AssignAttri("", false, "A1CActCod", A1CActCod);
         InitializeNonKey088( ) ;
      }

      /// <summary>
      /// Copies the i-prefixed values into the matching A fields, clears their null flags and
      /// pushes each one to the client, so an insert starts from those values instead of the
      /// InitializeNonKey088 defaults.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A2FATCLICod = i2FATCLICod;
         n2FATCLICod = false;
         AssignAttri("", false, "A2FATCLICod", A2FATCLICod);
         A5ActReqUseCod = i5ActReqUseCod;
         n5ActReqUseCod = false;
         AssignAttri("", false, "A5ActReqUseCod", A5ActReqUseCod);
         // The supervisor has no null flag to clear, unlike the requester above.
         A6ActSupUseCod = i6ActSupUseCod;
         AssignAttri("", false, "A6ActSupUseCod", A6ActSupUseCod);
         A217CActEst = i217CActEst;
         n217CActEst = false;
         AssignAttri("", false, "A217CActEst", A217CActEst);
         A231CActPorAva = i231CActPorAva;
         n231CActPorAva = false;
         AssignAttri("", false, "A231CActPorAva", StringUtil.LTrimStr( A231CActPorAva, 3, 0));
         A649TipoAct = i649TipoAct;
         n649TipoAct = false;
         AssignAttri("", false, "A649TipoAct", StringUtil.LTrimStr( A649TipoAct, 4, 0));
         A360Global = i360Global;
         n360Global = false;
         AssignAttri("", false, "A360Global", StringUtil.LTrimStr( A360Global, 4, 0));
         A232CActPrio = i232CActPrio;
         n232CActPrio = false;
         AssignAttri("", false, "A232CActPrio", StringUtil.Str( A232CActPrio, 1, 0));
         A221CActFchIni = i221CActFchIni;
         n221CActFchIni = false;
         AssignAttri("", false, "A221CActFchIni", context.localUtil.Format(A221CActFchIni, "99/99/9999"));
         A219CActFchFin = i219CActFchFin;
         n219CActFchFin = false;
         AssignAttri("", false, "A219CActFchFin", context.localUtil.Format(A219CActFchFin, "99/99/9999"));
      }

      /// <summary>
      /// Writes the visible form: a title, the message list, the key editor, a two-page Tab2
      /// control, and then the Cancelar and Confirmar buttons. Date editors use the "99/99/9999"
      /// picture, and the first tab holds the task fields.
      /// </summary>
      protected void DrawControls( )
      {
         /* Div Control */
         GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, "Section");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", 1);
         /* Messages */
         GxWebStd.gx_msg_list( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, divTable1_Internalname, 1, "Table");
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtCActCod_Internalname, StringUtil.RTrim( A1CActCod), 16, edtCActCod_Visible, edtCActCod_Enabled, "text");
         // The tab control is rendered with the class and id set in initialize_properties and
         // init_default_properties. Its page titles and tables follow as plain labels and divs.
         ucTab2.Render(context, Tab2_Class, Tab2_Internalname, "TAB2Container");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTabpage2_title_Internalname, "Datos de la Tarea", "", 0);
         /* Div Control */
         GxWebStd.gx_div_start( context, divTabpage2table_Internalname, 1, "Table");
         GxWebStd.gx_label_ctrl( context, "", "Descripción", edtCActDes_Internalname, 0);
         /* Multiple line edit */
         GxWebStd.gx_html_textarea( context, edtCActDes_Internalname, A215CActDes, 3, edtCActDes_Enabled);
         GxWebStd.gx_label_ctrl( context, "", "Fecha de Inicio", edtCActFchIni_Internalname, 0);
         GxWebStd.gx_single_line_edit( context, edtCActFchIni_Internalname, context.localUtil.Format(A221CActFchIni, "99/99/9999"), 10, 1, edtCActFchIni_Enabled, "text");
         GxWebStd.gx_label_ctrl( context, "", "Fecha Fin", edtCActFchFin_Internalname, 0);
         GxWebStd.gx_single_line_edit( context, edtCActFchFin_Internalname, context.localUtil.Format(A219CActFchFin, "99/99/9999"), 10, 1, edtCActFchFin_Enabled, "text");
         GxWebStd.gx_label_ctrl( context, "", "Fecha de Reprogramación", edtCActFchRepr_Internalname, 0);
         GxWebStd.gx_single_line_edit( context, edtCActFchRepr_Internalname, context.localUtil.Format(A224CActFchRepr, "99/99/9999"), 10, 1, edtCActFchRepr_Enabled, "text");
         GxWebStd.gx_label_ctrl( context, "", "Porcentaje de Avance", edtCActPorAva_Internalname, 0);
         // Progress is shown with a width of 3, so the values up to 100 fit, for example "75".
         GxWebStd.gx_single_line_edit( context, edtCActPorAva_Internalname, StringUtil.LTrimStr( A231CActPorAva, 3, 0), 3, 1, edtCActPorAva_Enabled, "text");
         GxWebStd.gx_label_ctrl( context, "", "Trabajo", dynTrabCod_Internalname, 0);
         /* ComboBox */
         GxWebStd.gx_combobox_ctrl1( context, dynTrabCod, dynTrabCod_Internalname, StringUtil.RTrim( A4TrabCod), dynTrabCod.Enabled);
         GxWebStd.gx_label_ctrl( context, "", "Tipo de Trabajo", dynTTraCod_Internalname, 0);
         GxWebStd.gx_combobox_ctrl1( context, dynTTraCod, dynTTraCod_Internalname, StringUtil.RTrim( A3TTraCod), dynTTraCod.Enabled);
         GxWebStd.gx_label_ctrl( context, "", "Cliente", edtTareClie_Internalname, 0);
         GxWebStd.gx_single_line_edit( context, edtTareClie_Internalname, A638TareClie, 100, 1, edtTareClie_Enabled, "text");
         GxWebStd.gx_label_ctrl( context, "", "Prioridad", cmbCActPrio_Internalname, 0);
         // Numeric combo values are converted to one-digit strings and trimmed, so priority 3
         // selects the option "3".
         GxWebStd.gx_combobox_ctrl1( context, cmbCActPrio, cmbCActPrio_Internalname, StringUtil.Trim( StringUtil.Str( A232CActPrio, 1, 0)), cmbCActPrio.Enabled);
         GxWebStd.gx_label_ctrl( context, "", "Estado", cmbCactEstado_Internalname, 0);
         // The state combo is drawn with cmbCactEstado.Enabled, which initialize_properties sets
         // to 0, so the state is shown read-only by default.
         GxWebStd.gx_combobox_ctrl1( context, cmbCactEstado, cmbCactEstado_Internalname, StringUtil.Trim( StringUtil.Str( A218CactEstado, 1, 0)), cmbCactEstado.Enabled);
         GxWebStd.gx_label_ctrl( context, "", "Comentario", edtCActComExt_Internalname, 0);
         GxWebStd.gx_html_textarea( context, edtCActComExt_Internalname, A216CActComExt, 3, edtCActComExt_Enabled);
         GxWebStd.gx_div_end( context);
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTabpage1_title_Internalname, "Responsables", "", 0);
         /* Div Control */
         GxWebStd.gx_div_start( context, divTabpage1table_Internalname, 1, "Table");
         // Stores the component name under "W0082" so that a later post knows which component was
         // embedded. An empty name means none was created.
         GxWebStd.gx_hidden_field( context, "W0082", StringUtil.RTrim( WebComp_Component1_Component));
         GxWebStd.gx_div_start( context, "gxHTMLWrpW0082", 1, "gxwebcomponent");
         // The component is drawn only when a name is set, because WebComp_Component1 exists only
         // after it has been created.
         if ( StringUtil.Len( WebComp_Component1_Component) != 0 )
         {
            WebComp_Component1.componentdraw();
         }
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, "BtnGroup");
         // Each button posts its event name, "ECANCEL." or "EENTER.", and its visibility and
         // enabled state come from the fields set in initialize_properties.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1);
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled);
         GxWebStd.gx_div_end( context);
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTexthtml3_Internalname, lblTexthtml3_Caption, "", 1);
         GxWebStd.gx_div_end( context);
      }

      /// <summary>
      /// Adds the theme stylesheet and the form's script sources. It also makes sure the component
      /// exists so that the component's themes can be added.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )  + ".css", "?"+GetCacheInvalidationToken( ));
         // Uses the same lazy creation as ExecuteStartEvent, in case styles are defined before the
         // start event has built the component.
         if ( StringUtil.StrCmp(WebComp_Component1_Component, "") == 0 )
         {
            WebComp_Component1 = getWebComponent(GetType(), "GeneXus.Programs", "wcact_responsables2", new Object[] {context} );
            WebComp_Component1.ComponentInit();
            WebComp_Component1.Name = "WCACT_RESPONSABLES2";
            WebComp_Component1_Component = "WCACT_RESPONSABLES2";
         }
         if ( WebComp_Component1 != null )
         {
            WebComp_Component1.componentthemes();
         }
         // Saves whether output was on, because SPA requests need output forced on to register the
         // scripts. Output is switched off again only if it was off when the method started.
         bool toggleHtmlOutput = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Form.Jscriptsrc is indexed from 1, so the loop runs from 1 up to and including Count.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20208610342885", true, true);
            idxLst = idxLst+1;
         }
         if ( ! toggleHtmlOutput && context.isSpaRequest( ) )
         {
            disableOutput();
         }
      }

      /// <summary>
      /// Registers the page's scripts: the message script with a cache-busting token, the page
      /// script, the history-manager scripts, and the tab renderer used by Tab2.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("tarea.js", "?20208610342886", false, true);
         context.AddJavascriptSource("Shared/HistoryManager/HistoryManager.js", "", false, true);
         context.AddJavascriptSource("Shared/HistoryManager/rsh/json2005.js", "", false, true);
         context.AddJavascriptSource("Shared/HistoryManager/rsh/rsh.js", "", false, true);
         context.AddJavascriptSource("Shared/HistoryManager/HistoryManagerCreate.js", "", false, true);
         context.AddJavascriptSource("Tab/TabRender.js", "", false, true);
      }

      /// <summary>
      /// Sets the HTML ids used by DrawControls, AssignAttri and the client script. Each id is the
      /// upper-cased field name, for example CACTCOD for the key editor.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxttitulo_Internalname = "TXTTITULO";
         edtCActCod_Internalname = "CACTCOD";
         lblTabpage2_title_Internalname = "TABPAGE2_TITLE";
         edtCActDes_Internalname = "CACTDES";
         edtCActFchIni_Internalname = "CACTFCHINI";
         edtCActFchFin_Internalname = "CACTFCHFIN";
         edtCActFchRepr_Internalname = "CACTFCHREPR";
         edtCActPorAva_Internalname = "CACTPORAVA";
         dynTrabCod_Internalname = "TRABCOD";
         dynTTraCod_Internalname = "TTRACOD";
         edtTareClie_Internalname = "TARECLIE";
         cmbCActPrio_Internalname = "CACTPRIO";
         cmbCactEstado_Internalname = "CACTESTADO";
         edtCActComExt_Internalname = "CACTCOMEXT";
         divTabpage2table_Internalname = "TABPAGE2TABLE";
         lblTabpage1_title_Internalname = "TABPAGE1_TITLE";
         divTabpage1table_Internalname = "TABPAGE1TABLE";
         Tab2_Internalname = "TAB2";
         divTable1_Internalname = "TABLE1";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_enter_Internalname = "BTN_ENTER";
         lblTexthtml3_Internalname = "TEXTHTML3";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the theme, the form caption and colours, and the enabled and visible flags that
      /// DrawControls reads. In SPA requests script output is switched off while these properties
      /// are applied and switched back on at the end.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("TemaAdminLTE");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 0xFFFFFF;
         Form.Caption = "Tarea";
         lblTexthtml3_Caption = "TextHTML3";
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_cancel_Visible = 1;
         edtCActComExt_Enabled = 1;
         cmbCactEstado_Jsonclick = "";
         // State is the only editor whose default here is disabled; every other editor and both
         // buttons start enabled.
         cmbCactEstado.Enabled = 0;
         cmbCActPrio_Jsonclick = "";
         cmbCActPrio.Enabled = 1;
         edtTareClie_Jsonclick = "";
         edtTareClie_Enabled = 1;
         dynTTraCod_Jsonclick = "";
         dynTTraCod.Enabled = 1;
         dynTrabCod_Jsonclick = "";
         dynTrabCod.Enabled = 1;
         edtCActPorAva_Jsonclick = "";
         edtCActPorAva_Enabled = 1;
         edtCActFchRepr_Jsonclick = "";
         edtCActFchRepr_Enabled = 1;
         edtCActFchFin_Jsonclick = "";
         edtCActFchFin_Enabled = 1;
         edtCActFchIni_Jsonclick = "";
         edtCActFchIni_Enabled = 1;
         edtCActDes_Enabled = 1;
         Tab2_Historymanagement = false;
         Tab2_Class = "Tab";
         Tab2_Pagecount = 2;
         edtCActCod_Jsonclick = "";
         edtCActCod_Enabled = 1;
         edtCActCod_Visible = 1;
         lblTxttitulo_Caption = "TxtTitulo";
         // DisplayMode is set on the context message list.
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Reloads the job-type combo's options for the job currently held in AV10TrabCod.
      /// </summary>
      protected void dynload_actions( )
      {
         GXATTRACOD_html088( AV10TrabCod) ;
      }

      /// <summary>
      /// Answers the Ajax request for the job combo's options with a nested array of code and
      /// description pairs. For two items the response is [[{"c":"A","d":"x"},{"c":"B","d":"y"}]],
      /// and with no items it is [[],101].
      /// </summary>
      protected void GXDLATRABCOD088( )
      {
         // Only non-Ajax requests get Cache-Control set to no-store.
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         // Fills the parallel lists gxdynajaxctrlcodr and gxdynajaxctrldescr. Their items are read
         // by the same 1-based index, so the two lists must have the same length.
         GXDLATRABCOD_data088( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Each code and description is escaped with EncodeJSConstant. A quote inside a
            // description would otherwise end the string early and break the array.
            AddString( gxwrpcisep+"{"+"\"c\""+":"+"\""+GXUtil.EncodeJSConstant( (String)(gxdynajaxctrlcodr.Item(gxdynajaxindex)))+"\""+","+"\"d\""+":"+"\""+GXUtil.EncodeJSConstant( (String)(gxdynajaxctrldescr.Item(gxdynajaxindex)))+"\""+"}") ;
            gxdynajaxindex = gxdynajaxindex+1;
            // The separator becomes "," only after the first item is written, so the first item is
            // prefixed by whatever gxwrpcisep held when the method was entered.
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         // An empty option list adds the marker 101 after the inner array and before the closing
         // bracket.
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ","+"101") ;
         }
         AddString( "]");
      }

   }

}
