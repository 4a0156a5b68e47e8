/*
 * Serves the web page for a single task record and its ajax sub-requests. INITTRN decrypts the
 * first URL parameter and compares it against a fixed set of call names. For each matching name it
 * reads that call's remaining parameters in order, checks the call, runs the handler and returns.
 * Any other value is a page request: the first parameter becomes the task code and the next
 * becomes the mode, then the session key and the controls are set up. webExecute runs INITENV and
 * INITTRN, then renders through the master page only if GxWebError is still 0 and the call is not
 * in ajax mode. Draw sends the page controls and finishes by coercing the four dropdowns to values
 * their lists accept.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class tarea : GXDataArea
   {
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         // The raw parameter is kept because the decrypted value replaces gxfirstwebparm. A plain
         // page request restores this copy, so its task code is read undecrypted.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // For a single-page-app request, script output stays off while parameters are parsed. It
         // is switched back on after the dispatch only when no ajax branch has returned.
         if ( this.context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            // A rejected call runs no handler, and GxWebError blocks all page output.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( ));
            return  ;
         }
         // Each GetNextPar call consumes the next parameter, so the client must send mode, task
         // code, start date and end date in that order. In this branch and the ones below, values
         // are assigned and echoed before the validity check. Clearing each n flag marks the date
         // as present, and the date is echoed back in the 99/99/9999 format.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action31") == 0 )
         {
            Gx_mode = GetNextPar( );
            AssignAttri("", false, "Gx_mode", Gx_mode);
            A1CActCod = GetNextPar( );
            AssignAttri("", false, "A1CActCod", A1CActCod);
            A221CActFchIni = context.localUtil.ParseDateParm( GetNextPar( ));
            n221CActFchIni = false;
            AssignAttri("", false, "A221CActFchIni", context.localUtil.Format(A221CActFchIni, "99/99/9999"));
            A219CActFchFin = context.localUtil.ParseDateParm( GetNextPar( ));
            n219CActFchFin = false;
            AssignAttri("", false, "A219CActFchFin", context.localUtil.Format(A219CActFchFin, "99/99/9999"));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_31_088( Gx_mode, A1CActCod, A221CActFchIni, A219CActFchFin) ;
            return  ;
         }
         // This combo reload takes no parameters. The type combo below depends on a work code, so
         // that work code is read first.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_TRABCOD") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLATRABCOD088( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_TTRACOD") == 0 )
         {
            AV10TrabCod = GetNextPar( );
            AssignAttri("", false, "AV10TrabCod", AV10TrabCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLATTRACOD088( AV10TrabCod) ;
            return  ;
         }
         // Each aggregate-select branch receives only the task code and passes it to its own
         // handler. The four branches differ only in which handler runs.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel5_CACTRESPONSABLES") == 0 )
         {
            A1CActCod = GetNextPar( );
            AssignAttri("", false, "A1CActCod", A1CActCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX5ASACACTRESPONSABLES088( A1CActCod) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel6_CACTNROACT") == 0 )
         {
            A1CActCod = GetNextPar( );
            AssignAttri("", false, "A1CActCod", A1CActCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX6ASACACTNROACT088( A1CActCod) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel7_CACTFCHINIACT") == 0 )
         {
            A1CActCod = GetNextPar( );
            AssignAttri("", false, "A1CActCod", A1CActCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX7ASACACTFCHINIACT088( A1CActCod) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel8_CACTFCHFINACT") == 0 )
         {
            A1CActCod = GetNextPar( );
            AssignAttri("", false, "A1CActCod", A1CActCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX8ASACACTFCHFINACT088( A1CActCod) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel14_CACTCOD") == 0 )
         {
            // Besides the code itself, this writes a signed token of the right-trimmed code into
            // the hidden field gxhash_vCACTCOD. The page-request path does the same for the code
            // it reads from the URL.
            AV7CActCod = GetNextPar( );
            AssignAttri("", false, "AV7CActCod", AV7CActCod);
            GxWebStd.gx_hidden_field( context, "gxhash_vCACTCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7CActCod, "")), context));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX14ASACACTCOD088( AV7CActCod) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel15_CACTCOD") == 0 )
         {
            Gx_mode = GetNextPar( );
            AssignAttri("", false, "Gx_mode", Gx_mode);
            A3TTraCod = GetNextPar( );
            n3TTraCod = false;
            AssignAttri("", false, "A3TTraCod", A3TTraCod);
            A4TrabCod = GetNextPar( );
            n4TrabCod = false;
            AssignAttri("", false, "A4TrabCod", A4TrabCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX15ASACACTCOD088( Gx_mode, A3TTraCod, A4TrabCod) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_52") == 0 )
         {
            A1CActCod = GetNextPar( );
            AssignAttri("", false, "A1CActCod", A1CActCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_52( A1CActCod) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_45") == 0 )
         {
            A1CActCod = GetNextPar( );
            AssignAttri("", false, "A1CActCod", A1CActCod);
            // The count is parsed with "." as the decimal separator and then cast to short.
            // LTrimStr formats it with up to 4 digits and no decimals, so "12" becomes 12 and is
            // echoed as "12".
            A227CActNroResp = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A227CActNroResp", StringUtil.LTrimStr( A227CActNroResp, 4, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_45( A1CActCod, A227CActNroResp) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_47") == 0 )
         {
            A4TrabCod = GetNextPar( );
            n4TrabCod = false;
            AssignAttri("", false, "A4TrabCod", A4TrabCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_47( A4TrabCod) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_49") == 0 )
         {
            A3TTraCod = GetNextPar( );
            n3TTraCod = false;
            AssignAttri("", false, "A3TTraCod", A3TTraCod);
            A4TrabCod = GetNextPar( );
            n4TrabCod = false;
            AssignAttri("", false, "A4TrabCod", A4TrabCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_49( A3TTraCod, A4TrabCod) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_48") == 0 )
         {
            A3TTraCod = GetNextPar( );
            n3TTraCod = false;
            AssignAttri("", false, "A3TTraCod", A3TTraCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_48( A3TTraCod) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_46") == 0 )
         {
            A2FATCLICod = GetNextPar( );
            n2FATCLICod = false;
            AssignAttri("", false, "A2FATCLICod", A2FATCLICod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_46( A2FATCLICod) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_50") == 0 )
         {
            A5ActReqUseCod = GetNextPar( );
            n5ActReqUseCod = false;
            AssignAttri("", false, "A5ActReqUseCod", A5ActReqUseCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_50( A5ActReqUseCod) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_51") == 0 )
         {
            // Unlike the other lookup branches, this one leaves the null flag of its code
            // untouched.
            A6ActSupUseCod = GetNextPar( );
            AssignAttri("", false, "A6ActSupUseCod", A6ActSupUseCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_51( A6ActSupUseCod) ;
            return  ;
         }
         // For an event call, the parameter after the call name is the event name and becomes the
         // new gxfirstwebparm. Only the partial-event form sets event mode. The full-ajax form
         // only validates the call and advances.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else
         {
            // A plain request is validated with false rather than true. The undecrypted first
            // parameter is then put back for the task-code read below.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // This block runs only for a page request that did not come through an entry point. For
         // example, parameters "T1","X" give AV7CActCod "T1" and Gx_mode "X". For the first
         // parameter "viewer", AV7CActCod becomes "viewer" and no mode is read.
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            AV7CActCod = gxfirstwebparm;
            AssignAttri("", false, "AV7CActCod", AV7CActCod);
            GxWebStd.gx_hidden_field( context, "gxhash_vCACTCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7CActCod, "")), context));
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               Gx_mode = GetNextPar( );
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         if ( this.context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
         // When the request has no non-blank session cookie, a new one is set. It holds the
         // encryption key encrypted with the server key. GXKey is then obtained by decrypting the
         // cookie with the same server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The current output state is saved so that the single-page-app case can mute script
         // output during control setup. Output is turned back on afterwards only if it was on
         // before.
         toggleJsOutput = isJsOutputEnabled( );
         if ( this.context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
            if ( this.context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // Meta tags are added only for a full page, since a single-page-app request replaces only
         // the content area.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus .NET Core 16_0_8-139369", 0) ;
            Form.Meta.addItem("description", "Tarea", 0) ;
         }
         // The redirect target, user-return code and handled flag are reset so that no handler
         // starts with a value left from earlier processing.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Focus starts on the task code field.
         GX_FocusControl = edtCActCod_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetDefaultTheme("TemaAdminLTE");
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// This standalone constructor creates its own context and loads every data store. It then
      /// picks the two stores this page uses and marks itself as the main object.
      /// </summary>
      public tarea( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsAFPrivado = context.GetDataStore("AFPrivado");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("TemaAdminLTE");
      }

      /// <summary>
      /// This constructor is used when the page runs inside another object. It shares that object's
      /// context, is not the main object, and sets no theme.
      /// </summary>
      public tarea( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAFPrivado = context.GetDataStore("AFPrivado");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Programmatic entry. The task code and mode are set before webExecute; on a page request
      /// INITTRN reads both again from the URL.
      /// </summary>
      public void execute( string aP0_CActCod ,
                           string aP1_Gx_mode )
      {
         this.AV7CActCod = aP0_CActCod;
         this.Gx_mode = aP1_Gx_mode;
         executePrivate();
      }

      void executePrivate( )
      {
         // The call is marked as non-static before running the same pipeline as a web request.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The combo objects must exist before initialize and before fix_multi_value_controls, which
      /// reads their item counts.
      /// </summary>
      protected override void createObjects( )
      {
         dynTrabCod = new GXCombobox();
         dynTTraCod = new GXCombobox();
         cmbCActPrio = new GXCombobox();
         cmbCactEstado = new GXCombobox();
      }

      public override void webExecute( )
      {
         // Controls are created and initialized only while initialized is 0. Environment and
         // request parsing still run on every call.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         // The master page renders only for a page request with no error.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets a new context that shares this request's handle, data stores
            // and HttpContext. setDataArea makes this page its content area.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("mpg_seg_nuevo", "GeneXus.Programs.mpg_seg_nuevo", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, an ajax request without an error gets a JSON body. If a
            // redirect is pending, it gets headers, a redirect to wjLoc and any queued ajax
            // commands instead.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
         // Each dropdown is coerced only when its list has items; with an empty list the stored
         // value is kept as it is. On an ajax request the current value and the whole list are
         // sent back to the client in every case.
         if ( dynTrabCod.ItemCount > 0 )
         {
            // Clearing the null flag means a coerced work code is always treated as set.
            A4TrabCod = dynTrabCod.getValidValue(A4TrabCod);
            n4TrabCod = false;
            AssignAttri("", false, "A4TrabCod", A4TrabCod);
         }
         if ( context.isAjaxRequest( ) )
         {
            dynTrabCod.CurrentValue = StringUtil.RTrim( A4TrabCod);
            AssignProp("", false, dynTrabCod_Internalname, "Values", dynTrabCod.ToJavascriptSource(), true);
         }
         if ( dynTTraCod.ItemCount > 0 )
         {
            A3TTraCod = dynTTraCod.getValidValue(A3TTraCod);
            n3TTraCod = false;
            AssignAttri("", false, "A3TTraCod", A3TTraCod);
         }
         if ( context.isAjaxRequest( ) )
         {
            dynTTraCod.CurrentValue = StringUtil.RTrim( A3TTraCod);
            AssignProp("", false, dynTTraCod_Internalname, "Values", dynTTraCod.ToJavascriptSource(), true);
         }
         if ( cmbCActPrio.ItemCount > 0 )
         {
            // Numeric dropdowns are validated as text. A priority of 3 becomes "3" via Str(…,1,0)
            // and Trim, passes through getValidValue, and is parsed back to 3 with "." as the
            // separator. Its null flag is then cleared.
            A232CActPrio = (short)(NumberUtil.Val( cmbCActPrio.getValidValue(StringUtil.Trim( StringUtil.Str( A232CActPrio, 1, 0))), "."));
            n232CActPrio = false;
            AssignAttri("", false, "A232CActPrio", StringUtil.Str( A232CActPrio, 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbCActPrio.CurrentValue = StringUtil.Trim( StringUtil.Str( A232CActPrio, 1, 0));
            AssignProp("", false, cmbCActPrio_Internalname, "Values", cmbCActPrio.ToJavascriptSource(), true);
         }
         if ( cmbCactEstado.ItemCount > 0 )
         {
            // The status code follows the same text round trip as the priority. Here too the null
            // flag is cleared after coercion.
            A218CactEstado = (short)(NumberUtil.Val( cmbCactEstado.getValidValue(StringUtil.Trim( StringUtil.Str( A218CactEstado, 1, 0))), "."));
            n218CactEstado = false;
            AssignAttri("", false, "A218CactEstado", StringUtil.Str( A218CactEstado, 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbCactEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( A218CactEstado, 1, 0));
            AssignProp("", false, cmbCactEstado_Internalname, "Values", cmbCactEstado.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// For an ajax request, output is muted first so that the drawing below adds no HTML to the
      /// response. Nothing is drawn when a redirect is pending.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // Buttons and control enablement are set before the caption and before DrawControls, so
         // that the controls are drawn in their final state.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         DrawControls( ) ;
         // Fixing the dropdowns comes after DrawControls; an ajax answer carries their corrected
         // values and lists.
         fix_multi_value_controls( ) ;
      }

   }

}
