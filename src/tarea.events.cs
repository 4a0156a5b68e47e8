/*
 * Supplies the task-registration page's events and record handling: a start event that checks
 * access, builds the title, restores the responsible and collaborator lists from the session, and
 * audits the first entry; an after-save event that audits inserts and updates and clears those
 * session lists; and the steps that set insert defaults, look up related descriptions and load a
 * task row. The session keys "SES_SDTACT_RESPONSABLE" and "SES_SDTLIS_COLABORADOR" link the two
 * events. The start event fills them only while they are empty, and the after-save event removes
 * them, so the next entry reloads them from the database. standaloneNotModal sets Gx_date and
 * Gx_BScreen before standaloneModal reads them, and Load088 hands each loaded row to ZM088 for the
 * old-value snapshot.
 */
using System;
using System.Data.SqlClient;
using System.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Programs.genexusutilidadeswww;

using GeneXus.Http.Server;
namespace GeneXus.Programs
{
	public partial class tarea : GXDataArea
	{
		/// <summary>
		/// Start event. It runs on the first GET and on postbacks, and the steps gated by the HTTP
		/// method below tell the two apart.
		/// </summary>
		protected void E11082( )
		{
			// Without permission for this action code, the page queues a redirect to the
			// not-authorized page, passing the program description URL-encoded, and disables the
			// form.
			if ( ! new pract_accion_permitida(context).executeUdp( "AC410000000") )
			{
				CallWebObject(formatLink("wpact_no_autorizado.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV19Pgmdesc)));
				context.wjLocDisableFrm = 1;
			}
			GXt_char1 = "";
			// Builds the title text from the program description and the breadcrumb pieces. The
			// result comes back through GXt_char1, which is cleared first so no earlier value
			// carries over.
			new prc_seg_gettitulo(context ).execute(  AV19Pgmdesc,  "Datos de la Tarea",  "Proceso de Registro",  "#",  "Tareas",  formatLink("wpact_tareas.aspx") ,  "",  "",  "",  "",  "",  "",  "",  "",  "",  "",  AV19Pgmdesc, out  GXt_char1) ;
			AssignAttri("", false, "AV19Pgmdesc", AV19Pgmdesc);
			AssignAttri("", false, "AV19Pgmdesc", AV19Pgmdesc);
			lblTxttitulo_Caption = GXt_char1;
			AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
			// The task code is hidden. Outside insert it comes from AV7CActCod, as set in
			// standaloneModal.
			edtCActCod_Visible = 0;
			AssignProp("", false, edtCActCod_Internalname, "Visible", StringUtil.LTrimStr( edtCActCod_Visible, 5, 0), true);
			// Both lists are deserialized with the same collection root name because both hold
			// SDT_RESPONSABLE items. A missing session entry gives whatever FromXml does with that
			// input.
			AV12SDT_RESPONSABLE.FromXml(AV8WEBSESSION.Get("SES_SDTACT_RESPONSABLE"), null, "SDT_RESPONSABLECollection", "Intranetu8");
			AV13SDT_COLABORADOR.FromXml(AV8WEBSESSION.Get("SES_SDTLIS_COLABORADOR"), null, "SDT_RESPONSABLECollection", "Intranetu8");
			// Collaborators are loaded and the entry audit is written only on a GET.
			// Postbacks reuse the lists kept in the session and are not audited again.
			if ( StringUtil.StrCmp(AV11HTTPREQUEST.Method, "GET") == 0 )
			{
				// The out-parameter holder is seeded with the current list, then replaced by the
				// loaded collaborator list and written back to the session.
				GXt_objcol_SdtSDT_RESPONSABLE2 = AV13SDT_COLABORADOR;
				new pract_cargar_lista_colabor(context ).execute(  AV7CActCod, out  GXt_objcol_SdtSDT_RESPONSABLE2) ;
				AssignAttri("", false, "AV7CActCod", AV7CActCod);
				// The hash token signs the task code in a hidden field, so a tampered code on
				// postback can be detected.
				GxWebStd.gx_hidden_field( context, "gxhash_vCACTCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7CActCod, "")), context));
				AV13SDT_COLABORADOR = GXt_objcol_SdtSDT_RESPONSABLE2;
				AV8WEBSESSION.Set("SES_SDTLIS_COLABORADOR", AV13SDT_COLABORADOR.ToXml(false, true, "SDT_RESPONSABLECollection", "Intranetu8"));
				// Responsibles are loaded from the database only when not inserting and the
				// session list is empty. A list already in the session, for example one kept
				// across postbacks, is not overwritten.
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) && ( AV12SDT_RESPONSABLE.Count <= 0 ) )
				{
					GXt_objcol_SdtSDT_RESPONSABLE2 = AV12SDT_RESPONSABLE;
					new pract_cargar_responsables(context ).execute(  AV7CActCod, out  GXt_objcol_SdtSDT_RESPONSABLE2) ;
					AssignAttri("", false, "AV7CActCod", AV7CActCod);
					// The signed token is refreshed after each procedure that receives AV7CActCod,
					// matching the hidden field written just above.
					GxWebStd.gx_hidden_field( context, "gxhash_vCACTCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7CActCod, "")), context));
					AV12SDT_RESPONSABLE = GXt_objcol_SdtSDT_RESPONSABLE2;
					AV8WEBSESSION.Set("SES_SDTACT_RESPONSABLE", AV12SDT_RESPONSABLE.ToXml(false, true, "SDT_RESPONSABLECollection", "Intranetu8"));
				}
				// The audit records the session user's code and name, the program name, the
				// description and this entry message.
				AV14AActDes = "Se ha ingresado a la transacción de Tarea";
				AssignAttri("", false, "AV14AActDes", AV14AActDes);
				AV16AActUsu = AV8WEBSESSION.Get("SES_CODIGO_USUARIO");
				AssignAttri("", false, "AV16AActUsu", AV16AActUsu);
				AV15AActUsuNom = AV8WEBSESSION.Get("SES_NOMBRE_USUARIO");
				AssignAttri("", false, "AV15AActUsuNom", AV15AActUsuNom);
				new pract_guardar_auditoria(context ).executeSubmit(  AV16AActUsu,  AV15AActUsuNom,  AV20Pgmname,  AV19Pgmdesc,  AV14AActDes) ;
			}
			// The caption is cleared before the three date-field texts are appended, so repeated
			// runs of this event don't pile up copies. Example: start, end and reprogram texts
			// give one caption holding three concatenated parts.
			lblTexthtml3_Caption = "";
			AssignProp("", false, lblTexthtml3_Internalname, "Caption", lblTexthtml3_Caption, true);
			GXt_char1 = "";
			// Each call returns text for one date field, identified by that field's internal name.
			new prc_get_formt_fecha(context).execute( edtCActFchIni_Internalname,  out GXt_char1) ;
			lblTexthtml3_Caption = lblTexthtml3_Caption + GXt_char1;
			AssignProp("", false, lblTexthtml3_Internalname, "Caption", lblTexthtml3_Caption, true);
			GXt_char1 = "";
			new prc_get_formt_fecha(context).execute( edtCActFchFin_Internalname,  out GXt_char1) ;
			lblTexthtml3_Caption = lblTexthtml3_Caption + GXt_char1;
			AssignProp("", false, lblTexthtml3_Internalname, "Caption", lblTexthtml3_Caption, true);
			GXt_char1 = "";
			new prc_get_formt_fecha(context).execute( edtCActFchRepr_Internalname,  out GXt_char1) ;
			lblTexthtml3_Caption = lblTexthtml3_Caption + GXt_char1;
			AssignProp("", false, lblTexthtml3_Internalname, "Caption", lblTexthtml3_Caption, true);
		}

		/// <summary>
		/// After-save event. INS and UPD each set an alert message for the session and write an
		/// audit entry containing the task description.
		/// </summary>
		protected void E12082( )
		{
			// Any other mode, such as display, writes no message or audit, but the session lists
			// are still removed below.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				// The description is placed between bold tags, so the stored alert is HTML text.
				AV14AActDes = "Se ha registrado la tarea <B>" + A215CActDes + "</B> satisfactoriamente";
				AssignAttri("", false, "AV14AActDes", AV14AActDes);
				AV8WEBSESSION.Set("SES_MENSAJE_ALERT", AV14AActDes);
				AssignAttri("", false, "AV14AActDes", AV14AActDes);
				AV16AActUsu = AV8WEBSESSION.Get("SES_CODIGO_USUARIO");
				AssignAttri("", false, "AV16AActUsu", AV16AActUsu);
				AV15AActUsuNom = AV8WEBSESSION.Get("SES_NOMBRE_USUARIO");
				AssignAttri("", false, "AV15AActUsuNom", AV15AActUsuNom);
				new pract_guardar_auditoria(context ).executeSubmit(  AV16AActUsu,  AV15AActUsuNom,  AV20Pgmname,  AV19Pgmdesc,  AV14AActDes) ;
			}
			else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				AV14AActDes = "Se han guardado los cambios de la tarea <B>" + A215CActDes + "</B> satisfactoriamente";
				AssignAttri("", false, "AV14AActDes", AV14AActDes);
				AV8WEBSESSION.Set("SES_MENSAJE_ALERT", AV14AActDes);
				AssignAttri("", false, "AV14AActDes", AV14AActDes);
				AV16AActUsu = AV8WEBSESSION.Get("SES_CODIGO_USUARIO");
				AssignAttri("", false, "AV16AActUsu", AV16AActUsu);
				AV15AActUsuNom = AV8WEBSESSION.Get("SES_NOMBRE_USUARIO");
				AssignAttri("", false, "AV15AActUsuNom", AV15AActUsuNom);
				new pract_guardar_auditoria(context ).executeSubmit(  AV16AActUsu,  AV15AActUsuNom,  AV20Pgmname,  AV19Pgmdesc,  AV14AActDes) ;
			}
			// Removing both lists means the next start event finds them empty and loads fresh
			// copies from the database.
			AV8WEBSESSION.Remove("SES_SDTACT_RESPONSABLE");
			AV8WEBSESSION.Remove("SES_SDTLIS_COLABORADOR");
		}

