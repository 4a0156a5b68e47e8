/*
 * Derives, validates and looks up the fields of a task record edited on a web form.
 * OnLoadActions088 recomputes the derived fields after a record is read. CheckExtendedTable088
 * repeats those derivations alongside each validation check and opens eight cursors, which
 * CloseExtendedTableCursors088 closes. The gxLoad_ methods each run one lookup on a cursor of
 * their own and write the result as a small bracketed array, adding 101 when no row matched. All
 * of them share the record's attribute fields, and each changed value is handed to AssignAttri
 * under its attribute name.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public partial class tarea : GeneXus.Http.GXDataArea
	{
		/// <summary>
		/// Recomputes every derived attribute of a loaded record without validating anything;
		/// CheckExtendedTable088 runs the same derivations and adds the checks.
		/// </summary>
		protected void OnLoadActions088( )
		{
			// Program name and description are reset to the same fixed text on each load.
			AV20Pgmname = "Tarea";
			AssignAttri("", false, "AV20Pgmname", AV20Pgmname);
			AV19Pgmdesc = "Tarea";
			AssignAttri("", false, "AV19Pgmdesc", AV19Pgmdesc);
			/* Using cursor T00086 */
			pr_default.execute(2, new Object[] {A227CActNroResp, A1CActCod});
			// Cursor 2 is keyed by the responsible count and the task code; status 101 means it
			// returned no row, so the estimated progress falls back to 0.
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
			// Each procedure returns through an out parameter; the GXt_ temporary is seeded with
			// the current value and copied back afterwards, and the task code is re-published
			// after each call.
			GXt_char1 = A233CActResponsables;
			new pract_responsables(context ).execute(  A1CActCod, out  GXt_char1) ;
			AssignAttri("", false, "A1CActCod", A1CActCod);
			A233CActResponsables = GXt_char1;
			AssignAttri("", false, "A233CActResponsables", A233CActResponsables);
			// The activity count goes through a short temporary, so the procedure's result must
			// fit in a short.
			GXt_int3 = (short)(A226CActNroAct);
			new pract_retornar_nro_actividades(context ).execute(  A1CActCod, out  GXt_int3) ;
			AssignAttri("", false, "A1CActCod", A1CActCod);
			A226CActNroAct = GXt_int3;
			AssignAttri("", false, "A226CActNroAct", StringUtil.LTrimStr( A226CActNroAct, 8, 0));
			GXt_date4 = A222CActFchIniAct;
			// The same procedure returns the first activity date when passed "I" and the last when
			// passed "F".
			new pract_retornar_fch_actividades(context ).execute(  A1CActCod,  "I", out  GXt_date4) ;
			AssignAttri("", false, "A1CActCod", A1CActCod);
			A222CActFchIniAct = GXt_date4;
			AssignAttri("", false, "A222CActFchIniAct", context.localUtil.Format(A222CActFchIniAct, "99/99/9999"));
			GXt_date4 = A220CActFchFinAct;
			new pract_retornar_fch_actividades(context ).execute(  A1CActCod,  "F", out  GXt_date4) ;
			AssignAttri("", false, "A1CActCod", A1CActCod);
			A220CActFchFinAct = GXt_date4;
			AssignAttri("", false, "A220CActFchFinAct", context.localUtil.Format(A220CActFchFinAct, "99/99/9999"));
			// The selected work code is copied into AV10TrabCod before GXATTRACOD_html088 rebuilds
			// the work-type list, so the list follows the current work.
			AV10TrabCod = A4TrabCod;
			AssignAttri("", false, "AV10TrabCod", AV10TrabCod);
			GXATTRACOD_html088( AV10TrabCod) ;
			// Builds text such as "Desde 01/02/2020 hasta 15/02/2020" from the start and end dates.
			A225CActFechaProg = "Desde " + StringUtil.Trim( context.localUtil.DToC( A221CActFchIni, 2, "/")) + " hasta " + StringUtil.Trim( context.localUtil.DToC( A219CActFchFin, 2, "/"));
			AssignAttri("", false, "A225CActFechaProg", A225CActFechaProg);
			// Limit date: with no reprogramming date it is the end date; if end 10/03 and
			// reprogrammed 15/03 it becomes 15/03; if reprogrammed 05/03, before the end, it is
			// left empty.
			if ( (DateTime.MinValue==A224CActFchRepr) )
			{
				A223CActFchLim = A219CActFchFin;
				AssignAttri("", false, "A223CActFchLim", context.localUtil.Format(A223CActFchLim, "99/99/9999"));
			}
			else if ( ( A219CActFchFin <= A224CActFchRepr ) )
			{
				A223CActFchLim = A224CActFchRepr;
				AssignAttri("", false, "A223CActFchLim", context.localUtil.Format(A223CActFchLim, "99/99/9999"));
			}
			else
			{
				A223CActFchLim = DateTime.MinValue;
				AssignAttri("", false, "A223CActFchLim", context.localUtil.Format(A223CActFchLim, "99/99/9999"));
			}
			// The looked-up client name wins when it is non-blank after trimming; otherwise the
			// free-text client entered on the form is shown.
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
			// First name and paternal surname are joined by two spaces, surnames by one: "Ana",
			// "Ruiz", "Paz" gives "Ana  Ruiz Paz".
			A170ActReqFullName = StringUtil.Trim( A171ActReqUseNom) + "  " + StringUtil.Trim( A172ActReqUseApePat) + " " + StringUtil.Trim( A173ActReqUseApeMat);
			AssignAttri("", false, "A170ActReqFullName", A170ActReqFullName);
			A176ActSupFullName = StringUtil.Trim( A177ActSupUseNom) + "  " + StringUtil.Trim( A178ActSupUseApePat) + " " + StringUtil.Trim( A179ActSupUseApeMat);
			AssignAttri("", false, "A176ActSupFullName", A176ActSupFullName);
			// State 1 is forced on insert when the state is still 0 and Gx_BScreen is 0, ahead of
			// any progress rule; otherwise progress 100 or more gives 3, 1 to 99 gives 2, and 0
			// gives 1. A negative progress leaves the state unchanged.
			if ( IsIns( )  && (0==A218CactEstado) && ( Gx_BScreen == 0 ) )
			{
				A218CactEstado = 1;
				n218CactEstado = false;
				AssignAttri("", false, "A218CactEstado", StringUtil.Str( A218CactEstado, 1, 0));
			}
			else if ( A231CActPorAva >= 100 )
			{
				A218CactEstado = 3;
				n218CactEstado = false;
				AssignAttri("", false, "A218CactEstado", StringUtil.Str( A218CactEstado, 1, 0));
			}
			else if ( ( 0 < A231CActPorAva ) && ( A231CActPorAva < 100 ) )
			{
				A218CactEstado = 2;
				n218CactEstado = false;
				AssignAttri("", false, "A218CactEstado", StringUtil.Str( A218CactEstado, 1, 0));
			}
			else if ( A231CActPorAva == 0 )
			{
				A218CactEstado = 1;
				n218CactEstado = false;
				AssignAttri("", false, "A218CactEstado", StringUtil.Str( A218CactEstado, 1, 0));
			}
		}

		/// <summary>
		/// Validates every field and recomputes the derived ones. Each failure adds a message and
		/// sets AnyError to 1 without stopping, so one pass reports all errors.
		/// </summary>
		protected void CheckExtendedTable088( )
		{
			// nIsDirty_8 starts at 0 and is set to 1 wherever a derived value is recomputed.
			nIsDirty_8 = 0;
			// Setting Gx_BScreen to 1 here means the insert default for the state further down
			// applies only if it is back to 0 by then.
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( Gx_BScreen, 1, 0));
			standaloneModal( ) ;
			AV20Pgmname = "Tarea";
			AssignAttri("", false, "AV20Pgmname", AV20Pgmname);
			AV19Pgmdesc = "Tarea";
			AssignAttri("", false, "AV19Pgmdesc", AV19Pgmdesc);
			/* Using cursor T000814 */
			pr_default.execute(9, new Object[] {A1CActCod});
			// The responsible count is fetched first because cursor 2 below takes it as a
			// parameter; swapping the two would query with the previous count.
			if ( (pr_default.getStatus(9) != 101) )
			{
				A227CActNroResp = T000814_A227CActNroResp[0];
			}
			else
			{
				nIsDirty_8 = 1;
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
				nIsDirty_8 = 1;
				A229CActPAvaEst = 0;
				AssignAttri("", false, "A229CActPAvaEst", StringUtil.LTrimStr( A229CActPAvaEst, 3, 0));
			}
			pr_default.close(2);
			// Each derived value computed by a procedure marks the record dirty before the call.
			nIsDirty_8 = 1;
			GXt_char1 = A233CActResponsables;
			new pract_responsables(context ).execute(  A1CActCod, out  GXt_char1) ;
			AssignAttri("", false, "A1CActCod", A1CActCod);
			A233CActResponsables = GXt_char1;
			AssignAttri("", false, "A233CActResponsables", A233CActResponsables);
			nIsDirty_8 = 1;
			GXt_int3 = (short)(A226CActNroAct);
			new pract_retornar_nro_actividades(context ).execute(  A1CActCod, out  GXt_int3) ;
			AssignAttri("", false, "A1CActCod", A1CActCod);
			A226CActNroAct = GXt_int3;
			AssignAttri("", false, "A226CActNroAct", StringUtil.LTrimStr( A226CActNroAct, 8, 0));
			nIsDirty_8 = 1;
			GXt_date4 = A222CActFchIniAct;
			new pract_retornar_fch_actividades(context ).execute(  A1CActCod,  "I", out  GXt_date4) ;
			AssignAttri("", false, "A1CActCod", A1CActCod);
			A222CActFchIniAct = GXt_date4;
			AssignAttri("", false, "A222CActFchIniAct", context.localUtil.Format(A222CActFchIniAct, "99/99/9999"));
			nIsDirty_8 = 1;
			GXt_date4 = A220CActFchFinAct;
			new pract_retornar_fch_actividades(context ).execute(  A1CActCod,  "F", out  GXt_date4) ;
			AssignAttri("", false, "A1CActCod", A1CActCod);
			A220CActFchFinAct = GXt_date4;
			AssignAttri("", false, "A220CActFchFinAct", context.localUtil.Format(A220CActFchFinAct, "99/99/9999"));
			// The free-text client is required even when a client code is also set.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A638TareClie)) )
			{
				GX_msglist.addItem("Ingrese los datos del Cliente", 1, "TARECLIE");
				AnyError = 1;
				GX_FocusControl = edtTareClie_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			/* Using cursor T00088 */
			pr_default.execute(4, new Object[] {n4TrabCod, A4TrabCod});
			// Lookup pattern used below: no row with a non-blank code is a missing reference,
			// while a blank code passes here and is reported by the matching required-field check.
			if ( (pr_default.getStatus(4) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A4TrabCod)) ) )
				{
					GX_msglist.addItem("No existe 'Trabajo'.", "ForeignKeyNotFound", 1, "TRABCOD");
					AnyError = 1;
					GX_FocusControl = dynTrabCod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// The description is taken from the cursor buffer whether or not a row was found.
			A651TrabDes = T00088_A651TrabDes[0];
			pr_default.close(4);
			/* Using cursor T000810 */
			pr_default.execute(6, new Object[] {n3TTraCod, A3TTraCod, n4TrabCod, A4TrabCod});
			// The work-type-per-work pair is checked only when both codes are non-blank.
			if ( (pr_default.getStatus(6) == 101) )
			{
				if ( ! ( ( String.IsNullOrEmpty(StringUtil.RTrim( A3TTraCod)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( A4TrabCod)) ) ) )
				{
					GX_msglist.addItem("No existe 'Tipos de Trabajo por Trabajos'.", "ForeignKeyNotFound", 1, "TTRACOD");
					AnyError = 1;
					GX_FocusControl = dynTTraCod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A653TrabNum = T000810_A653TrabNum[0];
			pr_default.close(6);
			AV10TrabCod = A4TrabCod;
			AssignAttri("", false, "AV10TrabCod", AV10TrabCod);
			// The work-type list is rebuilt from the work code after the work lookup and before
			// the required-work check.
			GXATTRACOD_html088( AV10TrabCod) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A4TrabCod)) )
			{
				GX_msglist.addItem("Seleccione el trabajo a realizar", 1, "TRABCOD");
				AnyError = 1;
				GX_FocusControl = dynTrabCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			/* Using cursor T00089 */
			pr_default.execute(5, new Object[] {n3TTraCod, A3TTraCod});
			if ( (pr_default.getStatus(5) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A3TTraCod)) ) )
				{
					GX_msglist.addItem("No existe 'Tipo de Trabajo'.", "ForeignKeyNotFound", 1, "TTRACOD");
					AnyError = 1;
					GX_FocusControl = dynTTraCod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A658TTraDes = T00089_A658TTraDes[0];
			pr_default.close(5);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A3TTraCod)) )
			{
				GX_msglist.addItem("Seleccione el tipo de trabajo", 1, "TTRACOD");
				AnyError = 1;
				GX_FocusControl = dynTTraCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A215CActDes)) )
			{
				GX_msglist.addItem("Ingrese la descripción de la tarea", 1, "CACTDES");
				AnyError = 1;
				GX_FocusControl = edtCActDes_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Dates must be empty or on or after 1753-01-01; an empty date passes this range check
			// and is caught by the required check.
			if ( ! ( (DateTime.MinValue==A221CActFchIni) || ( A221CActFchIni >= context.localUtil.YMDToD( 1753, 1, 1)) ) )
			{
				GX_msglist.addItem("Campo Fecha de Inicio fuera de rango", "OutOfRange", 1, "CACTFCHINI");
				AnyError = 1;
				GX_FocusControl = edtCActFchIni_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			nIsDirty_8 = 1;
			// The schedule text is rebuilt before the required and order checks, so it is set even
			// when those checks fail.
			A225CActFechaProg = "Desde " + StringUtil.Trim( context.localUtil.DToC( A221CActFchIni, 2, "/")) + " hasta " + StringUtil.Trim( context.localUtil.DToC( A219CActFchFin, 2, "/"));
			AssignAttri("", false, "A225CActFechaProg", A225CActFechaProg);
			if ( (DateTime.MinValue==A221CActFchIni) )
			{
				GX_msglist.addItem("Ingrese la fecha de inicio de la tarea", 1, "CACTFCHINI");
				AnyError = 1;
				GX_FocusControl = edtCActFchIni_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Compared as raw dates, so a start date with an empty end date also fails: the empty
			// value is DateTime.MinValue and any real start is greater.
			if ( A221CActFchIni > A219CActFchFin )
			{
				GX_msglist.addItem("La fecha de inicio debe ser menor a la fecha fin de la tarea", 1, "CACTFCHINI");
				AnyError = 1;
				GX_FocusControl = edtCActFchIni_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A219CActFchFin) || ( A219CActFchFin >= context.localUtil.YMDToD( 1753, 1, 1)) ) )
			{
				GX_msglist.addItem("Campo Fecha Fin fuera de rango", "OutOfRange", 1, "CACTFCHFIN");
				AnyError = 1;
				GX_FocusControl = edtCActFchFin_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Same limit-date rule as on load, with each branch marking the record dirty.
			if ( (DateTime.MinValue==A224CActFchRepr) )
			{
				nIsDirty_8 = 1;
				A223CActFchLim = A219CActFchFin;
				AssignAttri("", false, "A223CActFchLim", context.localUtil.Format(A223CActFchLim, "99/99/9999"));
			}
			else if ( ( A219CActFchFin <= A224CActFchRepr ) )
			{
				nIsDirty_8 = 1;
				A223CActFchLim = A224CActFchRepr;
				AssignAttri("", false, "A223CActFchLim", context.localUtil.Format(A223CActFchLim, "99/99/9999"));
			}
			else
			{
				nIsDirty_8 = 1;
				A223CActFchLim = DateTime.MinValue;
				AssignAttri("", false, "A223CActFchLim", context.localUtil.Format(A223CActFchLim, "99/99/9999"));
			}
			if ( (DateTime.MinValue==A219CActFchFin) )
			{
				GX_msglist.addItem("Ingrese la fecha fin de la tarea", 1, "CACTFCHFIN");
				AnyError = 1;
				GX_FocusControl = edtCActFchFin_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Progress must lie in 0..100 inclusive; 100 is accepted and 101 or -1 is rejected.
			if ( ( (A231CActPorAva < 0) || (A231CActPorAva > 100) ) )
			{
				GX_msglist.addItem("El porcentaje de avance esta fuera del rango [0-100 %]", 1, "CACTPORAVA");
				AnyError = 1;
				GX_FocusControl = edtCActPorAva_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Priority accepts exactly 0, 1, 2 or 3.
			if ( ! ( ( A232CActPrio == 3 ) || ( A232CActPrio == 2 ) || ( A232CActPrio == 1 ) || ( A232CActPrio == 0 ) ) )
			{
				GX_msglist.addItem("Campo Prioridad fuera de rango", "OutOfRange", 1, "CACTPRIO");
				AnyError = 1;
				GX_FocusControl = cmbCActPrio_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A224CActFchRepr) || ( A224CActFchRepr >= context.localUtil.YMDToD( 1753, 1, 1)) ) )
			{
				GX_msglist.addItem("Campo Fecha de Reprogramación fuera de rango", "OutOfRange", 1, "CACTFCHREPR");
				AnyError = 1;
				GX_FocusControl = edtCActFchRepr_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			/* Using cursor T00087 */
			pr_default.execute(3, new Object[] {n2FATCLICod, A2FATCLICod});
			// Client lookup errors name no field and set no focus control.
			if ( (pr_default.getStatus(3) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A2FATCLICod)) ) )
				{
					GX_msglist.addItem("No existe 'Clientes'.", "ForeignKeyNotFound", 1, "");
					AnyError = 1;
				}
			}
			A311FATCLINom = T00087_A311FATCLINom[0];
			n311FATCLINom = T00087_n311FATCLINom[0];
			pr_default.close(3);
			// Name chosen from the lookup just read, falling back to the free-text client.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A311FATCLINom)) )
			{
				nIsDirty_8 = 1;
				A639TareClieNom = A311FATCLINom;
				AssignAttri("", false, "A639TareClieNom", A639TareClieNom);
			}
			else if ( String.IsNullOrEmpty(StringUtil.RTrim( A311FATCLINom)) )
			{
				nIsDirty_8 = 1;
				A639TareClieNom = A638TareClie;
				AssignAttri("", false, "A639TareClieNom", A639TareClieNom);
			}
			else
			{
				nIsDirty_8 = 1;
				A639TareClieNom = "";
				AssignAttri("", false, "A639TareClieNom", A639TareClieNom);
			}
			/* Using cursor T000811 */
			pr_default.execute(7, new Object[] {n5ActReqUseCod, A5ActReqUseCod});
			// The requester's name parts are copied with their null flags whether or not the row
			// exists, then joined into the full name.
			if ( (pr_default.getStatus(7) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A5ActReqUseCod)) ) )
				{
					GX_msglist.addItem("No existe 'Requerido Por'.", "ForeignKeyNotFound", 1, "");
					AnyError = 1;
				}
			}
			A172ActReqUseApePat = T000811_A172ActReqUseApePat[0];
			n172ActReqUseApePat = T000811_n172ActReqUseApePat[0];
			A173ActReqUseApeMat = T000811_A173ActReqUseApeMat[0];
			n173ActReqUseApeMat = T000811_n173ActReqUseApeMat[0];
			A171ActReqUseNom = T000811_A171ActReqUseNom[0];
			n171ActReqUseNom = T000811_n171ActReqUseNom[0];
			pr_default.close(7);
			nIsDirty_8 = 1;
			A170ActReqFullName = StringUtil.Trim( A171ActReqUseNom) + "  " + StringUtil.Trim( A172ActReqUseApePat) + " " + StringUtil.Trim( A173ActReqUseApeMat);
			AssignAttri("", false, "A170ActReqFullName", A170ActReqFullName);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A5ActReqUseCod)) )
			{
				GX_msglist.addItem("Ingrese el usuario que solicita", 1, "");
				AnyError = 1;
			}
			/* Using cursor T000812 */
			pr_default.execute(8, new Object[] {A6ActSupUseCod});
			// This lookup passes no null flag and has no blank-code exemption, so a blank
			// supervisor code that finds no row reports both this message and the
			// required-supervisor one.
			if ( (pr_default.getStatus(8) == 101) )
			{
				GX_msglist.addItem("No existe 'Supervisado Por'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			A178ActSupUseApePat = T000812_A178ActSupUseApePat[0];
			n178ActSupUseApePat = T000812_n178ActSupUseApePat[0];
			A179ActSupUseApeMat = T000812_A179ActSupUseApeMat[0];
			n179ActSupUseApeMat = T000812_n179ActSupUseApeMat[0];
			A177ActSupUseNom = T000812_A177ActSupUseNom[0];
			n177ActSupUseNom = T000812_n177ActSupUseNom[0];
			pr_default.close(8);
			nIsDirty_8 = 1;
			A176ActSupFullName = StringUtil.Trim( A177ActSupUseNom) + "  " + StringUtil.Trim( A178ActSupUseApePat) + " " + StringUtil.Trim( A179ActSupUseApeMat);
			AssignAttri("", false, "A176ActSupFullName", A176ActSupFullName);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A6ActSupUseCod)) )
			{
				GX_msglist.addItem("Ingrese el usuario supervisor", 1, "");
				AnyError = 1;
			}
			// Same state rules as on load; Gx_BScreen was set to 1 at the top of this method.
			if ( IsIns( )  && (0==A218CactEstado) && ( Gx_BScreen == 0 ) )
			{
				nIsDirty_8 = 1;
				A218CactEstado = 1;
				n218CactEstado = false;
				AssignAttri("", false, "A218CactEstado", StringUtil.Str( A218CactEstado, 1, 0));
			}
			else if ( A231CActPorAva >= 100 )
			{
				nIsDirty_8 = 1;
				A218CactEstado = 3;
				n218CactEstado = false;
				AssignAttri("", false, "A218CactEstado", StringUtil.Str( A218CactEstado, 1, 0));
			}
			else if ( ( 0 < A231CActPorAva ) && ( A231CActPorAva < 100 ) )
			{
				nIsDirty_8 = 1;
				A218CactEstado = 2;
				n218CactEstado = false;
				AssignAttri("", false, "A218CactEstado", StringUtil.Str( A218CactEstado, 1, 0));
			}
			else if ( A231CActPorAva == 0 )
			{
				nIsDirty_8 = 1;
				A218CactEstado = 1;
				n218CactEstado = false;
				AssignAttri("", false, "A218CactEstado", StringUtil.Str( A218CactEstado, 1, 0));
			}
		}

		/// <summary>
		/// Closes the eight cursors CheckExtendedTable088 opens: 9, 2, 4, 6, 5, 3, 7 and 8.
		/// </summary>
		protected void CloseExtendedTableCursors088( )
		{
			pr_default.close(9);
			pr_default.close(2);
			pr_default.close(4);
			pr_default.close(6);
			pr_default.close(5);
			pr_default.close(3);
			pr_default.close(7);
			pr_default.close(8);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a request for the responsible count of one task; a count of 3 is written as
		/// [["3"]], and a missing row as [["0"],101].
		/// </summary>
		protected void gxLoad_52( string A1CActCod )
		{
			/* Using cursor T000818 */
			pr_default.execute(11, new Object[] {A1CActCod});
			if ( (pr_default.getStatus(11) != 101) )
			{
				A227CActNroResp = T000818_A227CActNroResp[0];
			}
			else
			{
				A227CActNroResp = 0;
				AssignAttri("", false, "A227CActNroResp", StringUtil.LTrimStr( A227CActNroResp, 4, 0));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			// The value is formatted to at most 4 digits, left-trimmed and escaped as a JavaScript
			// string constant inside the inner brackets.
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A227CActNroResp, 4, 0, ".", "")))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(11) == 101) )
			{
				AddString( ","+"101") ;
			}
			AddString( "]") ;
			pr_default.close(11);
		}

		/// <summary>
		/// The parameters hide the fields of the same name, so the query uses the values passed in
		/// while the result lands in the A229CActPAvaEst field.
		/// </summary>
		protected void gxLoad_45( string A1CActCod ,
		                          short A227CActNroResp )
		{
			/* Using cursor T000821 */
			pr_default.execute(12, new Object[] {A227CActNroResp, A1CActCod});
			if ( (pr_default.getStatus(12) != 101) )
			{
				A229CActPAvaEst = T000821_A229CActPAvaEst[0];
			}
			else
			{
				A229CActPAvaEst = 0;
				AssignAttri("", false, "A229CActPAvaEst", StringUtil.LTrimStr( A229CActPAvaEst, 3, 0));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A229CActPAvaEst, 3, 0, ".", "")))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(12) == 101) )
			{
				AddString( ","+"101") ;
			}
			AddString( "]") ;
			pr_default.close(12);
		}

		/// <summary>
		/// Answers a work-description lookup on cursor 13; a missing non-blank code also queues the
		/// missing-work message and sets AnyError.
		/// </summary>
		protected void gxLoad_47( string A4TrabCod )
		{
			/* Using cursor T000822 */
			pr_default.execute(13, new Object[] {n4TrabCod, A4TrabCod});
			if ( (pr_default.getStatus(13) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A4TrabCod)) ) )
				{
					GX_msglist.addItem("No existe 'Trabajo'.", "ForeignKeyNotFound", 1, "TRABCOD");
					AnyError = 1;
					GX_FocusControl = dynTrabCod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// The description is written out even when no row was found, followed by the 101
			// marker.
			A651TrabDes = T000822_A651TrabDes[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( A651TrabDes)+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(13) == 101) )
			{
				AddString( ","+"101") ;
			}
			AddString( "]") ;
			pr_default.close(13);
		}

		/// <summary>
		/// Answers the work-type-per-work lookup, returning the work number formatted to at most 9
		/// digits.
		/// </summary>
		protected void gxLoad_49( string A3TTraCod ,
		                          string A4TrabCod )
		{
			/* Using cursor T000823 */
			pr_default.execute(14, new Object[] {n3TTraCod, A3TTraCod, n4TrabCod, A4TrabCod});
			if ( (pr_default.getStatus(14) == 101) )
			{
				if ( ! ( ( String.IsNullOrEmpty(StringUtil.RTrim( A3TTraCod)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( A4TrabCod)) ) ) )
				{
					GX_msglist.addItem("No existe 'Tipos de Trabajo por Trabajos'.", "ForeignKeyNotFound", 1, "TTRACOD");
					AnyError = 1;
					GX_FocusControl = dynTTraCod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A653TrabNum = T000823_A653TrabNum[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A653TrabNum, 9, 0, ".", "")))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(14) == 101) )
			{
				AddString( ","+"101") ;
			}
			AddString( "]") ;
			pr_default.close(14);
		}

		/// <summary>
		/// Answers the work-type description lookup on cursor 15, with the same missing-row
		/// handling as the validation check.
		/// </summary>
		protected void gxLoad_48( string A3TTraCod )
		{
			/* Using cursor T000824 */
			pr_default.execute(15, new Object[] {n3TTraCod, A3TTraCod});
			if ( (pr_default.getStatus(15) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A3TTraCod)) ) )
				{
					GX_msglist.addItem("No existe 'Tipo de Trabajo'.", "ForeignKeyNotFound", 1, "TTRACOD");
					AnyError = 1;
					GX_FocusControl = dynTTraCod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A658TTraDes = T000824_A658TTraDes[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( A658TTraDes)+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(15) == 101) )
			{
				AddString( ","+"101") ;
			}
			AddString( "]") ;
			pr_default.close(15);
		}

		/// <summary>
		/// Answers the client-name lookup; the name's null flag is copied too, but only the name is
		/// written out.
		/// </summary>
		protected void gxLoad_46( string A2FATCLICod )
		{
			/* Using cursor T000825 */
			pr_default.execute(16, new Object[] {n2FATCLICod, A2FATCLICod});
			if ( (pr_default.getStatus(16) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A2FATCLICod)) ) )
				{
					GX_msglist.addItem("No existe 'Clientes'.", "ForeignKeyNotFound", 1, "");
					AnyError = 1;
				}
			}
			A311FATCLINom = T000825_A311FATCLINom[0];
			n311FATCLINom = T000825_n311FATCLINom[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( A311FATCLINom)+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(16) == 101) )
			{
				AddString( ","+"101") ;
			}
			AddString( "]") ;
			pr_default.close(16);
		}
	}

}
