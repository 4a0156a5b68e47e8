/*
 * Runs the server side of one request for a web form that edits a record keyed by CActCod.
 * standaloneStartup runs the Start event, then either restores the posted form or, on a first
 * request, sets the mode and loads the record; after that it applies button rules and dispatches
 * any posted event through Process. On a POST, the posted values are checked against a hash over
 * selected hidden values, keyed by the session, and a mismatch ends the request with 403. UserMain
 * then creates or reuses the embedded web component in slot W0082 and starts it in the same mode.
 * State is shared through AnyError, Gx_mode and the A, Z and n field families.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Forms;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Service;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class tarea : GXDataArea
   {
      /// <summary>
      /// Does all of the startup work first, so by the time the component is prepared, Gx_mode and
      /// AnyError already reflect the posted or loaded record.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
         // Component work is skipped when the response is redirecting or when nUserReturn is 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // The component is created only while the slot name is empty; if Process has already
            // set up a component for this request, that one is kept.
            if ( StringUtil.StrCmp(WebComp_Component1_Component, "") == 0 )
            {
               WebComp_Component1 = getWebComponent(GetType(), "GeneXus.Programs", "wcact_responsables2", new Object[] {context} );
               WebComp_Component1.ComponentInit();
               WebComp_Component1.Name = "WCACT_RESPONSABLES2";
               WebComp_Component1_Component = "WCACT_RESPONSABLES2";
            }
            WebComp_Component1.setjustcreated();
            // The component gets the prefix W0082 and the current Gx_mode, so it works in the same
            // insert, update, delete or display mode as the form.
            WebComp_Component1.componentprepare(new Object[] {"W0082","",Gx_mode});
            WebComp_Component1.componentbind(new Object[] {""});
            // In full-ajax mode the component's output is drawn between the start and end markers
            // for the wrapper gxHTMLWrpW0082, and this happens before componentstart.
            if ( isFullAjaxMode( ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0082") ;
               WebComp_Component1.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp() ;
            }
            WebComp_Component1.componentstart();
         }
      }

      /// <summary>
      /// Sets up the environment and the transaction, runs UserMain, then draws the page; the
      /// closing hidden fields are sent last, after everything else has been rendered.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN();
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// The order matters: values are read or loaded first, then button and attribute rules use
      /// the mode that results, and Process handles posted events last so they see the restored
      /// values.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 while the Start event E11082 runs and 1 afterwards, which marks the
         // Start event as done for the rest of the request.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E11082 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // If the Start event or the defaults raised an error, neither the posted form nor the
         // record is read.
         if ( AnyError == 0 )
         {
            // A POST restores the form from the request; any other method goes to the else branch,
            // which sets the mode and key and loads the record.
            if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
            {
               /* Read saved values. */
               Z1CActCod = cgiGet( "Z1CActCod");
               // Numbers are parsed with "." as the decimal separator and "," as the thousands
               // separator, then cast to short. Each n flag marks null: zero for numbers,
               // DateTime.MinValue for dates, and blank after a right trim for strings.
               Z218CactEstado = (short)(context.localUtil.CToN( cgiGet( "Z218CactEstado"), ".", ","));
               n218CactEstado = (0==A218CactEstado);
               Z638TareClie = cgiGet( "Z638TareClie");
               n638TareClie = (String.IsNullOrEmpty(StringUtil.RTrim( A638TareClie)));
               Z215CActDes = cgiGet( "Z215CActDes");
               n215CActDes = (String.IsNullOrEmpty(StringUtil.RTrim( A215CActDes)));
               Z217CActEst = cgiGet( "Z217CActEst");
               n217CActEst = (String.IsNullOrEmpty(StringUtil.RTrim( A217CActEst)));
               Z221CActFchIni = context.localUtil.CToD( cgiGet( "Z221CActFchIni"), 0);
               n221CActFchIni = (DateTime.MinValue==A221CActFchIni);
               Z219CActFchFin = context.localUtil.CToD( cgiGet( "Z219CActFchFin"), 0);
               n219CActFchFin = (DateTime.MinValue==A219CActFchFin);
               Z231CActPorAva = (short)(context.localUtil.CToN( cgiGet( "Z231CActPorAva"), ".", ","));
               n231CActPorAva = (0==A231CActPorAva);
               Z649TipoAct = (short)(context.localUtil.CToN( cgiGet( "Z649TipoAct"), ".", ","));
               n649TipoAct = (0==A649TipoAct);
               Z360Global = (short)(context.localUtil.CToN( cgiGet( "Z360Global"), ".", ","));
               n360Global = (0==A360Global);
               Z232CActPrio = (short)(context.localUtil.CToN( cgiGet( "Z232CActPrio"), ".", ","));
               n232CActPrio = (0==A232CActPrio);
               Z224CActFchRepr = context.localUtil.CToD( cgiGet( "Z224CActFchRepr"), 0);
               n224CActFchRepr = (DateTime.MinValue==A224CActFchRepr);
               Z2FATCLICod = cgiGet( "Z2FATCLICod");
               n2FATCLICod = (String.IsNullOrEmpty(StringUtil.RTrim( A2FATCLICod)));
               Z3TTraCod = cgiGet( "Z3TTraCod");
               n3TTraCod = (String.IsNullOrEmpty(StringUtil.RTrim( A3TTraCod)));
               Z4TrabCod = cgiGet( "Z4TrabCod");
               n4TrabCod = (String.IsNullOrEmpty(StringUtil.RTrim( A4TrabCod)));
               Z5ActReqUseCod = cgiGet( "Z5ActReqUseCod");
               n5ActReqUseCod = (String.IsNullOrEmpty(StringUtil.RTrim( A5ActReqUseCod)));
               Z6ActSupUseCod = cgiGet( "Z6ActSupUseCod");
               // Attributes that have no input control (CActEst, TipoAct, Global, FATCLICod,
               // ActReqUseCod, ActSupUseCod) are first filled from their Z hidden fields. Each n
               // flag is cleared and then recomputed.
               A217CActEst = cgiGet( "Z217CActEst");
               n217CActEst = false;
               n217CActEst = String.IsNullOrEmpty(StringUtil.RTrim( A217CActEst));
               A649TipoAct = (short)(context.localUtil.CToN( cgiGet( "Z649TipoAct"), ".", ","));
               n649TipoAct = false;
               n649TipoAct = (0==A649TipoAct);
               A360Global = (short)(context.localUtil.CToN( cgiGet( "Z360Global"), ".", ","));
               n360Global = false;
               n360Global = (0==A360Global);
               A2FATCLICod = cgiGet( "Z2FATCLICod");
               n2FATCLICod = false;
               n2FATCLICod = String.IsNullOrEmpty(StringUtil.RTrim( A2FATCLICod));
               A5ActReqUseCod = cgiGet( "Z5ActReqUseCod");
               n5ActReqUseCod = false;
               n5ActReqUseCod = String.IsNullOrEmpty(StringUtil.RTrim( A5ActReqUseCod));
               A6ActSupUseCod = cgiGet( "Z6ActSupUseCod");
               // IsConfirmed and IsModified come back through hidden fields; set_caption later
               // tests IsConfirmed.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ".", ","));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ".", ","));
               // The mode comes from the hidden field Mode and is one of the values covered by the
               // hash check below.
               Gx_mode = cgiGet( "Mode");
               // Derived and lookup values such as the names and the computed dates are restored
               // from hidden fields here, not recalculated.
               A233CActResponsables = cgiGet( "CACTRESPONSABLES");
               A226CActNroAct = (int)(context.localUtil.CToN( cgiGet( "CACTNROACT"), ".", ","));
               A222CActFchIniAct = context.localUtil.CToD( cgiGet( "CACTFCHINIACT"), 0);
               A220CActFchFinAct = context.localUtil.CToD( cgiGet( "CACTFCHFINACT"), 0);
               A311FATCLINom = cgiGet( "FATCLINOM");
               n311FATCLINom = false;
               A639TareClieNom = cgiGet( "TARECLIENOM");
               A225CActFechaProg = cgiGet( "CACTFECHAPROG");
               A223CActFchLim = context.localUtil.CToD( cgiGet( "CACTFCHLIM"), 0);
               A171ActReqUseNom = cgiGet( "ACTREQUSENOM");
               n171ActReqUseNom = false;
               A172ActReqUseApePat = cgiGet( "ACTREQUSEAPEPAT");
               n172ActReqUseApePat = false;
               A173ActReqUseApeMat = cgiGet( "ACTREQUSEAPEMAT");
               n173ActReqUseApeMat = false;
               A170ActReqFullName = cgiGet( "ACTREQFULLNAME");
               A177ActSupUseNom = cgiGet( "ACTSUPUSENOM");
               n177ActSupUseNom = false;
               A178ActSupUseApePat = cgiGet( "ACTSUPUSEAPEPAT");
               n178ActSupUseApePat = false;
               A179ActSupUseApeMat = cgiGet( "ACTSUPUSEAPEMAT");
               n179ActSupUseApeMat = false;
               A176ActSupFullName = cgiGet( "ACTSUPFULLNAME");
               AV7CActCod = cgiGet( "vCACTCOD");
               // This replaces the value read from Z2FATCLICod above with the FATCLICOD hidden
               // field; n2FATCLICod is set again because an empty code means null.
               A2FATCLICod = cgiGet( "FATCLICOD");
               n2FATCLICod = String.IsNullOrEmpty(StringUtil.RTrim( A2FATCLICod));
               AV10TrabCod = cgiGet( "vTRABCOD");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ".", ","));
               A5ActReqUseCod = cgiGet( "ACTREQUSECOD");
               n5ActReqUseCod = String.IsNullOrEmpty(StringUtil.RTrim( A5ActReqUseCod));
               A6ActSupUseCod = cgiGet( "ACTSUPUSECOD");
               // Gx_date is taken from the posted vTODAY field, not from the clock.
               Gx_date = context.localUtil.CToD( cgiGet( "vTODAY"), 0);
               // CActEst, TipoAct and Global are also replaced by their plain hidden fields, and
               // their null flags are recomputed from the new values.
               A217CActEst = cgiGet( "CACTEST");
               n217CActEst = String.IsNullOrEmpty(StringUtil.RTrim( A217CActEst));
               A649TipoAct = (short)(context.localUtil.CToN( cgiGet( "TIPOACT"), ".", ","));
               n649TipoAct = (0==A649TipoAct);
               A360Global = (short)(context.localUtil.CToN( cgiGet( "GLOBAL"), ".", ","));
               n360Global = (0==A360Global);
               A227CActNroResp = (short)(context.localUtil.CToN( cgiGet( "CACTNRORESP"), ".", ","));
               A229CActPAvaEst = (short)(context.localUtil.CToN( cgiGet( "CACTPAVAEST"), ".", ","));
               A651TrabDes = cgiGet( "TRABDES");
               A658TTraDes = cgiGet( "TTRADES");
               A653TrabNum = (int)(context.localUtil.CToN( cgiGet( "TRABNUM"), ".", ","));
               AV20Pgmname = cgiGet( "vPGMNAME");
               AV19Pgmdesc = cgiGet( "vPGMDESC");
               // The state of the tab control (active page, page count, class, visibility and
               // others) is restored from its hidden fields.
               Tab2_Objectcall = cgiGet( "TAB2_Objectcall");
               Tab2_Enabled = StringUtil.StrToBool( cgiGet( "TAB2_Enabled"));
               Tab2_Activepage = (int)(context.localUtil.CToN( cgiGet( "TAB2_Activepage"), ".", ","));
               Tab2_Activepagecontrolname = cgiGet( "TAB2_Activepagecontrolname");
               Tab2_Pagecount = (int)(context.localUtil.CToN( cgiGet( "TAB2_Pagecount"), ".", ","));
               Tab2_Class = cgiGet( "TAB2_Class");
               Tab2_Historymanagement = StringUtil.StrToBool( cgiGet( "TAB2_Historymanagement"));
               Tab2_Visible = StringUtil.StrToBool( cgiGet( "TAB2_Visible"));
               /* Read variables values. */
               A1CActCod = cgiGet( edtCActCod_Internalname);
               AssignAttri("", false, "A1CActCod", A1CActCod);
               A215CActDes = cgiGet( edtCActDes_Internalname);
               n215CActDes = false;
               AssignAttri("", false, "A215CActDes", A215CActDes);
               n215CActDes = String.IsNullOrEmpty(StringUtil.RTrim( A215CActDes));
               // VCDate with format 2 returns 0 when the text is not a valid date. In that case
               // the error GXM_faildate is added with the field label, AnyError becomes 1 and
               // focus moves to the field.
               if ( context.localUtil.VCDate( cgiGet( edtCActFchIni_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de Inicio"}), 1, "CACTFCHINI");
                  AnyError = 1;
                  GX_FocusControl = edtCActFchIni_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // A rejected date is stored as DateTime.MinValue, so the null flag computed
                  // after the if/else counts it as null.
                  A221CActFchIni = DateTime.MinValue;
                  n221CActFchIni = false;
                  AssignAttri("", false, "A221CActFchIni", context.localUtil.Format(A221CActFchIni, "99/99/9999"));
               }
               else
               {
                  A221CActFchIni = context.localUtil.CToD( cgiGet( edtCActFchIni_Internalname), 2);
                  n221CActFchIni = false;
                  AssignAttri("", false, "A221CActFchIni", context.localUtil.Format(A221CActFchIni, "99/99/9999"));
               }
               // For example, an invalid start date ends with A221CActFchIni = MinValue,
               // n221CActFchIni true and AnyError = 1.
               n221CActFchIni = (DateTime.MinValue==A221CActFchIni);
               // Applies the same date check to the end date.
               if ( context.localUtil.VCDate( cgiGet( edtCActFchFin_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Fin"}), 1, "CACTFCHFIN");
                  AnyError = 1;
                  GX_FocusControl = edtCActFchFin_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A219CActFchFin = DateTime.MinValue;
                  n219CActFchFin = false;
                  AssignAttri("", false, "A219CActFchFin", context.localUtil.Format(A219CActFchFin, "99/99/9999"));
               }
               else
               {
                  A219CActFchFin = context.localUtil.CToD( cgiGet( edtCActFchFin_Internalname), 2);
                  n219CActFchFin = false;
                  AssignAttri("", false, "A219CActFchFin", context.localUtil.Format(A219CActFchFin, "99/99/9999"));
               }
               n219CActFchFin = (DateTime.MinValue==A219CActFchFin);
               // Applies the same date check to the reprogramming date, under its own label and
               // message field.
               if ( context.localUtil.VCDate( cgiGet( edtCActFchRepr_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de Reprogramación"}), 1, "CACTFCHREPR");
                  AnyError = 1;
                  GX_FocusControl = edtCActFchRepr_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A224CActFchRepr = DateTime.MinValue;
                  n224CActFchRepr = false;
                  AssignAttri("", false, "A224CActFchRepr", context.localUtil.Format(A224CActFchRepr, "99/99/9999"));
               }
               else
               {
                  A224CActFchRepr = context.localUtil.CToD( cgiGet( edtCActFchRepr_Internalname), 2);
                  n224CActFchRepr = false;
                  AssignAttri("", false, "A224CActFchRepr", context.localUtil.Format(A224CActFchRepr, "99/99/9999"));
               }
               n224CActFchRepr = (DateTime.MinValue==A224CActFchRepr);
               // The progress value must be between 0 and 999 inclusive. For example, "1200" fails
               // with GXM_badnum and stores 0, which the null flag then treats as null; "45"
               // stores 45 with the flag false.
               if ( ( context.localUtil.CToN( cgiGet( edtCActPorAva_Internalname), ".", ",") < 0) || ( context.localUtil.CToN( cgiGet( edtCActPorAva_Internalname), ".", ",") > 999) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CACTPORAVA");
                  AnyError = 1;
                  GX_FocusControl = edtCActPorAva_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A231CActPorAva = 0;
                  n231CActPorAva = false;
                  // LTrimStr with 3 digits and 0 decimals matches the 0 to 999 range.
                  AssignAttri("", false, "A231CActPorAva", StringUtil.LTrimStr( A231CActPorAva, 3, 0));
               }
               else
               {
                  A231CActPorAva = (short)(context.localUtil.CToN( cgiGet( edtCActPorAva_Internalname), ".", ","));
                  n231CActPorAva = false;
                  AssignAttri("", false, "A231CActPorAva", StringUtil.LTrimStr( A231CActPorAva, 3, 0));
               }
               n231CActPorAva = (0==A231CActPorAva);
               // For each dropdown, CurrentValue is set to the posted value so the control shows
               // it, and the attribute takes the same string.
               dynTrabCod.CurrentValue = cgiGet( dynTrabCod_Internalname);
               A4TrabCod = cgiGet( dynTrabCod_Internalname);
               n4TrabCod = false;
               AssignAttri("", false, "A4TrabCod", A4TrabCod);
               n4TrabCod = String.IsNullOrEmpty(StringUtil.RTrim( A4TrabCod));
               dynTTraCod.CurrentValue = cgiGet( dynTTraCod_Internalname);
               A3TTraCod = cgiGet( dynTTraCod_Internalname);
               n3TTraCod = false;
               AssignAttri("", false, "A3TTraCod", A3TTraCod);
               n3TTraCod = String.IsNullOrEmpty(StringUtil.RTrim( A3TTraCod));
               A638TareClie = cgiGet( edtTareClie_Internalname);
               n638TareClie = false;
               AssignAttri("", false, "A638TareClie", A638TareClie);
               n638TareClie = String.IsNullOrEmpty(StringUtil.RTrim( A638TareClie));
               cmbCActPrio.CurrentValue = cgiGet( cmbCActPrio_Internalname);
               // The priority combo value is parsed with NumberUtil.Val using "." as the decimal
               // separator and sent back as a 1-digit string.
               A232CActPrio = (short)(NumberUtil.Val( cgiGet( cmbCActPrio_Internalname), "."));
               n232CActPrio = false;
               AssignAttri("", false, "A232CActPrio", StringUtil.Str( A232CActPrio, 1, 0));
               n232CActPrio = (0==A232CActPrio);
               cmbCactEstado.CurrentValue = cgiGet( cmbCactEstado_Internalname);
               // The state combo is read the same way. Its null flag is set false and is not
               // recomputed in this block.
               A218CactEstado = (short)(NumberUtil.Val( cgiGet( cmbCactEstado_Internalname), "."));
               n218CactEstado = false;
               AssignAttri("", false, "A218CactEstado", StringUtil.Str( A218CactEstado, 1, 0));
               A216CActComExt = cgiGet( edtCActComExt_Internalname);
               n216CActComExt = false;
               AssignAttri("", false, "A216CActComExt", A216CActComExt);
               n216CActComExt = String.IsNullOrEmpty(StringUtil.RTrim( A216CActComExt));
               /* Read saved values. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // Builds the set of values the client must not change: a fixed salt, the mode
               // formatted with "@!", four codes, and TipoAct and Global formatted as "ZZZ9". The
               // hash is checked over this set's ToString, so any change to a value or its format
               // makes the check fail.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hsh"+"Tarea");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("FATCLICod", StringUtil.RTrim( context.localUtil.Format( A2FATCLICod, "")));
               forbiddenHiddens.Add("CActEst", StringUtil.RTrim( context.localUtil.Format( A217CActEst, "")));
               forbiddenHiddens.Add("ActReqUseCod", StringUtil.RTrim( context.localUtil.Format( A5ActReqUseCod, "")));
               forbiddenHiddens.Add("ActSupUseCod", StringUtil.RTrim( context.localUtil.Format( A6ActSupUseCod, "")));
               forbiddenHiddens.Add("TipoAct", context.localUtil.Format( A649TipoAct, "ZZZ9"));
               forbiddenHiddens.Add("Global", context.localUtil.Format( A360Global, "ZZZ9"));
               hsh = cgiGet( "hsh");
               // The hash is checked only when the posted key equals the saved key Z1CActCod, or
               // when the mode is INS.
               if ( ( StringUtil.StrCmp(A1CActCod, Z1CActCod) == 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
               {
                  // On a mismatch, the request logs the values as JSON, sets status 403 with a
                  // short HTML body, sets AnyError and returns before standaloneNotModal runs.
                  if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
                  {
                     GXUtil.WriteLog("tarea:[ SecurityCheckFailed value for]"+forbiddenHiddens.ToJSonString());
                     GxWebError = 1;
                     context.HttpContext.Response.StatusCode = Microsoft.AspNetCore.Http.StatusCodes.Status403Forbidden;
                     context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                     context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                     context.WriteHtmlText( "<p /><hr />") ;
                     GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                     AnyError = 1;
                     return  ;
                  }
               }
               standaloneNotModal( ) ;
            }
            else
            {
               // First request: the non-modal rules run before the mode is examined.
               standaloneNotModal( ) ;
               // When the first parameter is "viewer", the form is forced into display mode, takes
               // its key from the next URL parameter and loads it. The mode is set to DSP again
               // after the load, and the method returns without the primary-key fetch below.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1CActCod = GetNextPar( );
                  AssignAttri("", false, "A1CActCod", A1CActCod);
                  getEqualNoModal( ) ;
                  if ( ! IsIns( ) )
                  {
                     A1CActCod = AV7CActCod;
                     AssignAttri("", false, "A1CActCod", A1CActCod);
                  }
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
                  return  ;
               }
               // In display mode, Gx_mode is switched to UPD only while the key is taken from
               // AV7CActCod, then restored from sMode8.
               if ( IsDsp( ) )
               {
                  sMode8 = Gx_mode;
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  if ( ! IsIns( ) )
                  {
                     A1CActCod = AV7CActCod;
                     AssignAttri("", false, "A1CActCod", A1CActCod);
                  }
                  Gx_mode = sMode8;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
               standaloneModal( ) ;
               // Every mode except insert fetches the record by key; RcdFound8 equal to 1 means
               // the record was found.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound8 == 1 )
                  {
                     // In delete mode, validation runs immediately through CONFIRM_080, and focus
                     // moves to the enter button only if that validation passed.
                     if ( IsDlt( ) )
                     {
                        CONFIRM_080( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_FocusControl = bttBtn_enter_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
                  else
                  {
                     // If no record is found for the key, GXM_noinsert is reported against CACTCOD
                     // and focus moves to the key field.
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CACTCOD");
                     AnyError = 1;
                     GX_FocusControl = edtCActCod_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Dispatches the posted event named in _EventName. The first character gives the type: E is
      /// an own event and W is a web component event, while M is ignored and not marked as handled.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            /* Read Component Events */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( ( StringUtil.Len( sEvt) > 0 ) )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               // Drops the type character, for example "ESTART." becomes "START.".
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // Own events end with "."; that dot is removed before the name is compared,
                     // so "START." becomes "START".
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // START and AFTER TRN reload the dynamic actions before running their user
                        // event. ENTER calls btn_enter only when the form is not in display mode.
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E11082 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: After Trn */
                           E12082 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
                  {
                     // Component events carry a 4-digit component id after the type. For example,
                     // "W0082XYZ" gives id 82 and the event "XYZ" for the component.
                     sEvtType = StringUtil.Left( sEvt, 4);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                     // Only component 82 is handled; an event with any other id is only marked as
                     // handled.
                     if ( nCmpId == 82 )
                     {
                        // The posted W0082 field names the component in the slot. If it is empty
                        // or differs from the current one, that component is created before the
                        // event is passed to it.
                        OldComponent1 = cgiGet( "W0082");
                        if ( ( StringUtil.Len( OldComponent1) == 0 ) || ( StringUtil.StrCmp(OldComponent1, WebComp_Component1_Component) != 0 ) )
                        {
                           WebComp_Component1 = getWebComponent(GetType(), "GeneXus.Programs", OldComponent1, new Object[] {context} );
                           WebComp_Component1.ComponentInit();
                           WebComp_Component1.Name = "OldComponent1";
                           WebComp_Component1_Component = OldComponent1;
                        }
                        WebComp_Component1.componentprocess("W0082", "", sEvt);
                        WebComp_Component1_Component = OldComponent1;
                     }
                  }
                  // Every event whose type is not M is marked handled here, including names that
                  // matched no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only when trnEnded is 1. The flag is cleared right after the After Trn event, so the
      /// event runs once per completed transaction.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            /* Execute user event: After Trn */
            E12082 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After a successful insert, InitAll088 clears the fields, and the standalone rules
            // run again for the new blank record.
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll088( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      public override String ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null ;
      }

      /// <summary>
      /// In display or delete mode, every attribute is disabled. The enter button is hidden only in
      /// display mode, so delete mode still shows a button to confirm with.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_enter_Visible, 5, 0), true);
            }
            DisableAttributes088( ) ;
         }
      }

      /// <summary>
      /// When the form is confirmed with no errors, a type-0 message is added: GXM_confdelete in
      /// delete mode, otherwise GXM_mustconfirm.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Runs the before-validate step, then either the delete checks or the extended-table checks
      /// followed by closing their cursors. IsConfirmed becomes 1 only if AnyError is still 0 after
      /// all of these steps, and it is sent to the client as text.
      /// </summary>
      protected void CONFIRM_080( )
      {
         BeforeValidate088( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls088( ) ;
            }
            else
            {
               CheckExtendedTable088( ) ;
               CloseExtendedTableCursors088( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
         }
      }

      protected void ResetCaption080( )
      {
      }
   }

}