		/// <summary>
		/// GX_JID 44 or 0 stores the old values used for concurrency checks. They come from the
		/// row read by getByPrimaryKey (cursor T00083) when not inserting, and from the current values on insert.
		/// GX_JID -44 copies the full loaded row, including descriptions, right after Load088 reads
		/// it.
		/// </summary>
		protected void ZM088( short GX_JID )
		{
			// For 44 or 0, the values come from the T00083 buffers outside insert, so those
			// buffers must already hold the row. On insert they come from the current values.
			if ( ( GX_JID == 44 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z218CactEstado = T00083_A218CactEstado[0];
					Z638TareClie = T00083_A638TareClie[0];
					Z215CActDes = T00083_A215CActDes[0];
					Z217CActEst = T00083_A217CActEst[0];
					Z221CActFchIni = T00083_A221CActFchIni[0];
					Z219CActFchFin = T00083_A219CActFchFin[0];
					Z231CActPorAva = T00083_A231CActPorAva[0];
					Z649TipoAct = T00083_A649TipoAct[0];
					Z360Global = T00083_A360Global[0];
					Z232CActPrio = T00083_A232CActPrio[0];
					Z224CActFchRepr = T00083_A224CActFchRepr[0];
					Z2FATCLICod = T00083_A2FATCLICod[0];
					Z3TTraCod = T00083_A3TTraCod[0];
					Z4TrabCod = T00083_A4TrabCod[0];
					Z5ActReqUseCod = T00083_A5ActReqUseCod[0];
					Z6ActSupUseCod = T00083_A6ActSupUseCod[0];
				}
				else
				{
					Z218CactEstado = A218CactEstado;
					Z638TareClie = A638TareClie;
					Z215CActDes = A215CActDes;
					Z217CActEst = A217CActEst;
					Z221CActFchIni = A221CActFchIni;
					Z219CActFchFin = A219CActFchFin;
					Z231CActPorAva = A231CActPorAva;
					Z649TipoAct = A649TipoAct;
					Z360Global = A360Global;
					Z232CActPrio = A232CActPrio;
					Z224CActFchRepr = A224CActFchRepr;
					Z2FATCLICod = A2FATCLICod;
					Z3TTraCod = A3TTraCod;
					Z4TrabCod = A4TrabCod;
					Z5ActReqUseCod = A5ActReqUseCod;
					Z6ActSupUseCod = A6ActSupUseCod;
				}
			}
			// Only this branch also copies the key, the external comment, and the looked-up names
			// and descriptions.
			if ( GX_JID == -44 )
			{
				Z1CActCod = A1CActCod;
				Z218CactEstado = A218CactEstado;
				Z638TareClie = A638TareClie;
				Z215CActDes = A215CActDes;
				Z217CActEst = A217CActEst;
				Z221CActFchIni = A221CActFchIni;
				Z219CActFchFin = A219CActFchFin;
				Z231CActPorAva = A231CActPorAva;
				Z649TipoAct = A649TipoAct;
				Z360Global = A360Global;
				Z232CActPrio = A232CActPrio;
				Z216CActComExt = A216CActComExt;
				Z224CActFchRepr = A224CActFchRepr;
				Z2FATCLICod = A2FATCLICod;
				Z3TTraCod = A3TTraCod;
				Z4TrabCod = A4TrabCod;
				Z5ActReqUseCod = A5ActReqUseCod;
				Z6ActSupUseCod = A6ActSupUseCod;
				Z311FATCLINom = A311FATCLINom;
				Z172ActReqUseApePat = A172ActReqUseApePat;
				Z173ActReqUseApeMat = A173ActReqUseApeMat;
				Z171ActReqUseNom = A171ActReqUseNom;
				Z178ActSupUseApePat = A178ActSupUseApePat;
				Z179ActSupUseApeMat = A179ActSupUseApeMat;
				Z177ActSupUseNom = A177ActSupUseNom;
				Z227CActNroResp = A227CActNroResp;
				Z651TrabDes = A651TrabDes;
				Z658TTraDes = A658TTraDes;
				Z653TrabNum = A653TrabNum;
			}
		}

