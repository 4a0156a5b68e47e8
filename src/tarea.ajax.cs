/*
 * Serves the AJAX side of a web form that edits an activity record: it fills a work dropdown and a
 * work-type dropdown filtered by the chosen work, answers single-field server calls with small
 * bracketed replies, and validates fields as the user leaves them. The dropdown loaders and their
 * consumers share two lists (gxdynajaxctrlcodr for codes, gxdynajaxctrldescr for descriptions) and
 * the counter gxdynajaxindex, so a loader must run right before the method that reads the lists.
 * Mode checks read Gx_mode to decide whether a code is generated or responsibles are saved.
 * Validators copy the current dropdown values into the record fields, run numbered cursors on
 * pr_default, report problems through GX_msglist with AnyError and a focus control, and push
 * results back with AssignAttri.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class tarea : GXDataArea
	{
		/// <summary>
		/// Rebuilds the TRABCOD dropdown from the shared lists just filled by GXDLATRABCOD_data088,
		/// adding positions 1 through Count in list order.
		/// </summary>
		protected void GXATRABCOD_html088( )
		{
			GXDLATRABCOD_data088( ) ;
			gxdynajaxindex = 1;
			// During an AJAX refresh of dynamic controls the existing items are not removed; in
			// every other case the dropdown is emptied first so re-adding does not duplicate
			// entries.
			if ( ( gxdyncontrolsrefreshing ) && ( this.context.isAjaxRequest( ) ) )
			{
			}
			else
			{
				dynTrabCod.removeAllItems();
			}
			/* Using coded DataBlock */
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				dynTrabCod.addItem((string)(gxdynajaxctrlcodr.Item(gxdynajaxindex)), (string)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = gxdynajaxindex+1;
			}
		}

		/// <summary>
		/// Fills the shared lists with one placeholder entry followed by one entry per row of
		/// cursor 36, so even with zero rows the lists hold exactly one entry.
		/// </summary>
		protected void GXDLATRABCOD_data088( )
		{
			gxdynajaxctrlcodr.Clear() ;
			gxdynajaxctrldescr.Clear() ;
			// The empty code pairs with the selection prompt, letting a blank value show as
			// "[--SELECCIONAR--]".
			gxdynajaxctrlcodr.Add("");
			gxdynajaxctrldescr.Add("[--SELECCIONAR--]");
			/* Using cursor T000848 */
			pr_default.execute(36);
			// Status 101 ends the loop; each pass reads the current row buffers at index 0 and
			// then advances, and codes are right-trimmed before storing.
			while ( (pr_default.getStatus(36) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.RTrim( T000848_A4TrabCod[0]));
				gxdynajaxctrldescr.Add(T000848_A651TrabDes[0]);
				pr_default.readNext(36);
			}
			pr_default.close(36);
		}

		/// <summary>
		/// Writes the work-type list for one work code as text, each entry as
		/// {"c":code,"d":description} inside "[[ ... ]" and a closing "]". With the placeholder and
		/// one row coded X described Y the reply is
		/// [[{"c":"","d":"[--SELECCIONAR--]"},{"c":"X","d":"Y"}]].
		/// </summary>
		protected void GXDLATTRACOD088( string AV10TrabCod )
		{
			// Plain (non-AJAX) requests are marked no-store so a browser does not reuse a list
			// built for an earlier work code.
			if ( ! this.context.isAjaxRequest( ) )
			{
				this.context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			/* Execute optimized SDT handling code block */
			AddString( "[[");
			GXDLATTRACOD_data088( AV10TrabCod) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// Both values go through EncodeJSConstant before being wrapped in quotes; the
				// first entry is prefixed with whatever gxwrpcisep holds on entry.
				AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( (string)(gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( (string)(gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
				gxdynajaxindex = gxdynajaxindex+1;
				// From the second entry on, entries are separated by a comma.
				gxwrpcisep = ",";
			}
			AddString( "]");
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101" );
			}
			AddString( "]");
		}

		/// <summary>
		/// Same rebuild as the TRABCOD dropdown but for TTRACOD, using work types filtered by
		/// AV10TrabCod; Valid_Trabcod calls it after the work changes.
		/// </summary>
		protected void GXATTRACOD_html088( string AV10TrabCod )
		{
			GXDLATTRACOD_data088( AV10TrabCod) ;
			gxdynajaxindex = 1;
			if ( ( gxdyncontrolsrefreshing ) && ( this.context.isAjaxRequest( ) ) )
			{
			}
			else
			{
				dynTTraCod.removeAllItems();
			}
			/* Using coded DataBlock */
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				dynTTraCod.addItem((string)(gxdynajaxctrlcodr.Item(gxdynajaxindex)), (string)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
				gxdynajaxindex = gxdynajaxindex+1;
			}
		}

		/// <summary>
		/// Same placeholder-then-rows fill as GXDLATRABCOD_data088, but cursor 37 takes the work
		/// code as its parameter.
		/// </summary>
		protected void GXDLATTRACOD_data088( string AV10TrabCod )
		{
			gxdynajaxctrlcodr.Clear() ;
			gxdynajaxctrldescr.Clear() ;
			gxdynajaxctrlcodr.Add("");
			gxdynajaxctrldescr.Add("[--SELECCIONAR--]");
			/* Using cursor T000849 */
			pr_default.execute(37, new Object[] {AV10TrabCod});
			while ( (pr_default.getStatus(37) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.RTrim( T000849_A3TTraCod[0]));
				gxdynajaxctrldescr.Add(T000849_A658TTraDes[0]);
				pr_default.readNext(37);
			}
			pr_default.close(37);
		}

		/// <summary>
		/// Recomputes the responsibles text for the activity through pract_responsables, stores it
		/// in A233CActResponsables, sends both the code and the text to the client, and replies
		/// with the encoded text followed by 101.
		/// </summary>
		protected void GX5ASACACTRESPONSABLES088( string A1CActCod )
		{
			GXt_char1 = A233CActResponsables;
			new pract_responsables(context ).execute(  A1CActCod, out  GXt_char1) ;
			AssignAttri("", false, "A1CActCod", A1CActCod);
			A233CActResponsables = GXt_char1;
			AssignAttri("", false, "A233CActResponsables", A233CActResponsables);
			GxWebStd.set_html_headers( context, 0, "", "");
			/* Execute optimized SDT handling code block */
			AddString( "[[");
			AddString( "\"" + GXUtil.EncodeJSConstant( A233CActResponsables) + "\"");
			AddString( "]");
			AddString( "," );
			AddString( "101") ;
			AddString( "]");
		}

		/// <summary>
		/// Same pattern for the activity count; the value is passed as a short through GXt_int3 and
		/// sent to the client trimmed, formatted with up to 8 digits and no decimals.
		/// </summary>
		protected void GX6ASACACTNROACT088( string A1CActCod )
		{
			GXt_int3 = (short)(A226CActNroAct);
			new pract_retornar_nro_actividades(context ).execute(  A1CActCod, out  GXt_int3) ;
			AssignAttri("", false, "A1CActCod", A1CActCod);
			A226CActNroAct = GXt_int3;
			AssignAttri("", false, "A226CActNroAct", StringUtil.LTrimStr( A226CActNroAct, 8, 0));
			GxWebStd.set_html_headers( context, 0, "", "");
			/* Execute optimized SDT handling code block */
			AddString( "[[");
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A226CActNroAct, 8, 0, ".", ""))) + "\"");
			AddString( "]");
			AddString( "," );
			AddString( "101") ;
			AddString( "]");
		}

		/// <summary>
		/// Start date of the activities, obtained by calling pract_retornar_fch_actividades with
		/// "I"; the reply and the client field use the 99/99/9999 picture.
		/// </summary>
		protected void GX7ASACACTFCHINIACT088( string A1CActCod )
		{
			GXt_date4 = A222CActFchIniAct;
			new pract_retornar_fch_actividades(context ).execute(  A1CActCod,  "I", out  GXt_date4) ;
			AssignAttri("", false, "A1CActCod", A1CActCod);
			A222CActFchIniAct = GXt_date4;
			AssignAttri("", false, "A222CActFchIniAct", context.localUtil.Format(A222CActFchIniAct, "99/99/9999"));
			GxWebStd.set_html_headers( context, 0, "", "");
			/* Execute optimized SDT handling code block */
			AddString( "[[");
			AddString( "\"" + GXUtil.EncodeJSConstant( context.localUtil.Format( A222CActFchIniAct, "99/99/9999")) + "\"");
			AddString( "]");
			AddString( "," );
			AddString( "101") ;
			AddString( "]");
		}

		/// <summary>
		/// End date counterpart using "F"; it shares GXt_date4 with the start-date call, which is
		/// safe because each call reads it right after execute.
		/// </summary>
		protected void GX8ASACACTFCHFINACT088( string A1CActCod )
		{
			GXt_date4 = A220CActFchFinAct;
			new pract_retornar_fch_actividades(context ).execute(  A1CActCod,  "F", out  GXt_date4) ;
			AssignAttri("", false, "A1CActCod", A1CActCod);
			A220CActFchFinAct = GXt_date4;
			AssignAttri("", false, "A220CActFchFinAct", context.localUtil.Format(A220CActFchFinAct, "99/99/9999"));
			GxWebStd.set_html_headers( context, 0, "", "");
			/* Execute optimized SDT handling code block */
			AddString( "[[");
			AddString( "\"" + GXUtil.EncodeJSConstant( context.localUtil.Format( A220CActFchFinAct, "99/99/9999")) + "\"");
			AddString( "]");
			AddString( "," );
			AddString( "101") ;
			AddString( "]");
		}

		/// <summary>
		/// Outside insert mode the activity code is taken from AV7CActCod; in insert mode the
		/// current A1CActCod is kept. Either way the right-trimmed code is the reply.
		/// </summary>
		protected void GX14ASACACTCOD088( string AV7CActCod )
		{
			if ( ! IsIns( ) )
			{
				A1CActCod = AV7CActCod;
				AssignAttri("", false, "A1CActCod", A1CActCod);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			/* Execute optimized SDT handling code block */
			AddString( "[[");
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1CActCod)) + "\"");
			AddString( "]");
			AddString( "," );
			AddString( "101") ;
			AddString( "]");
		}

		/// <summary>
		/// Only in insert mode is a new activity code generated from the work-type and work codes;
		/// the procedure receives them by ref, so they are sent back to the client and their null
		/// flags recomputed.
		/// </summary>
		protected void GX15ASACACTCOD088( string Gx_mode ,
		                                  string A3TTraCod ,
		                                  string A4TrabCod )
		{
			if ( IsIns( )  )
			{
				GXt_char1 = A1CActCod;
				new pract_getcodigo_actividad(context ).execute( ref  A3TTraCod, ref  A4TrabCod, out  GXt_char1) ;
				AssignAttri("", false, "A3TTraCod", A3TTraCod);
				AssignAttri("", false, "A4TrabCod", A4TrabCod);
				// A code that is empty after right-trimming is flagged as null.
				n3TTraCod = String.IsNullOrEmpty(StringUtil.RTrim( A3TTraCod));
				n4TrabCod = String.IsNullOrEmpty(StringUtil.RTrim( A4TrabCod));
				A1CActCod = GXt_char1;
				AssignAttri("", false, "A1CActCod", A1CActCod);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			/* Execute optimized SDT handling code block */
			AddString( "[[");
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1CActCod)) + "\"");
			AddString( "]");
			AddString( "," );
			AddString( "101") ;
			AddString( "]");
		}

		/// <summary>
		/// On insert or update, stores the activity's responsibles together with its start and end
		/// dates, then replies with an empty array followed by 101.
		/// </summary>
		protected void XC_31_088( string Gx_mode ,
		                          string A1CActCod ,
		                          DateTime A221CActFchIni ,
		                          DateTime A219CActFchFin )
		{
			if ( IsIns( ) || IsUpd( )  )
			{
				// ResetTime drops the time of day, so for example 15 March at 14:30 is passed as
				// 15 March at 00:00.
				GXt_dtime6 = DateTimeUtil.ResetTime( A221CActFchIni ) ;
				GXt_dtime5 = DateTimeUtil.ResetTime( A219CActFchFin ) ;
				new pract_guardar_responsables(context ).execute(  A1CActCod,  GXt_dtime6,  GXt_dtime5) ;
				AssignAttri("", false, "A1CActCod", A1CActCod);
				AssignAttri("", false, "A221CActFchIni", context.localUtil.Format(A221CActFchIni, "99/99/9999"));
				AssignAttri("", false, "A219CActFchFin", context.localUtil.Format(A219CActFchFin, "99/99/9999"));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			/* Execute optimized SDT handling code block */
			AddString( "[[");
			AddString( "]");
			AddString( "," );
			AddString( "101") ;
			AddString( "]");
		}

		/// <summary>
		/// Names the four controls and loads the fixed combo items: priority 3 Alta, 2 Media, 1
		/// Baja; state 0 placeholder, 1 Pendiente, 2 En Desarrollo, 3 Terminado.
		/// </summary>
		protected void init_web_controls( )
		{
			dynTrabCod.Name = "TRABCOD";
			dynTrabCod.WebTags = "";
			dynTTraCod.Name = "TTRACOD";
			dynTTraCod.WebTags = "";
			cmbCActPrio.Name = "CACTPRIO";
			cmbCActPrio.WebTags = "";
			cmbCActPrio.addItem("3", "Alta", 0);
			cmbCActPrio.addItem("2", "Media", 0);
			cmbCActPrio.addItem("1", "Baja", 0);
			if ( cmbCActPrio.ItemCount > 0 )
			{
				// Zero means no priority yet, so it defaults to 3 and the null flag is cleared;
				// state defaults to 1 the same way below.
				if ( A232CActPrio == 0 )
				{
					A232CActPrio = 3;
					n232CActPrio = false;
					AssignAttri("", false, "A232CActPrio", StringUtil.Str( A232CActPrio, 1, 0));
				}
			}
			cmbCactEstado.Name = "CACTESTADO";
			cmbCactEstado.WebTags = "";
			cmbCactEstado.addItem(StringUtil.Trim( StringUtil.Str( 0, 1, 0)), "[--SELECCIONAR--]", 0);
			cmbCactEstado.addItem("1", "Pendiente", 0);
			cmbCactEstado.addItem("2", "En Desarrollo", 0);
			cmbCactEstado.addItem("3", "Terminado", 0);
			if ( cmbCactEstado.ItemCount > 0 )
			{
				if ( A218CactEstado == 0 )
				{
					A218CactEstado = 1;
					n218CactEstado = false;
					AssignAttri("", false, "A218CactEstado", StringUtil.Str( A218CactEstado, 1, 0));
				}
			}
		}

		/// <summary>
		/// Each mode test is an exact StrCmp of Gx_mode against one code, so for a given Gx_mode at
		/// most one of IsIns, IsDlt, IsUpd and IsDsp returns true.
		/// </summary>
		protected bool IsIns( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDlt( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsUpd( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDsp( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Cursor 38 gives the number of responsibles (0 when no row), and cursor 39 uses that
		/// number with the activity code to get the estimated progress (0 when no row), so 38 must
		/// run first. The responsibles text, activity count and start and end dates are then
		/// recomputed with the same procedures as the single-field handlers, and every value is
		/// sent to the client.
		/// </summary>
		public void Valid_Cactcod( )
		{
			// The null flags for both codes are cleared before and after copying the current
			// dropdown values; every validator begins this way.
			n4TrabCod = false;
			A4TrabCod = dynTrabCod.CurrentValue;
			n4TrabCod = false;
			n3TTraCod = false;
			A3TTraCod = dynTTraCod.CurrentValue;
			n3TTraCod = false;
			/* Using cursor T000851 */
			pr_default.execute(38, new Object[] {A1CActCod});
			if ( (pr_default.getStatus(38) != 101) )
			{
				A227CActNroResp = T000851_A227CActNroResp[0];
			}
			else
			{
				A227CActNroResp = 0;
			}
			pr_default.close(38);
			/* Using cursor T000854 */
			pr_default.execute(39, new Object[] {A227CActNroResp, A1CActCod});
			if ( (pr_default.getStatus(39) != 101) )
			{
				A229CActPAvaEst = T000854_A229CActPAvaEst[0];
			}
			else
			{
				A229CActPAvaEst = 0;
			}
			pr_default.close(39);
			GXt_char1 = A233CActResponsables;
			new pract_responsables(context ).execute(  A1CActCod, out  GXt_char1) ;
			A233CActResponsables = GXt_char1;
			GXt_int3 = (short)(A226CActNroAct);
			new pract_retornar_nro_actividades(context ).execute(  A1CActCod, out  GXt_int3) ;
			A226CActNroAct = GXt_int3;
			GXt_date4 = A222CActFchIniAct;
			new pract_retornar_fch_actividades(context ).execute(  A1CActCod,  "I", out  GXt_date4) ;
			A222CActFchIniAct = GXt_date4;
			GXt_date4 = A220CActFchFinAct;
			new pract_retornar_fch_actividades(context ).execute(  A1CActCod,  "F", out  GXt_date4) ;
			A220CActFchFinAct = GXt_date4;
			dynload_actions( ) ;
			AssignAttri("", false, "A227CActNroResp", StringUtil.LTrim( StringUtil.NToC( A227CActNroResp, 4, 0, ".", "")));
			AssignAttri("", false, "A229CActPAvaEst", StringUtil.LTrim( StringUtil.NToC( A229CActPAvaEst, 3, 0, ".", "")));
			AssignAttri("", false, "A233CActResponsables", A233CActResponsables);
			AssignAttri("", false, "A226CActNroAct", StringUtil.LTrim( StringUtil.NToC( A226CActNroAct, 8, 0, ".", "")));
			AssignAttri("", false, "A222CActFchIniAct", context.localUtil.Format(A222CActFchIniAct, "99/99/9999"));
			AssignAttri("", false, "A220CActFchFinAct", context.localUtil.Format(A220CActFchFinAct, "99/99/9999"));
		}

		/// <summary>
		/// A non-empty reprogramming date before 1 January 1753 is reported as out of range. The
		/// limit date is the end date when there is no reprogramming date, the reprogramming date
		/// when it is on or after the end date, and empty otherwise. Example: end 10/05 and
		/// reprogramming 20/05 gives 20/05; reprogramming 01/05 gives an empty date.
		/// </summary>
		public void Valid_Cactfchrepr( )
		{
			n224CActFchRepr = false;
			n219CActFchFin = false;
			n4TrabCod = false;
			A4TrabCod = dynTrabCod.CurrentValue;
			n4TrabCod = false;
			n3TTraCod = false;
			A3TTraCod = dynTTraCod.CurrentValue;
			n3TTraCod = false;
			if ( ! ( (DateTime.MinValue==A224CActFchRepr) || ( A224CActFchRepr >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Fecha de Reprogramación fuera de rango", "OutOfRange", 1, "CACTFCHREPR");
				AnyError = 1;
				GX_FocusControl = edtCActFchRepr_Internalname;
			}
			// The limit date is still computed after a range error.
			if ( (DateTime.MinValue==A224CActFchRepr) )
			{
				A223CActFchLim = A219CActFchFin;
			}
			else if ( A219CActFchFin <= A224CActFchRepr )
			{
				A223CActFchLim = A224CActFchRepr;
			}
			else
			{
				A223CActFchLim = DateTime.MinValue;
			}
			dynload_actions( ) ;
			AssignAttri("", false, "A223CActFchLim", context.localUtil.Format(A223CActFchLim, "99/99/9999"));
		}

		/// <summary>
		/// The state is read from the combo. In insert mode, with state 0 and Gx_BScreen 0, it
		/// becomes 1. Otherwise progress of 100 or more sets 3, above 0 and below 100 sets 2,
		/// exactly 0 sets 1, and a negative value leaves the state unchanged. Example: 45 gives 2.
		/// </summary>
		public void Valid_Cactporava( )
		{
			n231CActPorAva = false;
			n4TrabCod = false;
			A4TrabCod = dynTrabCod.CurrentValue;
			n4TrabCod = false;
			n3TTraCod = false;
			A3TTraCod = dynTTraCod.CurrentValue;
			n3TTraCod = false;
			n218CactEstado = false;
			A218CactEstado = (short)(NumberUtil.Val( cmbCactEstado.CurrentValue, "."));
			n218CactEstado = false;
			cmbCactEstado.CurrentValue = StringUtil.Str( A218CactEstado, 1, 0);
			if ( (IsIns( )) && ( A218CactEstado == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A218CactEstado = 1;
				n218CactEstado = false;
				cmbCactEstado.CurrentValue = StringUtil.Str( A218CactEstado, 1, 0);
			}
			else
			{
				if ( A231CActPorAva >= 100 )
				{
					A218CactEstado = 3;
					n218CactEstado = false;
					cmbCactEstado.CurrentValue = StringUtil.Str( A218CactEstado, 1, 0);
				}
				else if ( ( 0 < A231CActPorAva ) && ( A231CActPorAva < 100 ) )
				{
					A218CactEstado = 2;
					n218CactEstado = false;
					cmbCactEstado.CurrentValue = StringUtil.Str( A218CactEstado, 1, 0);
				}
				else if ( A231CActPorAva == 0 )
				{
					A218CactEstado = 1;
					n218CactEstado = false;
					cmbCactEstado.CurrentValue = StringUtil.Str( A218CactEstado, 1, 0);
				}
			}
			// The range check comes after the state update, so 150 is reported as an error even
			// though the state was already set to 3.
			if ( ( A231CActPorAva < 0 ) || ( A231CActPorAva > 100 ) )
			{
				GX_msglist.addItem("El porcentaje de avance esta fuera del rango [0-100 %]", 1, "CACTPORAVA");
				AnyError = 1;
				GX_FocusControl = edtCActPorAva_Internalname;
			}
			dynload_actions( ) ;
			if ( cmbCactEstado.ItemCount > 0 )
			{
				// The state is passed through the combo's getValidValue before it is stored and
				// pushed, along with the combo's item list.
				A218CactEstado = (short)(NumberUtil.Val( cmbCactEstado.getValidValue(StringUtil.Trim( StringUtil.Str( A218CactEstado, 1, 0))), "."));
				n218CactEstado = false;
				cmbCactEstado.CurrentValue = StringUtil.Str( A218CactEstado, 1, 0);
			}
			if ( this.context.isAjaxRequest( ) )
			{
				cmbCactEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( A218CactEstado, 1, 0));
			}
			AssignAttri("", false, "A218CactEstado", StringUtil.LTrim( StringUtil.NToC( A218CactEstado, 1, 0, ".", "")));
			cmbCactEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( A218CactEstado, 1, 0));
			AssignProp("", false, cmbCactEstado_Internalname, "Values", cmbCactEstado.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Cursor 40 checks that the work exists; a missing non-blank code is a foreign-key error,
		/// and a blank code gets the selection message instead. The work-type dropdown is then
		/// reloaded for the new work, and the current work type is passed through the new list's
		/// getValidValue.
		/// </summary>
		public void Valid_Trabcod( )
		{
			n4TrabCod = false;
			A4TrabCod = dynTrabCod.CurrentValue;
			n4TrabCod = false;
			n3TTraCod = false;
			A3TTraCod = dynTTraCod.CurrentValue;
			n3TTraCod = false;
			/* Using cursor T000855 */
			pr_default.execute(40, new Object[] {n4TrabCod, A4TrabCod});
			if ( (pr_default.getStatus(40) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A4TrabCod)) ) )
				{
					GX_msglist.addItem("No existe 'Trabajo'.", "ForeignKeyNotFound", 1, "TRABCOD");
					AnyError = 1;
					GX_FocusControl = dynTrabCod_Internalname;
				}
			}
			A651TrabDes = T000855_A651TrabDes[0];
			pr_default.close(40);
			// AV10TrabCod holds the work filter used when the work-type list is rebuilt.
			AV10TrabCod = A4TrabCod;
			GXATTRACOD_html088( A4TrabCod) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A4TrabCod)) )
			{
				GX_msglist.addItem("Seleccione el trabajo a realizar", 1, "TRABCOD");
				AnyError = 1;
				GX_FocusControl = dynTrabCod_Internalname;
			}
			dynload_actions( ) ;
			if ( dynTTraCod.ItemCount > 0 )
			{
				A3TTraCod = dynTTraCod.getValidValue(A3TTraCod);
				n3TTraCod = false;
			}
			if ( this.context.isAjaxRequest( ) )
			{
				dynTTraCod.CurrentValue = StringUtil.RTrim( A3TTraCod);
			}
			AssignAttri("", false, "A651TrabDes", A651TrabDes);
			AssignAttri("", false, "AV10TrabCod", StringUtil.RTrim( AV10TrabCod));
			AssignAttri("", false, "A3TTraCod", StringUtil.RTrim( A3TTraCod));
			dynTTraCod.CurrentValue = StringUtil.RTrim( A3TTraCod);
			AssignProp("", false, dynTTraCod_Internalname, "Values", dynTTraCod.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Cursor 41 checks that the work type exists, and cursor 42 checks that the work type
		/// belongs to the chosen work. The pair error is raised only when both codes are non-blank.
		/// A blank work type gets the selection message, and the work number is taken from the pair
		/// row.
		/// </summary>
		public void Valid_Ttracod( )
		{
			n4TrabCod = false;
			A4TrabCod = dynTrabCod.CurrentValue;
			n4TrabCod = false;
			n3TTraCod = false;
			A3TTraCod = dynTTraCod.CurrentValue;
			n3TTraCod = false;
			/* Using cursor T000856 */
			pr_default.execute(41, new Object[] {n3TTraCod, A3TTraCod});
			if ( (pr_default.getStatus(41) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A3TTraCod)) ) )
				{
					GX_msglist.addItem("No existe 'Tipo de Trabajo'.", "ForeignKeyNotFound", 1, "TTRACOD");
					AnyError = 1;
					GX_FocusControl = dynTTraCod_Internalname;
				}
			}
			A658TTraDes = T000856_A658TTraDes[0];
			pr_default.close(41);
			/* Using cursor T000857 */
			pr_default.execute(42, new Object[] {n3TTraCod, A3TTraCod, n4TrabCod, A4TrabCod});
			if ( (pr_default.getStatus(42) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A3TTraCod)) || String.IsNullOrEmpty(StringUtil.RTrim( A4TrabCod)) ) )
				{
					GX_msglist.addItem("No existe 'Tipos de Trabajo por Trabajos'.", "ForeignKeyNotFound", 1, "TTRACOD");
					AnyError = 1;
					GX_FocusControl = dynTTraCod_Internalname;
				}
			}
			A653TrabNum = T000857_A653TrabNum[0];
			pr_default.close(42);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A3TTraCod)) )
			{
				GX_msglist.addItem("Seleccione el tipo de trabajo", 1, "TTRACOD");
				AnyError = 1;
				GX_FocusControl = dynTTraCod_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri("", false, "A658TTraDes", A658TTraDes);
			AssignAttri("", false, "A653TrabNum", StringUtil.LTrim( StringUtil.NToC( A653TrabNum, 9, 0, ".", "")));
		}

		/// <summary>
		/// Returning true lets this form handle AJAX events.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}
	}

}
