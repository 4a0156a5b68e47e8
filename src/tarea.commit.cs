/*
 * Runs the commit-time and page-rendering steps of the tarea web transaction. Before a delete it
 * reloads the record's derived and lookup values, then refuses the delete when referencing rows
 * exist. After confirmation it assigns a new code on insert, saves responsibles and checks dates
 * against recorded activities. At end of level it closes cursors and commits or rolls back
 * depending on AnyError, the shared error flag that gates most of these steps. The scan methods
 * walk cursor 35 through RcdFound8, and the rendering methods write the page head, form tag and a
 * footer hash of values the client must not change.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;

namespace GeneXus.Programs {
	public partial class tarea : GXDataArea {
		/// <summary>
		/// Runs the standalone step and, if no error is raised, recomputes the derived and lookup
		/// attributes for display. It then checks cursors 33 and 34 for referencing rows, and
		/// either one found blocks the delete.
		/// </summary>
		protected void OnDeleteControls088()
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				AV20Pgmname = "Tarea";
				AssignAttri("", false, "AV20Pgmname", AV20Pgmname);
				AV19Pgmdesc = "Tarea";
				AssignAttri("", false, "AV19Pgmdesc", AV19Pgmdesc);
				// Cursor 25 reads the responsible count; when the status is 101 no row came back
				// and the count falls back to 0.
				pr_default.execute(25, new Object[] {A1CActCod});
				if ( (pr_default.getStatus(25) != 101) )
				{
					A227CActNroResp = T000835_A227CActNroResp[0];
				}
				else
				{
					A227CActNroResp = 0;
					AssignAttri("", false, "A227CActNroResp", StringUtil.LTrimStr( A227CActNroResp, 4, 0));
				}
				pr_default.close(25);
				// The responsible count just read is a parameter of cursor 26, so this lookup must
				// follow the one above; status 101 again gives 0.
				pr_default.execute(26, new Object[] {A227CActNroResp, A1CActCod});
				if ( (pr_default.getStatus(26) != 101) )
				{
					A229CActPAvaEst = T000838_A229CActPAvaEst[0];
				}
				else
				{
					A229CActPAvaEst = 0;
					AssignAttri("", false, "A229CActPAvaEst", StringUtil.LTrimStr( A229CActPAvaEst, 3, 0));
				}
				pr_default.close(26);
				// Procedure out values go through the GXt_ temporaries, are copied into the
				// attributes and then pushed to the client with AssignAttri.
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
				// The same procedure returns the start date when passed "I" and the end date when
				// passed "F"; GXt_date4 is reused for both calls.
				new pract_retornar_fch_actividades(context ).execute(  A1CActCod,  "I", out  GXt_date4) ;
				AssignAttri("", false, "A1CActCod", A1CActCod);
				A222CActFchIniAct = GXt_date4;
				AssignAttri("", false, "A222CActFchIniAct", context.localUtil.Format(A222CActFchIniAct, "99/99/9999"));
				GXt_date4 = A220CActFchFinAct;
				new pract_retornar_fch_actividades(context ).execute(  A1CActCod,  "F", out  GXt_date4) ;
				AssignAttri("", false, "A1CActCod", A1CActCod);
				A220CActFchFinAct = GXt_date4;
				AssignAttri("", false, "A220CActFchFinAct", context.localUtil.Format(A220CActFchFinAct, "99/99/9999"));
				// Cursors 27 to 29 are read without a status check, so each takes the first buffer
				// slot as it stands; the n-prefixed flags passed with the codes carry their null
				// state.
				pr_default.execute(27, new Object[] {n4TrabCod, A4TrabCod});
				A651TrabDes = T000839_A651TrabDes[0];
				pr_default.close(27);
				AV10TrabCod = A4TrabCod;
				AssignAttri("", false, "AV10TrabCod", AV10TrabCod);
				GXATTRACOD_html088( AV10TrabCod) ;
				pr_default.execute(28, new Object[] {n3TTraCod, A3TTraCod});
				A658TTraDes = T000840_A658TTraDes[0];
				pr_default.close(28);
				pr_default.execute(29, new Object[] {n3TTraCod, A3TTraCod, n4TrabCod, A4TrabCod});
				A653TrabNum = T000841_A653TrabNum[0];
				pr_default.close(29);
				// Builds text of the form "Desde <start> hasta <end>" from the planned dates, each
				// trimmed and formatted by DToC with a slash separator.
				A225CActFechaProg = "Desde " + StringUtil.Trim( context.localUtil.DToC( A221CActFchIni, 2, "/")) + " hasta " + StringUtil.Trim( context.localUtil.DToC( A219CActFchFin, 2, "/"));
				AssignAttri("", false, "A225CActFechaProg", A225CActFechaProg);
				// The limit is the planned end when no reschedule date is set, the reschedule date
				// when it is on or after the planned end, and the empty date otherwise. Example:
				// end on day 10 with reschedule day 12 gives day 12; reschedule day 8 gives the
				// empty date.
				if ( DateTime.MinValue == A224CActFchRepr )
				{
					A223CActFchLim = A219CActFchFin;
					AssignAttri("", false, "A223CActFchLim", context.localUtil.Format(A223CActFchLim, "99/99/9999"));
				}
				else if ( A219CActFchFin <= A224CActFchRepr )
				{
					A223CActFchLim = A224CActFchRepr;
					AssignAttri("", false, "A223CActFchLim", context.localUtil.Format(A223CActFchLim, "99/99/9999"));
				}
				else
				{
					A223CActFchLim = DateTime.MinValue;
					AssignAttri("", false, "A223CActFchLim", context.localUtil.Format(A223CActFchLim, "99/99/9999"));
				}
				pr_default.execute(30, new Object[] {n2FATCLICod, A2FATCLICod});
				A311FATCLINom = T000842_A311FATCLINom[0];
				n311FATCLINom = T000842_n311FATCLINom[0];
				pr_default.close(30);
				// Uses the client name from cursor 30 when it has non-blank text, otherwise the
				// free-text client value A638TareClie.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A311FATCLINom)) )
				{
					A639TareClieNom = A311FATCLINom;
					AssignAttri("", false, "A639TareClieNom", A639TareClieNom);
				}
				else if ( String.IsNullOrEmpty(StringUtil.RTrim( A311FATCLINom)) )
				{
					A639TareClieNom = A638TareClie;
					AssignAttri("", false, "A639TareClieNom", A639TareClieNom);
				}
				else
				{
					A639TareClieNom = "";
					AssignAttri("", false, "A639TareClieNom", A639TareClieNom);
				}
				pr_default.execute(31, new Object[] {n5ActReqUseCod, A5ActReqUseCod});
				A172ActReqUseApePat = T000843_A172ActReqUseApePat[0];
				n172ActReqUseApePat = T000843_n172ActReqUseApePat[0];
				A173ActReqUseApeMat = T000843_A173ActReqUseApeMat[0];
				n173ActReqUseApeMat = T000843_n173ActReqUseApeMat[0];
				A171ActReqUseNom = T000843_A171ActReqUseNom[0];
				n171ActReqUseNom = T000843_n171ActReqUseNom[0];
				pr_default.close(31);
				// Joins the trimmed Nom, ApePat and ApeMat values with two spaces after the first
				// and one after the second, so a blank part still leaves its spaces in the result.
				A170ActReqFullName = StringUtil.Trim( A171ActReqUseNom) + "  " + StringUtil.Trim( A172ActReqUseApePat) + " " + StringUtil.Trim( A173ActReqUseApeMat);
				AssignAttri("", false, "A170ActReqFullName", A170ActReqFullName);
				pr_default.execute(32, new Object[] {A6ActSupUseCod});
				A178ActSupUseApePat = T000844_A178ActSupUseApePat[0];
				n178ActSupUseApePat = T000844_n178ActSupUseApePat[0];
				A179ActSupUseApeMat = T000844_A179ActSupUseApeMat[0];
				n179ActSupUseApeMat = T000844_n179ActSupUseApeMat[0];
				A177ActSupUseNom = T000844_A177ActSupUseNom[0];
				n177ActSupUseNom = T000844_n177ActSupUseNom[0];
				pr_default.close(32);
				A176ActSupFullName = StringUtil.Trim( A177ActSupUseNom) + "  " + StringUtil.Trim( A178ActSupUseApePat) + " " + StringUtil.Trim( A179ActSupUseApeMat);
				AssignAttri("", false, "A176ActSupFullName", A176ActSupFullName);
			}
			// Checked again so that an error already raised skips the referencing checks.
			if ( AnyError == 0 )
			{
				// Any row from cursor 33 or 34 means the record is still referenced. Both checks
				// run, so both cannot-delete messages can be queued in one pass.
				pr_default.execute(33, new Object[] {A1CActCod});
				if ( (pr_default.getStatus(33) != 101) )
				{
					GX_msglist.addItem( context.GetMessage( "GXM_del", new Object[] {"Actividad Realizada"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(33);
				pr_default.execute(34, new Object[] {A1CActCod});
				if ( (pr_default.getStatus(34) != 101) )
				{
					GX_msglist.addItem( context.GetMessage( "GXM_del", new Object[] {"Responsables por Actividad"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(34);
			}
		}

		/// <summary>
		/// Closes the main cursor only outside insert mode, then commits when AnyError is 0 and
		/// rolls back otherwise. Both branches first close the same lookup cursors so none stays
		/// open across the transaction end. trnEnded is set only on the commit branch.
		/// </summary>
		protected void EndLevel088()
		{
			if ( ! IsIns() )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete088( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(1);
				pr_default.close(26);
				pr_default.close(30);
				pr_default.close(27);
				pr_default.close(28);
				pr_default.close(29);
				pr_default.close(31);
				pr_default.close(32);
				pr_default.close(25);
				context.CommitDataStores("tarea",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues080( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				pr_default.close(26);
				pr_default.close(30);
				pr_default.close(27);
				pr_default.close(28);
				pr_default.close(29);
				pr_default.close(31);
				pr_default.close(32);
				pr_default.close(25);
				context.RollbackDataStores("tarea",pr_default);
			}
			// When an error remains, the pending redirect location is cleared and the return flag
			// reset to 0.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// ScanStart088, ScanNext088 and ScanEnd088 work as a set: start opens cursor 35, next
		/// advances it and end closes it. RcdFound8 is 1 while a row is available, and each found
		/// row loads its key into A1CActCod.
		/// </summary>
		public void ScanStart088( )
		{
			pr_default.execute(35);
			RcdFound8 = 0;
			if ( (pr_default.getStatus(35) != 101) )
			{
				RcdFound8 = 1;
				A1CActCod = T000847_A1CActCod[0];
				AssignAttri("", false, "A1CActCod", A1CActCod);
			}
		}

		protected void ScanNext088( )
		{
			pr_default.readNext(35);
			// RcdFound8 is reset before the status check, so a finished scan reports 0 instead of
			// keeping the previous row's 1.
			RcdFound8 = 0;
			if ( (pr_default.getStatus(35) != 101) )
			{
				RcdFound8 = 1;
				A1CActCod = T000847_A1CActCod[0];
				AssignAttri("", false, "A1CActCod", A1CActCod);
			}
		}

		protected void ScanEnd088( )
		{
			pr_default.close(35);
		}

		/// <summary>
		/// On insert, a procedure builds the new code from the type and worker codes, which it may
		/// rewrite by reference. On insert or update, responsibles are saved for the planned dates.
		/// Two checks then run only when recorded activities exist; each failure sets AnyError,
		/// moves focus to the code field and returns.
		/// </summary>
		protected void AfterConfirm088( )
		{
			if ( IsIns( ) )
			{
				GXt_char1 = A1CActCod;
				new pract_getcodigo_actividad(context ).execute(  ref A3TTraCod,  ref A4TrabCod, out  GXt_char1) ;
				AssignAttri("", false, "A3TTraCod", A3TTraCod);
				AssignAttri("", false, "A4TrabCod", A4TrabCod);
				// The null flags are recomputed from the possibly rewritten codes: an empty or
				// blank code counts as null for the cursors that take the n-prefixed parameters.
				n3TTraCod = String.IsNullOrEmpty(StringUtil.RTrim( A3TTraCod));
				n4TrabCod = String.IsNullOrEmpty(StringUtil.RTrim( A4TrabCod));
				A1CActCod = GXt_char1;
				AssignAttri("", false, "A1CActCod", A1CActCod);
			}
			if ( ( IsIns( ) ) || ( IsUpd( ) ) )
			{
				// ResetTime drops the time of day, so the procedure receives only the calendar day
				// of each planned date.
				GXt_dtime5 = DateTimeUtil.ResetTime( A221CActFchIni ) ;
				GXt_dtime6 = DateTimeUtil.ResetTime( A219CActFchFin ) ;
				new pract_guardar_responsables(context ).execute(  A1CActCod,  GXt_dtime5,  GXt_dtime6) ;
				AssignAttri("", false, "A1CActCod", A1CActCod);
				AssignAttri("", false, "A221CActFchIni", context.localUtil.Format(A221CActFchIni, "99/99/9999"));
				AssignAttri("", false, "A219CActFchFin", context.localUtil.Format(A219CActFchFin, "99/99/9999"));
			}
			// The planned start may not be later than the recorded start date. Example: start on
			// day 5, recorded start on day 3 and a count of 2 fails and names day 3; with a count
			// of 0 the check is skipped.
			if ( A221CActFchIni > A222CActFchIniAct && A226CActNroAct > 0 )
			{
				GX_msglist.addItem("La fecha máxima a ingresar es " + StringUtil.Trim( context.localUtil.DToC( A222CActFchIniAct, 2, "/")) + " debido a que ya existen actividades registradas, Actividad:" + A1CActCod + ", Nro Actividades:" + StringUtil.Trim( StringUtil.Str( A226CActNroAct, 8, 0)), 1, "CACTCOD");
				AnyError = 1;
				GX_FocusControl = edtCActCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				return  ;
			}
			// The planned end may not be earlier than the recorded end date. Example: end on day 8
			// with a recorded end on day 9 and activities present fails and names day 9.
			if ( A219CActFchFin < A220CActFchFinAct && A226CActNroAct > 0 )
			{
				GX_msglist.addItem("La fecha mínima a ingresar es " + StringUtil.Trim( context.localUtil.DToC( A220CActFchFinAct, 2, "/")) + " debido a que ya existen actividades registradas, Actividad:" + A1CActCod + ", Nro Actividades:" + StringUtil.Trim( StringUtil.Str( A226CActNroAct, 8, 0)), 1, "CACTCOD");
				AnyError = 1;
				GX_FocusControl = edtCActCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				return  ;
			}
		}

		/// <summary>
		/// Empty hook; the insert path can reach it without side effects.
		/// </summary>
		protected void BeforeInsert088( )
		{
		}

		protected void BeforeUpdate088( )
		{
		}

		protected void BeforeDelete088( )
		{
		}

		/// <summary>
		/// Empty hook that EndLevel088 calls before committing when AnyError is 0.
		/// </summary>
		protected void BeforeComplete088( )
		{
		}

		protected void BeforeValidate088( )
		{
		}

		/// <summary>
		/// Sets every edit field, combo and dynamic list on the form to disabled and sends each
		/// Enabled value to the client, leaving the form read-only.
		/// </summary>
		protected void DisableAttributes088( )
		{
			edtCActCod_Enabled = 0;
			AssignProp("", false, edtCActCod_Internalname, "Enabled", StringUtil.LTrimStr( edtCActCod_Enabled, 5, 0), true);
			edtCActDes_Enabled = 0;
			AssignProp("", false, edtCActDes_Internalname, "Enabled", StringUtil.LTrimStr( edtCActDes_Enabled, 5, 0), true);
			edtCActFchIni_Enabled = 0;
			AssignProp("", false, edtCActFchIni_Internalname, "Enabled", StringUtil.LTrimStr( edtCActFchIni_Enabled, 5, 0), true);
			edtCActFchFin_Enabled = 0;
			AssignProp("", false, edtCActFchFin_Internalname, "Enabled", StringUtil.LTrimStr( edtCActFchFin_Enabled, 5, 0), true);
			edtCActFchRepr_Enabled = 0;
			AssignProp("", false, edtCActFchRepr_Internalname, "Enabled", StringUtil.LTrimStr( edtCActFchRepr_Enabled, 5, 0), true);
			edtCActPorAva_Enabled = 0;
			AssignProp("", false, edtCActPorAva_Internalname, "Enabled", StringUtil.LTrimStr( edtCActPorAva_Enabled, 5, 0), true);
			dynTrabCod.Enabled = 0;
			AssignProp("", false, dynTrabCod_Internalname, "Enabled", StringUtil.LTrimStr( dynTrabCod.Enabled, 5, 0), true);
			dynTTraCod.Enabled = 0;
			AssignProp("", false, dynTTraCod_Internalname, "Enabled", StringUtil.LTrimStr( dynTTraCod.Enabled, 5, 0), true);
			edtTareClie_Enabled = 0;
			AssignProp("", false, edtTareClie_Internalname, "Enabled", StringUtil.LTrimStr( edtTareClie_Enabled, 5, 0), true);
			cmbCActPrio.Enabled = 0;
			AssignProp("", false, cmbCActPrio_Internalname, "Enabled", StringUtil.LTrimStr( cmbCActPrio.Enabled, 5, 0), true);
			cmbCactEstado.Enabled = 0;
			AssignProp("", false, cmbCactEstado_Internalname, "Enabled", StringUtil.LTrimStr( cmbCactEstado.Enabled, 5, 0), true);
			edtCActComExt_Enabled = 0;
			AssignProp("", false, edtCActComExt_Internalname, "Enabled", StringUtil.LTrimStr( edtCActComExt_Enabled, 5, 0), true);
		}

		protected void send_integrity_lvl_hashes088( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		/// <summary>
		/// Empty; EndLevel088 calls it after a commit that leaves AnyError at 0.
		/// </summary>
		protected void ConfirmValues080( )
		{
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		/// <summary>
		/// For SPA requests, the enable and disable pairs limit written output to the title and the
		/// history and tab script links. JavaScript output is switched off at the end.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// json2.js is added only for browser types 1 or 5 when the version string is exactly
			// "7.0".
			if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) )
			{
				if ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
				{
					context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 139369), false, true);
				}
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 139369), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 139369), false, true);
			context.AddJavascriptSource("gxcfg.js", "?2020861034289", false, true);
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.AddJavascriptSource("Shared/HistoryManager/HistoryManager.js", "", false, true);
			context.AddJavascriptSource("Shared/HistoryManager/rsh/json2005.js", "", false, true);
			context.AddJavascriptSource("Shared/HistoryManager/rsh/rsh.js", "", false, true);
			context.AddJavascriptSource("Shared/HistoryManager/HistoryManagerCreate.js", "", false, true);
			context.AddJavascriptSource("Tab/TabRender.js", "", false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( ) ;
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// The body style is built from the form's back and text colors, with a background
			// image appended only when one is set.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			bodyStyle += "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			context.WriteHtmlText( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\"");
			context.WriteHtmlText( " tabindex=-1 ") ;
			// The form posts back to tarea.aspx with the URL-encoded code and mode as
			// comma-separated query values, so a postback reopens the same record in the same
			// mode.
			context.WriteHtmlTextNl( " "+"class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\""+" novalidate action=\""+formatLink("tarea.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV7CActCod)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode))+"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
			// Records the JavaScript output state before SPA requests switch it off.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}

		/// <summary>
		/// Collects a salt label, the mode and several codes and values that must not change on the
		/// client. It hashes their text with a key taken from the session cookie and writes the
		/// result as the hidden field hsh, so posted values can be compared against it. The same
		/// list is logged as JSON.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshTarea");
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			forbiddenHiddens.Add("FATCLICod", StringUtil.RTrim( context.localUtil.Format( A2FATCLICod, "")));
			forbiddenHiddens.Add("CActEst", StringUtil.RTrim( context.localUtil.Format( A217CActEst, "")));
			forbiddenHiddens.Add("ActReqUseCod", StringUtil.RTrim( context.localUtil.Format( A5ActReqUseCod, "")));
			forbiddenHiddens.Add("ActSupUseCod", StringUtil.RTrim( context.localUtil.Format( A6ActSupUseCod, "")));
			forbiddenHiddens.Add("TipoAct", context.localUtil.Format( A649TipoAct, "ZZZ9"));
			forbiddenHiddens.Add("Global", context.localUtil.Format( A360Global, "ZZZ9"));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GXUtil.WriteLog("tarea:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}
	}

}