		/// <summary>
		/// Runs the mode-independent setup. It fills the TrabCod combo, locks the state combo,
		/// takes today's date for the insert defaults, and sets Gx_BScreen to 0, which lets
		/// standaloneModal apply its defaults.
		/// </summary>
		protected void standaloneNotModal( )
		{
			GXATRABCOD_html088( ) ;
			cmbCactEstado.Enabled = 0;
			AssignProp("", false, cmbCactEstado_Internalname, "Enabled", StringUtil.LTrimStr( cmbCactEstado.Enabled, 5, 0), true);
			// Gx_date is read by standaloneModal for the default start and end dates, so this
			// assignment must happen first.
			Gx_date = DateTimeUtil.Today( context);
			AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( Gx_BScreen, 1, 0));
			cmbCactEstado.Enabled = 0;
			AssignProp("", false, cmbCactEstado_Internalname, "Enabled", StringUtil.LTrimStr( cmbCactEstado.Enabled, 5, 0), true);
		}

		/// <summary>
		/// Applies mode-dependent setup. It clears the client code, sets the Enter button, fixes
		/// the key outside insert, fills insert defaults, and, in INS mode, looks up every related
		/// description and derived value.
		/// </summary>
		protected void standaloneModal( )
		{
			// The null flag is first cleared and then set, so the client code ends up empty and
			// marked null.
			A2FATCLICod = "";
			n2FATCLICod = false;
			AssignAttri("", false, "A2FATCLICod", A2FATCLICod);
			n2FATCLICod = true;
			AssignAttri("", false, "A2FATCLICod", A2FATCLICod);
			// Display mode only shows the record, so Enter is disabled. Every other mode enables
			// it.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter_Enabled = 0;
				AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_enter_Enabled, 5, 0), true);
			}
			else
			{
				bttBtn_enter_Enabled = 1;
				AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_enter_Enabled, 5, 0), true);
			}
			// Outside insert, the key comes from the page parameter AV7CActCod, not from user
			// input.
			if ( ! (IsIns( )) )
			{
				A1CActCod = AV7CActCod;
				AssignAttri("", false, "A1CActCod", A1CActCod);
			}
			// Each insert default applies only when the field is still empty or zero and
			// Gx_BScreen is 0. A value the user already entered is kept.
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A5ActReqUseCod))) && ( Gx_BScreen == 0 ) )
			{
				A5ActReqUseCod = AV8WEBSESSION.Get("SES_CODIGO_USUARIO");
				n5ActReqUseCod = false;
				AssignAttri("", false, "A5ActReqUseCod", A5ActReqUseCod);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A6ActSupUseCod))) && ( Gx_BScreen == 0 ) )
			{
				// The supervisor code has no null flag here or in Load088, so only the value is
				// assigned.
				A6ActSupUseCod = AV8WEBSESSION.Get("SES_CODIGO_USUARIO");
				AssignAttri("", false, "A6ActSupUseCod", A6ActSupUseCod);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A217CActEst))) && ( Gx_BScreen == 0 ) )
			{
				// A new task with an empty status gets "A" and has its null flag cleared, so it is
				// stored as a value and not as null.
				A217CActEst = "A";
				n217CActEst = false;
				AssignAttri("", false, "A217CActEst", A217CActEst);
			}
			// Zero stays zero, but clearing the null flag stores an explicit 0 instead of null.
			// The same holds for TipoAct and Global below.
			if ( IsIns( )  && (0==A231CActPorAva) && ( Gx_BScreen == 0 ) )
			{
				A231CActPorAva = 0;
				n231CActPorAva = false;
				AssignAttri("", false, "A231CActPorAva", StringUtil.LTrimStr( A231CActPorAva, 3, 0));
			}
			if ( IsIns( )  && (0==A649TipoAct) && ( Gx_BScreen == 0 ) )
			{
				A649TipoAct = 0;
				n649TipoAct = false;
				AssignAttri("", false, "A649TipoAct", StringUtil.LTrimStr( A649TipoAct, 4, 0));
			}
			if ( IsIns( )  && (0==A360Global) && ( Gx_BScreen == 0 ) )
			{
				A360Global = 0;
				n360Global = false;
				AssignAttri("", false, "A360Global", StringUtil.LTrimStr( A360Global, 4, 0));
			}
			if ( IsIns( )  && (0==A232CActPrio) && ( Gx_BScreen == 0 ) )
			{
				// Priority 0 becomes 3. Example: a new task with no priority entered is saved with
				// priority 3.
				A232CActPrio = 3;
				n232CActPrio = false;
				AssignAttri("", false, "A232CActPrio", StringUtil.Str( A232CActPrio, 1, 0));
			}
			// Start and end dates both default to today's date, taken from Gx_date in
			// standaloneNotModal.
			if ( IsIns( )  && (DateTime.MinValue==A221CActFchIni) && ( Gx_BScreen == 0 ) )
			{
				A221CActFchIni = Gx_date;
				n221CActFchIni = false;
				AssignAttri("", false, "A221CActFchIni", context.localUtil.Format(A221CActFchIni, "99/99/9999"));
			}
			if ( IsIns( )  && (DateTime.MinValue==A219CActFchFin) && ( Gx_BScreen == 0 ) )
			{
				A219CActFchFin = Gx_date;
				n219CActFchFin = false;
				AssignAttri("", false, "A219CActFchFin", context.localUtil.Format(A219CActFchFin, "99/99/9999"));
			}
			// Each cursor reads index 0 of its buffer after executing with the matching null flag
			// and key. The description lookups use the worker, type, worker-number and client
			// keys.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				/* Using cursor T00088 */
				pr_default.execute(4, new Object[] {n4TrabCod, A4TrabCod});
				A651TrabDes = T00088_A651TrabDes[0];
				pr_default.close(4);
				// The type combo is refilled for the selected worker code before the type
				// description is read.
				AV10TrabCod = A4TrabCod;
				AssignAttri("", false, "AV10TrabCod", AV10TrabCod);
				GXATTRACOD_html088( AV10TrabCod) ;
				/* Using cursor T00089 */
				pr_default.execute(5, new Object[] {n3TTraCod, A3TTraCod});
				A658TTraDes = T00089_A658TTraDes[0];
				pr_default.close(5);
				/* Using cursor T000810 */
				pr_default.execute(6, new Object[] {n3TTraCod, A3TTraCod, n4TrabCod, A4TrabCod});
				A653TrabNum = T000810_A653TrabNum[0];
				pr_default.close(6);
				/* Using cursor T00087 */
				pr_default.execute(3, new Object[] {n2FATCLICod, A2FATCLICod});
				A311FATCLINom = T00087_A311FATCLINom[0];
				n311FATCLINom = T00087_n311FATCLINom[0];
				pr_default.close(3);
				/* Using cursor T000814 */
				pr_default.execute(9, new Object[] {A1CActCod});
				// Status 101 means no row was found, so the responsible count falls back to 0.
				if ( (pr_default.getStatus(9) != 101) )
				{
					A227CActNroResp = T000814_A227CActNroResp[0];
				}
				else
				{
					A227CActNroResp = 0;
					AssignAttri("", false, "A227CActNroResp", StringUtil.LTrimStr( A227CActNroResp, 4, 0));
				}
				pr_default.close(9);
				/* Using cursor T00086 */
				pr_default.execute(2, new Object[] {A227CActNroResp, A1CActCod});
				if ( (pr_default.getStatus(2) != 101) )
				{
					A229CActPAvaEst = T00086_A229CActPAvaEst[0];
				}
				else
				{
					A229CActPAvaEst = 0;
					AssignAttri("", false, "A229CActPAvaEst", StringUtil.LTrimStr( A229CActPAvaEst, 3, 0));
				}
				pr_default.close(2);
				GXt_char1 = A233CActResponsables;
				new pract_responsables(context ).execute(  A1CActCod, out  GXt_char1) ;
				AssignAttri("", false, "A1CActCod", A1CActCod);
				A233CActResponsables = GXt_char1;
				AssignAttri("", false, "A233CActResponsables", A233CActResponsables);
				GXt_int3 = (short)(A226CActNroAct);
				new pract_retornar_nro_actividades(context ).execute(  A1CActCod, out  GXt_int3) ;
				AssignAttri("", false, "A1CActCod", A1CActCod);
				A226CActNroAct = GXt_int3;
				AssignAttri("", false, "A226CActNroAct", StringUtil.LTrimStr( A226CActNroAct, 8, 0));
				GXt_date4 = A222CActFchIniAct;
				// The same procedure serves both dates. The "I" flag feeds the start attribute and
				// "F" feeds the end attribute.
				new pract_retornar_fch_actividades(context ).execute(  A1CActCod,  "I", out  GXt_date4) ;
				AssignAttri("", false, "A1CActCod", A1CActCod);
				A222CActFchIniAct = GXt_date4;
				AssignAttri("", false, "A222CActFchIniAct", context.localUtil.Format(A222CActFchIniAct, "99/99/9999"));
				GXt_date4 = A220CActFchFinAct;
				new pract_retornar_fch_actividades(context ).execute(  A1CActCod,  "F", out  GXt_date4) ;
				AssignAttri("", false, "A1CActCod", A1CActCod);
				A220CActFchFinAct = GXt_date4;
				AssignAttri("", false, "A220CActFchFinAct", context.localUtil.Format(A220CActFchFinAct, "99/99/9999"));
				/* Using cursor T000811 */
				pr_default.execute(7, new Object[] {n5ActReqUseCod, A5ActReqUseCod});
				A172ActReqUseApePat = T000811_A172ActReqUseApePat[0];
				n172ActReqUseApePat = T000811_n172ActReqUseApePat[0];
				A173ActReqUseApeMat = T000811_A173ActReqUseApeMat[0];
				n173ActReqUseApeMat = T000811_n173ActReqUseApeMat[0];
				A171ActReqUseNom = T000811_A171ActReqUseNom[0];
				n171ActReqUseNom = T000811_n171ActReqUseNom[0];
				pr_default.close(7);
				// Joins the first name, two spaces, then the two surname fields with one space,
				// each trimmed. Example: "Ana", "Diaz", "Ruiz" give "Ana  Diaz Ruiz", and an empty
				// last part leaves a trailing space.
				A170ActReqFullName = StringUtil.Trim( A171ActReqUseNom) + "  " + StringUtil.Trim( A172ActReqUseApePat) + " " + StringUtil.Trim( A173ActReqUseApeMat);
				AssignAttri("", false, "A170ActReqFullName", A170ActReqFullName);
				/* Using cursor T000812 */
				pr_default.execute(8, new Object[] {A6ActSupUseCod});
				A178ActSupUseApePat = T000812_A178ActSupUseApePat[0];
				n178ActSupUseApePat = T000812_n178ActSupUseApePat[0];
				A179ActSupUseApeMat = T000812_A179ActSupUseApeMat[0];
				n179ActSupUseApeMat = T000812_n179ActSupUseApeMat[0];
				A177ActSupUseNom = T000812_A177ActSupUseNom[0];
				n177ActSupUseNom = T000812_n177ActSupUseNom[0];
				pr_default.close(8);
				// The supervisor's full name uses the same layout, built from the row read through
				// T000812.
				A176ActSupFullName = StringUtil.Trim( A177ActSupUseNom) + "  " + StringUtil.Trim( A178ActSupUseApePat) + " " + StringUtil.Trim( A179ActSupUseApeMat);
				AssignAttri("", false, "A176ActSupFullName", A176ActSupFullName);
				// The programmed range reads "Desde dd/mm/yyyy hasta dd/mm/yyyy" and is built from the
				// start and end dates in that order.
				A225CActFechaProg = "Desde " + StringUtil.Trim( context.localUtil.DToC( A221CActFchIni, 2, "/")) + " hasta " + StringUtil.Trim( context.localUtil.DToC( A219CActFchFin, 2, "/"));
				AssignAttri("", false, "A225CActFechaProg", A225CActFechaProg);
			}
		}

		/// <summary>
		/// Reads the task row by A1CActCod through T000816. When a row is found, it sets RcdFound8
		/// to 1, copies every attribute with its null flag, and takes the old-value snapshot. When
		/// status is 101, RcdFound8 is left unchanged here.
		/// </summary>
		protected void Load088( )
		{
			/* Using cursor T000816 */
			pr_default.execute(10, new Object[] {A1CActCod});
			// Status 101 is not-found, and in that case none of the attributes are touched.
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound8 = 1;
				A218CactEstado = T000816_A218CactEstado[0];
				AssignAttri("", false, "A218CactEstado", StringUtil.Str( A218CactEstado, 1, 0));
				n218CactEstado = T000816_n218CactEstado[0];
				A311FATCLINom = T000816_A311FATCLINom[0];
				n311FATCLINom = T000816_n311FATCLINom[0];
				A638TareClie = T000816_A638TareClie[0];
				AssignAttri("", false, "A638TareClie", A638TareClie);
				n638TareClie = T000816_n638TareClie[0];
				A651TrabDes = T000816_A651TrabDes[0];
				A658TTraDes = T000816_A658TTraDes[0];
				A653TrabNum = T000816_A653TrabNum[0];
				A215CActDes = T000816_A215CActDes[0];
				AssignAttri("", false, "A215CActDes", A215CActDes);
				n215CActDes = T000816_n215CActDes[0];
				A217CActEst = T000816_A217CActEst[0];
				n217CActEst = T000816_n217CActEst[0];
				A221CActFchIni = T000816_A221CActFchIni[0];
				AssignAttri("", false, "A221CActFchIni", context.localUtil.Format(A221CActFchIni, "99/99/9999"));
				n221CActFchIni = T000816_n221CActFchIni[0];
				A219CActFchFin = T000816_A219CActFchFin[0];
				AssignAttri("", false, "A219CActFchFin", context.localUtil.Format(A219CActFchFin, "99/99/9999"));
				n219CActFchFin = T000816_n219CActFchFin[0];
				A231CActPorAva = T000816_A231CActPorAva[0];
				AssignAttri("", false, "A231CActPorAva", StringUtil.LTrimStr( A231CActPorAva, 3, 0));
				n231CActPorAva = T000816_n231CActPorAva[0];
				A172ActReqUseApePat = T000816_A172ActReqUseApePat[0];
				n172ActReqUseApePat = T000816_n172ActReqUseApePat[0];
				A173ActReqUseApeMat = T000816_A173ActReqUseApeMat[0];
				n173ActReqUseApeMat = T000816_n173ActReqUseApeMat[0];
				A171ActReqUseNom = T000816_A171ActReqUseNom[0];
				n171ActReqUseNom = T000816_n171ActReqUseNom[0];
				A178ActSupUseApePat = T000816_A178ActSupUseApePat[0];
				n178ActSupUseApePat = T000816_n178ActSupUseApePat[0];
				A179ActSupUseApeMat = T000816_A179ActSupUseApeMat[0];
				n179ActSupUseApeMat = T000816_n179ActSupUseApeMat[0];
				A177ActSupUseNom = T000816_A177ActSupUseNom[0];
				n177ActSupUseNom = T000816_n177ActSupUseNom[0];
				A649TipoAct = T000816_A649TipoAct[0];
				n649TipoAct = T000816_n649TipoAct[0];
				A360Global = T000816_A360Global[0];
				n360Global = T000816_n360Global[0];
				A232CActPrio = T000816_A232CActPrio[0];
				AssignAttri("", false, "A232CActPrio", StringUtil.Str( A232CActPrio, 1, 0));
				n232CActPrio = T000816_n232CActPrio[0];
				A216CActComExt = T000816_A216CActComExt[0];
				AssignAttri("", false, "A216CActComExt", A216CActComExt);
				n216CActComExt = T000816_n216CActComExt[0];
				A224CActFchRepr = T000816_A224CActFchRepr[0];
				AssignAttri("", false, "A224CActFchRepr", context.localUtil.Format(A224CActFchRepr, "99/99/9999"));
				n224CActFchRepr = T000816_n224CActFchRepr[0];
				A2FATCLICod = T000816_A2FATCLICod[0];
				n2FATCLICod = T000816_n2FATCLICod[0];
				A3TTraCod = T000816_A3TTraCod[0];
				AssignAttri("", false, "A3TTraCod", A3TTraCod);
				n3TTraCod = T000816_n3TTraCod[0];
				A4TrabCod = T000816_A4TrabCod[0];
				AssignAttri("", false, "A4TrabCod", A4TrabCod);
				n4TrabCod = T000816_n4TrabCod[0];
				A5ActReqUseCod = T000816_A5ActReqUseCod[0];
				n5ActReqUseCod = T000816_n5ActReqUseCod[0];
				A6ActSupUseCod = T000816_A6ActSupUseCod[0];
				A227CActNroResp = T000816_A227CActNroResp[0];
				// The snapshot must come after every attribute above is assigned. Calling it
				// earlier would record values from before the load.
				ZM088( -44) ;
			}
			pr_default.close(10);
			// OnLoadActions088 runs whether or not a row was found, after the cursor is closed.
			OnLoadActions088( ) ;
		}
	}
}
