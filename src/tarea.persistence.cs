/*
 * Reads, navigates and writes rows of one table keyed by A1CActCod, and answers two lookups of
 * related user codes. Numbered cursors on pr_default do all database work, and a status of 101
 * after execute means no row was found. RcdFound8 is a shared flag: GetKey088, getByPrimaryKey and
 * the move methods set it, and btn_enter branches on it. The Z-prefixed fields keep the values as
 * last loaded, so changes can be detected against the A-prefixed fields and against the row now
 * stored. AnyError gates each write chain, and every later step runs only while it is still 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class tarea : GXDataArea
   {
      /// <summary>
      /// Looks up the row for A5ActReqUseCod with cursor 17, passing its null flag too, and copies
      /// three name columns into fields. It writes them as a nested array of three quoted strings,
      /// such as [["A","B","C"]], or [["A","B","C"],101] when no row matched.
      /// </summary>
      protected void gxLoad_50( string A5ActReqUseCod )
      {
         /* Using cursor T000826 */
         pr_default.execute(17, new Object[] {n5ActReqUseCod, A5ActReqUseCod});
         // A code that is empty or only spaces is not an error, because RTrim reduces it to empty.
         // Only a non-blank code with no matching row adds the message and sets AnyError.
         if ( (pr_default.getStatus(17) == 101) && ! (String.IsNullOrEmpty(StringUtil.RTrim( A5ActReqUseCod ))) )
         {
            GX_msglist.addItem("No existe 'Requerido Por'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         // Each value comes with an n-prefixed flag copied from the same cursor column set, so
         // nulls travel beside their values.
         A172ActReqUseApePat = T000826_A172ActReqUseApePat[0];
         n172ActReqUseApePat = T000826_n172ActReqUseApePat[0];
         A173ActReqUseApeMat = T000826_A173ActReqUseApeMat[0];
         n173ActReqUseApeMat = T000826_n173ActReqUseApeMat[0];
         A171ActReqUseNom = T000826_A171ActReqUseNom[0];
         n171ActReqUseNom = T000826_n171ActReqUseNom[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[" );
         // Each value is right-trimmed and escaped with EncodeJSConstant before it is wrapped in
         // quotes, so quotes or backslashes in the data cannot break the array syntax.
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A172ActReqUseApePat)) + "\""+","+"\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A173ActReqUseApeMat)) + "\""+","+"\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A171ActReqUseNom)) + "\"") ;
         AddString( "]" );
         // The appended 101 lets the caller tell a missing row apart from a found row whose names
         // are empty.
         if ( (pr_default.getStatus(17) == 101) )
         {
            AddString( "," );
            AddString( "101") ;
         }
         AddString( "]" );
         // The cursor is closed after the response is built, so cursor 17 can be executed again on
         // the next request.
         pr_default.close(17);
      }

      /// <summary>
      /// Works like gxLoad_50, but for A6ActSupUseCod through cursor 18, and it passes no null
      /// flag. It has no blank-code exemption, so any missing row adds the 'Supervisado Por'
      /// message, even for an empty code.
      /// </summary>
      protected void gxLoad_51( string A6ActSupUseCod )
      {
         /* Using cursor T000827 */
         pr_default.execute(18, new Object[] {A6ActSupUseCod});
         if ( (pr_default.getStatus(18) == 101) )
         {
            GX_msglist.addItem("No existe 'Supervisado Por'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A178ActSupUseApePat = T000827_A178ActSupUseApePat[0];
         n178ActSupUseApePat = T000827_n178ActSupUseApePat[0];
         A179ActSupUseApeMat = T000827_A179ActSupUseApeMat[0];
         n179ActSupUseApeMat = T000827_n179ActSupUseApeMat[0];
         A177ActSupUseNom = T000827_A177ActSupUseNom[0];
         n177ActSupUseNom = T000827_n177ActSupUseNom[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[" );
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A178ActSupUseApePat)) + "\""+","+"\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A179ActSupUseApeMat)) + "\""+","+"\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A177ActSupUseNom)) + "\"") ;
         AddString( "]" );
         if ( (pr_default.getStatus(18) == 101) )
         {
            AddString( "," );
            AddString( "101") ;
         }
         AddString( "]" );
         pr_default.close(18);
      }

      /// <summary>
      /// Checks only whether A1CActCod exists, using cursor 19, and sets RcdFound8 to 1 or 0. No
      /// columns are copied, so btn_enter can choose between insert and update without loading the
      /// row.
      /// </summary>
      protected void GetKey088( )
      {
         /* Using cursor T000828 */
         pr_default.execute(19, new Object[] {A1CActCod});
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound8 = 1;
         }
         else
         {
            RcdFound8 = 0;
         }
         pr_default.close(19);
      }

      /// <summary>
      /// Reads the whole row for A1CActCod through cursor 1 and copies each column and its null
      /// flag into fields. AssignAttri pushes the displayed ones to the client: dates are formatted
      /// as "99/99/9999", Str(x,1,0) gives a one-character number, and LTrimStr(x,3,0) gives up to
      /// three digits with no leading spaces, such as 75 → "75".
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00083 */
         pr_default.execute(1, new Object[] {A1CActCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM088( 44) ;
            RcdFound8 = 1;
            A1CActCod = T00083_A1CActCod[0];
            AssignAttri("", false, "A1CActCod", A1CActCod);
            A218CactEstado = T00083_A218CactEstado[0];
            AssignAttri("", false, "A218CactEstado", StringUtil.Str( A218CactEstado, 1, 0));
            n218CactEstado = T00083_n218CactEstado[0];
            A638TareClie = T00083_A638TareClie[0];
            AssignAttri("", false, "A638TareClie", A638TareClie);
            n638TareClie = T00083_n638TareClie[0];
            A215CActDes = T00083_A215CActDes[0];
            AssignAttri("", false, "A215CActDes", A215CActDes);
            n215CActDes = T00083_n215CActDes[0];
            A217CActEst = T00083_A217CActEst[0];
            // A217CActEst, A649TipoAct, A360Global, A2FATCLICod, A5ActReqUseCod and A6ActSupUseCod
            // are loaded into fields but are not sent to the client here.
            n217CActEst = T00083_n217CActEst[0];
            A221CActFchIni = T00083_A221CActFchIni[0];
            AssignAttri("", false, "A221CActFchIni", context.localUtil.Format(A221CActFchIni, "99/99/9999"));
            n221CActFchIni = T00083_n221CActFchIni[0];
            A219CActFchFin = T00083_A219CActFchFin[0];
            AssignAttri("", false, "A219CActFchFin", context.localUtil.Format(A219CActFchFin, "99/99/9999"));
            n219CActFchFin = T00083_n219CActFchFin[0];
            A231CActPorAva = T00083_A231CActPorAva[0];
            AssignAttri("", false, "A231CActPorAva", StringUtil.LTrimStr( A231CActPorAva, 3, 0));
            n231CActPorAva = T00083_n231CActPorAva[0];
            A649TipoAct = T00083_A649TipoAct[0];
            n649TipoAct = T00083_n649TipoAct[0];
            A360Global = T00083_A360Global[0];
            n360Global = T00083_n360Global[0];
            A232CActPrio = T00083_A232CActPrio[0];
            AssignAttri("", false, "A232CActPrio", StringUtil.Str( A232CActPrio, 1, 0));
            n232CActPrio = T00083_n232CActPrio[0];
            A216CActComExt = T00083_A216CActComExt[0];
            AssignAttri("", false, "A216CActComExt", A216CActComExt);
            n216CActComExt = T00083_n216CActComExt[0];
            A224CActFchRepr = T00083_A224CActFchRepr[0];
            AssignAttri("", false, "A224CActFchRepr", context.localUtil.Format(A224CActFchRepr, "99/99/9999"));
            n224CActFchRepr = T00083_n224CActFchRepr[0];
            A2FATCLICod = T00083_A2FATCLICod[0];
            n2FATCLICod = T00083_n2FATCLICod[0];
            A3TTraCod = T00083_A3TTraCod[0];
            AssignAttri("", false, "A3TTraCod", A3TTraCod);
            n3TTraCod = T00083_n3TTraCod[0];
            A4TrabCod = T00083_A4TrabCod[0];
            AssignAttri("", false, "A4TrabCod", A4TrabCod);
            n4TrabCod = T00083_n4TrabCod[0];
            A5ActReqUseCod = T00083_A5ActReqUseCod[0];
            n5ActReqUseCod = T00083_n5ActReqUseCod[0];
            // A6ActSupUseCod is the only column copied without a null flag. Insert088 and
            // Update088 also pass it without one.
            A6ActSupUseCod = T00083_A6ActSupUseCod[0];
            // Z1CActCod records the key that was loaded. btn_enter and btn_delete compare
            // A1CActCod against it to find out whether the key was edited after the load.
            Z1CActCod = A1CActCod;
            // The caller's mode is saved and replaced by DSP while Load088 runs, then restored. An
            // INS, UPD or DLT mode therefore survives the read.
            sMode8 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load088( ) ;
            // An error still pending after the load makes the record count as not found and
            // clears the non-key fields.
            if ( AnyError == 1 )
            {
               RcdFound8 = 0;
               InitializeNonKey088( ) ;
            }
            Gx_mode = sMode8;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When no row is found, the non-key fields are cleared and standaloneModal runs under
            // DSP mode, again with the caller's mode restored afterwards.
            RcdFound8 = 0;
            InitializeNonKey088( ) ;
            sMode8 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode8;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both the found and the not-found paths.
         pr_default.close(1);
      }

      /// <summary>
      /// Runs the cheap existence check and then the full read. RcdFound8 ends with the value set
      /// by getByPrimaryKey, which can be 0 even for an existing key if the load reports an error.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey088( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Sets RcdFound8 to 0 first, so a 0 left afterwards means there is no next key. A1CActCod
      /// changes only on success. Example: with current key "B" and the cursor yielding "C",
      /// A1CActCod becomes "C" and RcdFound8 becomes 1. At the last key it stays "B" and RcdFound8
      /// stays 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound8 = 0;
         /* Using cursor T000829 */
         pr_default.execute(20, new Object[] {A1CActCod});
         if ( (pr_default.getStatus(20) != 101) )
         {
            // The cursor returns the first key after the current one; the loop and the check
            // below only guard against a row at or before it.
            while ( (pr_default.getStatus(20) != 101) && ( StringUtil.StrCmp(T000829_A1CActCod[0], A1CActCod) < 0 ) )
            {
               pr_default.readNext(20);
            }
            // The comparison is strictly greater, so a cursor row equal to the current key does
            // not count as a move.
            if ( (pr_default.getStatus(20) != 101) && ( StringUtil.StrCmp(T000829_A1CActCod[0], A1CActCod) > 0 ) )
            {
               A1CActCod = T000829_A1CActCod[0];
               AssignAttri("", false, "A1CActCod", A1CActCod);
               RcdFound8 = 1;
            }
         }
         pr_default.close(20);
      }

      /// <summary>
      /// Example: with current key "B", a cursor row "A" makes A1CActCod "A" with RcdFound8 1. At
      /// the first key nothing changes and RcdFound8 stays 0.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound8 = 0;
         /* Using cursor T000830 */
         pr_default.execute(21, new Object[] {A1CActCod});
         if ( (pr_default.getStatus(21) != 101) )
         {
            // Mirror of move_next, for the key before the current one.
            while ( (pr_default.getStatus(21) != 101) && ( StringUtil.StrCmp(T000830_A1CActCod[0], A1CActCod) > 0 ) )
            {
               pr_default.readNext(21);
            }
            if ( (pr_default.getStatus(21) != 101) && ( StringUtil.StrCmp(T000830_A1CActCod[0], A1CActCod) < 0 ) )
            {
               A1CActCod = T000830_A1CActCod[0];
               AssignAttri("", false, "A1CActCod", A1CActCod);
               RcdFound8 = 1;
            }
         }
         pr_default.close(21);
      }

      /// <summary>
      /// Picks the action for the confirm button. In insert mode it inserts. For a found key that
      /// was edited, it puts the loaded key back and reports GXM_getbeforeupd. For a found key in
      /// delete mode it deletes, and otherwise it updates. For a key that does not exist, it
      /// inserts if the key was edited. If the key was not edited, UPD mode reports GXM_recdeleted
      /// and any other mode inserts. Example: loaded "T1", typed "T2", and "T2" absent means "T2"
      /// is inserted.
      /// </summary>
      protected void btn_enter( )
      {
         // The key lookup runs before any branch, so RcdFound8 reflects the key as it stands now
         // and not as it was first loaded.
         nKeyPressed = 1;
         GetKey088( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edtCActCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert088( ) ;
            // A failed insert clears the focus control instead of leaving it on the key field.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound8 == 1 )
            {
               // Restoring A1CActCod from Z1CActCod undoes the edited key, so an update never
               // writes to a different row than the one that was read.
               if ( StringUtil.StrCmp(A1CActCod, Z1CActCod) != 0 )
               {
                  A1CActCod = Z1CActCod;
                  AssignAttri("", false, "A1CActCod", A1CActCod);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CACTCOD");
                  AnyError = 1;
                  GX_FocusControl = edtCActCod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // AfterTrn runs here and again at the end of btn_enter, so a delete through this
                  // path passes through it twice.
                  AfterTrn( ) ;
                  GX_FocusControl = edtCActCod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update088( ) ;
                  GX_FocusControl = edtCActCod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               if ( StringUtil.StrCmp(A1CActCod, Z1CActCod) != 0 )
               {
                  /* Insert record */
                  GX_FocusControl = edtCActCod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert088( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     // A key that is unchanged but no longer found while in UPD mode means the row
                     // disappeared after it was loaded, and this case is reported instead of
                     // inserting it again.
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CACTCOD");
                     AnyError = 1;
                     GX_FocusControl = edtCActCod_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edtCActCod_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert088( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
         // nUserReturn is set only when the mode is INS, UPD or DLT and AnyError is still 0 after
         // AfterTrn.
         if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes only when the key on screen matches the one that was loaded. Otherwise it puts the
      /// loaded key back, reports GXM_getbeforedlt and deletes nothing.
      /// </summary>
      protected void btn_delete( )
      {
         if ( StringUtil.StrCmp(A1CActCod, Z1CActCod) != 0 )
         {
            A1CActCod = Z1CActCod;
            AssignAttri("", false, "A1CActCod", A1CActCod);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CACTCOD");
            AnyError = 1;
            GX_FocusControl = edtCActCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCActCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Does nothing in insert mode. In any other mode it re-reads the row through cursor 0 and
      /// compares each Z snapshot with the stored value. Status 103 reports a lock and stops.
      /// Status 101 (the row is gone) or any differing column logs the differences and refuses the
      /// change with GXM_waschg.
      /// </summary>
      protected void CheckOptimisticConcurrency088( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00082 */
            pr_default.execute(0, new Object[] {A1CActCod});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ACMACTI10"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Gx_longc collects the result across the chained conditions. Once it is true, each
            // later condition short-circuits on it, so the comparisons only need to be split into
            // groups.
            Gx_longc = false;
            // A216CActComExt is not among the compared columns, so a change made only there does
            // not cause a refusal.
            if ( (pr_default.getStatus(0) == 101) || ( Z218CactEstado != T00082_A218CactEstado[0] ) || ( StringUtil.StrCmp(Z638TareClie, T00082_A638TareClie[0]) != 0 ) || ( StringUtil.StrCmp(Z215CActDes, T00082_A215CActDes[0]) != 0 ) || ( StringUtil.StrCmp(Z217CActEst, T00082_A217CActEst[0]) != 0 ) || ( Z221CActFchIni != T00082_A221CActFchIni[0] ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( Z219CActFchFin != T00082_A219CActFchFin[0] ) || ( Z231CActPorAva != T00082_A231CActPorAva[0] ) || ( Z649TipoAct != T00082_A649TipoAct[0] ) || ( Z360Global != T00082_A360Global[0] ) || ( Z232CActPrio != T00082_A232CActPrio[0] ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( Z224CActFchRepr != T00082_A224CActFchRepr[0] ) || ( StringUtil.StrCmp(Z2FATCLICod, T00082_A2FATCLICod[0]) != 0 ) || ( StringUtil.StrCmp(Z3TTraCod, T00082_A3TTraCod[0]) != 0 ) || ( StringUtil.StrCmp(Z4TrabCod, T00082_A4TrabCod[0]) != 0 ) || ( StringUtil.StrCmp(Z5ActReqUseCod, T00082_A5ActReqUseCod[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // Only when some field differs is each difference logged with old and current values
            // before the change is refused.
            if ( Gx_longc || ( StringUtil.StrCmp(Z6ActSupUseCod, T00082_A6ActSupUseCod[0]) != 0 ) )
            {
               // Each column that differs is logged with its old and current values through
               // WriteLogRaw. Columns that match write nothing.
               if ( Z218CactEstado != T00082_A218CactEstado[0] )
               {
                  GXUtil.WriteLog("tarea:[seudo value changed for attri]"+"CactEstado");
                  GXUtil.WriteLogRaw("Old: ",Z218CactEstado);
                  GXUtil.WriteLogRaw("Current: ",T00082_A218CactEstado[0]);
               }
               if ( StringUtil.StrCmp(Z638TareClie, T00082_A638TareClie[0]) != 0 )
               {
                  GXUtil.WriteLog("tarea:[seudo value changed for attri]"+"TareClie");
                  GXUtil.WriteLogRaw("Old: ",Z638TareClie);
                  GXUtil.WriteLogRaw("Current: ",T00082_A638TareClie[0]);
               }
               if ( StringUtil.StrCmp(Z215CActDes, T00082_A215CActDes[0]) != 0 )
               {
                  GXUtil.WriteLog("tarea:[seudo value changed for attri]"+"CActDes");
                  GXUtil.WriteLogRaw("Old: ",Z215CActDes);
                  GXUtil.WriteLogRaw("Current: ",T00082_A215CActDes[0]);
               }
               if ( StringUtil.StrCmp(Z217CActEst, T00082_A217CActEst[0]) != 0 )
               {
                  GXUtil.WriteLog("tarea:[seudo value changed for attri]"+"CActEst");
                  GXUtil.WriteLogRaw("Old: ",Z217CActEst);
                  GXUtil.WriteLogRaw("Current: ",T00082_A217CActEst[0]);
               }
               if ( Z221CActFchIni != T00082_A221CActFchIni[0] )
               {
                  GXUtil.WriteLog("tarea:[seudo value changed for attri]"+"CActFchIni");
                  GXUtil.WriteLogRaw("Old: ",Z221CActFchIni);
                  GXUtil.WriteLogRaw("Current: ",T00082_A221CActFchIni[0]);
               }
               if ( Z219CActFchFin != T00082_A219CActFchFin[0] )
               {
                  GXUtil.WriteLog("tarea:[seudo value changed for attri]"+"CActFchFin");
                  GXUtil.WriteLogRaw("Old: ",Z219CActFchFin);
                  GXUtil.WriteLogRaw("Current: ",T00082_A219CActFchFin[0]);
               }
               if ( Z231CActPorAva != T00082_A231CActPorAva[0] )
               {
                  GXUtil.WriteLog("tarea:[seudo value changed for attri]"+"CActPorAva");
                  GXUtil.WriteLogRaw("Old: ",Z231CActPorAva);
                  GXUtil.WriteLogRaw("Current: ",T00082_A231CActPorAva[0]);
               }
               if ( Z649TipoAct != T00082_A649TipoAct[0] )
               {
                  GXUtil.WriteLog("tarea:[seudo value changed for attri]"+"TipoAct");
                  GXUtil.WriteLogRaw("Old: ",Z649TipoAct);
                  GXUtil.WriteLogRaw("Current: ",T00082_A649TipoAct[0]);
               }
               if ( Z360Global != T00082_A360Global[0] )
               {
                  GXUtil.WriteLog("tarea:[seudo value changed for attri]"+"Global");
                  GXUtil.WriteLogRaw("Old: ",Z360Global);
                  GXUtil.WriteLogRaw("Current: ",T00082_A360Global[0]);
               }
               if ( Z232CActPrio != T00082_A232CActPrio[0] )
               {
                  GXUtil.WriteLog("tarea:[seudo value changed for attri]"+"CActPrio");
                  GXUtil.WriteLogRaw("Old: ",Z232CActPrio);
                  GXUtil.WriteLogRaw("Current: ",T00082_A232CActPrio[0]);
               }
               if ( Z224CActFchRepr != T00082_A224CActFchRepr[0] )
               {
                  GXUtil.WriteLog("tarea:[seudo value changed for attri]"+"CActFchRepr");
                  GXUtil.WriteLogRaw("Old: ",Z224CActFchRepr);
                  GXUtil.WriteLogRaw("Current: ",T00082_A224CActFchRepr[0]);
               }
               if ( StringUtil.StrCmp(Z2FATCLICod, T00082_A2FATCLICod[0]) != 0 )
               {
                  GXUtil.WriteLog("tarea:[seudo value changed for attri]"+"FATCLICod");
                  GXUtil.WriteLogRaw("Old: ",Z2FATCLICod);
                  GXUtil.WriteLogRaw("Current: ",T00082_A2FATCLICod[0]);
               }
               if ( StringUtil.StrCmp(Z3TTraCod, T00082_A3TTraCod[0]) != 0 )
               {
                  GXUtil.WriteLog("tarea:[seudo value changed for attri]"+"TTraCod");
                  GXUtil.WriteLogRaw("Old: ",Z3TTraCod);
                  GXUtil.WriteLogRaw("Current: ",T00082_A3TTraCod[0]);
               }
               if ( StringUtil.StrCmp(Z4TrabCod, T00082_A4TrabCod[0]) != 0 )
               {
                  GXUtil.WriteLog("tarea:[seudo value changed for attri]"+"TrabCod");
                  GXUtil.WriteLogRaw("Old: ",Z4TrabCod);
                  GXUtil.WriteLogRaw("Current: ",T00082_A4TrabCod[0]);
               }
               if ( StringUtil.StrCmp(Z5ActReqUseCod, T00082_A5ActReqUseCod[0]) != 0 )
               {
                  GXUtil.WriteLog("tarea:[seudo value changed for attri]"+"ActReqUseCod");
                  GXUtil.WriteLogRaw("Old: ",Z5ActReqUseCod);
                  GXUtil.WriteLogRaw("Current: ",T00082_A5ActReqUseCod[0]);
               }
               if ( StringUtil.StrCmp(Z6ActSupUseCod, T00082_A6ActSupUseCod[0]) != 0 )
               {
                  GXUtil.WriteLog("tarea:[seudo value changed for attri]"+"ActSupUseCod");
                  GXUtil.WriteLogRaw("Old: ",Z6ActSupUseCod);
                  GXUtil.WriteLogRaw("Current: ",T00082_A6ActSupUseCod[0]);
               }
               // Both the lock message and the changed message name ACMACTI10 as the table.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"ACMACTI10"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Runs the insert steps in order, each only while AnyError is 0: BeforeValidate088,
      /// CheckExtendedTable088, ZM088(0), the concurrency check (a no-op in insert mode),
      /// AfterConfirm088, BeforeInsert088, and then the cursor 22 insert.
      /// CloseExtendedTableCursors088 runs on every path, even after an early error.
      /// </summary>
      protected void Insert088( )
      {
         BeforeValidate088( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable088( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM088( 0) ;
            CheckOptimisticConcurrency088( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm088( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert088( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000831 */
                     pr_default.execute(22, new Object[] {A1CActCod, n218CactEstado, A218CactEstado, n638TareClie, A638TareClie, n215CActDes, A215CActDes, n217CActEst, A217CActEst, n221CActFchIni, A221CActFchIni, n219CActFchFin, A219CActFchFin, n231CActPorAva, A231CActPorAva, n649TipoAct, A649TipoAct, n360Global, A360Global, n232CActPrio, A232CActPrio, n216CActComExt, A216CActComExt, n224CActFchRepr, A224CActFchRepr, n2FATCLICod, A2FATCLICod, n3TTraCod, A3TTraCod, n4TrabCod, A4TrabCod, n5ActReqUseCod, A5ActReqUseCod, A6ActSupUseCod});
                     pr_default.close(22);
                     // SetUpdated runs before the status check, so the table is marked as updated
                     // even when the insert is then reported as a duplicate.
                     dsDefault.SmartCacheProvider.SetUpdated("ACMACTI10");
                     // A status of 1 from the insert cursor is reported as a duplicate primary
                     // key.
                     if ( (pr_default.getStatus(22) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
                        {
                           if ( AnyError == 0 )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     // This branch is reached when BeforeInsert088 leaves AnyError set, and it
                     // adds a generic unexpected-error message.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load088 runs instead of the write.
               Load088( ) ;
            }
            // EndLevel088 runs whenever validation passed, whether the write succeeded or not.
            EndLevel088( ) ;
         }
         CloseExtendedTableCursors088( ) ;
      }

      /// <summary>
      /// Same chain as Insert088 but without ZM088(0). It writes through cursor 23, whose
      /// parameters put the key A1CActCod last, after the null-flag and value pairs.
      /// </summary>
      protected void Update088( )
      {
         BeforeValidate088( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable088( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency088( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm088( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate088( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000832 */
                     pr_default.execute(23, new Object[] {n218CactEstado, A218CactEstado, n638TareClie, A638TareClie, n215CActDes, A215CActDes, n217CActEst, A217CActEst, n221CActFchIni, A221CActFchIni, n219CActFchFin, A219CActFchFin, n231CActPorAva, A231CActPorAva, n649TipoAct, A649TipoAct, n360Global, A360Global, n232CActPrio, A232CActPrio, n216CActComExt, A216CActComExt, n224CActFchRepr, A224CActFchRepr, n2FATCLICod, A2FATCLICod, n3TTraCod, A3TTraCod, n4TrabCod, A4TrabCod, n5ActReqUseCod, A5ActReqUseCod, A6ActSupUseCod, A1CActCod});
                     pr_default.close(23);
                     dsDefault.SmartCacheProvider.SetUpdated("ACMACTI10");
                     // Status 103 from the update reports the row as locked.
                     if ( (pr_default.getStatus(23) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ACMACTI10"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate088 is empty, so the check after it sees only errors set
                     // earlier. A lock therefore also adds the GXM_unexp message.
                     DeferredUpdate088( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel088( ) ;
         }
         CloseExtendedTableCursors088( ) ;
      }

      /// <summary>
      /// Empty step called by Update088 right after the row is written.
      /// </summary>
      protected void DeferredUpdate088( )
      {
      }

      /// <summary>
      /// Runs BeforeValidate088 and the concurrency check, then OnDeleteControls088 and
      /// AfterConfirm088. There is no AnyError check between those two, so AfterConfirm088 runs
      /// even if OnDeleteControls088 sets an error. BeforeDelete088 and the cursor 24 delete by key
      /// follow only while AnyError is 0.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate088( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency088( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls088( ) ;
            AfterConfirm088( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete088( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000833 */
                  pr_default.execute(24, new Object[] {A1CActCod});
                  // No status is read after the delete cursor, so a missing or locked row is not
                  // reported at this step.
                  pr_default.close(24);
                  dsDefault.SmartCacheProvider.SetUpdated("ACMACTI10");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
                        {
                           if ( AnyError == 0 )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel088 always runs under DLT mode, whatever the outcome, and the caller's mode is
         // restored afterwards.
         sMode8 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel088( ) ;
         Gx_mode = sMode8;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

   }
}
