/*
 * Holds the SQL statements run through the Default data store against ACMACTI10 and the tables it
 * refers to, and moves values between those statements and the caller's buffers. cursorDefinitions
 * fills the static def table once, and getCursors wraps each entry in a cursor object. A cursor's
 * position in that array is the number passed to getResults and setParameters, so all three lists
 * must keep the same order. Entries 22 to 24 insert, update and delete ACMACTI10 rows; the rest
 * are keyed reads, lookups of descriptive columns, counts, averages, key navigation and lists.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class tarea__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each call returns new cursor objects over the shared definitions. ForEachCursor wraps the
      /// SELECT statements, and UpdateCursor wraps the data-changing statements at positions 22, 23
      /// and 24.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new UpdateCursor(def[24])
         ,new ForEachCursor(def[25])
         ,new ForEachCursor(def[26])
         ,new ForEachCursor(def[27])
         ,new ForEachCursor(def[28])
         ,new ForEachCursor(def[29])
         ,new ForEachCursor(def[30])
         ,new ForEachCursor(def[31])
         ,new ForEachCursor(def[32])
         ,new ForEachCursor(def[33])
         ,new ForEachCursor(def[34])
         ,new ForEachCursor(def[35])
         ,new ForEachCursor(def[36])
         ,new ForEachCursor(def[37])
         ,new ForEachCursor(def[38])
         ,new ForEachCursor(def[39])
         ,new ForEachCursor(def[40])
         ,new ForEachCursor(def[41])
         ,new ForEachCursor(def[42])
       };
     }

     /// <summary>
     /// Static and built lazily, so every instance shares the same 43 definitions after the first
     /// getCursors call.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
         // The parameter arrays below give each placeholder's name, SQL type and length, in the
         // order setParameters binds positions 1, 2 and so on for the matching cursor.
         if ( def == null )
         {
            // Cursor 0 reads the 18 ACMACTI10 columns for one CActCod under an UPDLOCK hint. SQL
            // Server then keeps an update lock on that row until the transaction ends, which holds
            // off other writers while the row is being changed.
            Object[] prmT00082;
            prmT00082 = new Object[] {
            new Object[] {"@CActCod",SqlDbType.NChar,16,0}
            };
            // Cursor 1 reads the same 18 columns as cursor 0 but with NOLOCK, so it takes no row
            // locks and can see uncommitted data.
            Object[] prmT00083;
            prmT00083 = new Object[] {
            new Object[] {"@CActCod",SqlDbType.NChar,16,0}
            };
            // Cursor 2 sums EstadoEvol over the activity's ACMACTI20 rows and divides by the count
            // passed in. A count of 0 returns 0 instead of dividing, and COALESCE turns an empty
            // sum into 0. For example, rows summing 150 with @CActNroResp 3 give 50. The count
            // comes first because it appears first in the SQL.
            Object[] prmT00086;
            prmT00086 = new Object[] {
            new Object[] {"@CActNroResp",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CActCod",SqlDbType.NChar,16,0}
            };
            // Cursor 3 fetches FATCLINom from FATCLIE10 by FATCLICod. The key is nullable, and
            // with SQL Server's default ANSI null handling a NULL key matches no row.
            Object[] prmT00087;
            prmT00087 = new Object[] {
            new Object[] {"@FATCLICod",SqlDbType.NVarChar,20,0}
            };
            // Cursor 4 fetches TrabDes from ACMTRAB10 for one TrabCod, declared as NChar of length
            // 5.
            Object[] prmT00088;
            prmT00088 = new Object[] {
            new Object[] {"@TrabCod",SqlDbType.NChar,5,0}
            };
            // Cursor 5 fetches TTraDes from ACMTTIP10 for one TTraCod, declared as NChar of length
            // 2.
            Object[] prmT00089;
            prmT00089 = new Object[] {
            new Object[] {"@TTraCod",SqlDbType.NChar,2,0}
            };
            // Cursor 6 fetches TrabNum from ACMTTRA10, which is keyed by the TTraCod and TrabCod
            // pair. Both must match, and TTraCod is bound first.
            Object[] prmT000810;
            prmT000810 = new Object[] {
            new Object[] {"@TTraCod",SqlDbType.NChar,2,0} ,
            new Object[] {"@TrabCod",SqlDbType.NChar,5,0}
            };
            // Cursor 7 fetches the requester's two surnames and given name from ACMTUSE10, aliased
            // with an ActReq prefix so they do not clash with the supervisor columns.
            Object[] prmT000811;
            prmT000811 = new Object[] {
            new Object[] {"@ActReqUseCod",SqlDbType.NVarChar,20,0}
            };
            // Cursor 8 runs the same ACMTUSE10 lookup for ActSupUseCod, with ActSup aliases.
            Object[] prmT000812;
            prmT000812 = new Object[] {
            new Object[] {"@ActSupUseCod",SqlDbType.NVarChar,20,0}
            };
            // Cursor 9 counts the activity's ACMACTI20 rows with CActResEstado 'A'. COUNT without
            // GROUP BY returns one row even when nothing matches, so the result is 0 rather than
            // no row.
            Object[] prmT000814;
            prmT000814 = new Object[] {
            new Object[] {"@CActCod",SqlDbType.NChar,16,0}
            };
            // Cursor 10 reads one activity with every description already joined in. Each LEFT
            // JOIN keeps the activity when a referenced client, work, type, work-type pair or user
            // is missing, and the correlated COUNT, wrapped in COALESCE, adds the active
            // responsible count as column 29.
            Object[] prmT000816;
            prmT000816 = new Object[] {
            new Object[] {"@CActCod",SqlDbType.NChar,16,0}
            };
            // Cursor 11 repeats the active-responsible count of cursor 9. Cursors 9, 11, 25 and 38
            // share this SQL, so a change to it must be made in all four.
            Object[] prmT000818;
            prmT000818 = new Object[] {
            new Object[] {"@CActCod",SqlDbType.NChar,16,0}
            };
            // Cursor 12 repeats the average of cursor 2, as do cursors 26 and 39. All four take
            // the count first and the activity code second.
            Object[] prmT000821;
            prmT000821 = new Object[] {
            new Object[] {"@CActNroResp",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CActCod",SqlDbType.NChar,16,0}
            };
            // Cursor 13 is another TrabDes lookup like cursor 4. Cursors 4, 13, 27 and 40 carry
            // the same query.
            Object[] prmT000822;
            prmT000822 = new Object[] {
            new Object[] {"@TrabCod",SqlDbType.NChar,5,0}
            };
            // Cursor 14 is the TrabNum lookup of cursor 6, also repeated at 29 and 42, with
            // TTraCod bound before TrabCod each time.
            Object[] prmT000823;
            prmT000823 = new Object[] {
            new Object[] {"@TTraCod",SqlDbType.NChar,2,0} ,
            new Object[] {"@TrabCod",SqlDbType.NChar,5,0}
            };
            // Cursor 15 is the TTraDes lookup of cursor 5, repeated at 28 and 41.
            Object[] prmT000824;
            prmT000824 = new Object[] {
            new Object[] {"@TTraCod",SqlDbType.NChar,2,0}
            };
            // Cursor 16 is the FATCLINom lookup of cursor 3, repeated at cursor 30.
            Object[] prmT000825;
            prmT000825 = new Object[] {
            new Object[] {"@FATCLICod",SqlDbType.NVarChar,20,0}
            };
            // Cursor 17 repeats the requester name lookup of cursor 7, as does cursor 31.
            Object[] prmT000826;
            prmT000826 = new Object[] {
            new Object[] {"@ActReqUseCod",SqlDbType.NVarChar,20,0}
            };
            // Cursor 18 repeats the supervisor name lookup of cursor 8, as does cursor 32.
            Object[] prmT000827;
            prmT000827 = new Object[] {
            new Object[] {"@ActSupUseCod",SqlDbType.NVarChar,20,0}
            };
            // Cursor 19 selects only CActCod for the given code. A returned row means the key
            // exists, and no row means it does not.
            Object[] prmT000828;
            prmT000828 = new Object[] {
            new Object[] {"@CActCod",SqlDbType.NChar,16,0}
            };
            // Cursor 20 returns the smallest code greater than the given one. With codes A, B and
            // C and the current code B, it returns C; from C it returns nothing.
            Object[] prmT000829;
            prmT000829 = new Object[] {
            new Object[] {"@CActCod",SqlDbType.NChar,16,0}
            };
            // Cursor 21 returns the largest code smaller than the given one by sorting descending
            // and taking TOP 1. From B in A, B, C it returns A; from A it returns nothing.
            Object[] prmT000830;
            prmT000830 = new Object[] {
            new Object[] {"@CActCod",SqlDbType.NChar,16,0}
            };
            // The insert parameters follow the column list of cursor 22 exactly, 18 values with
            // CActCod first. setParameters binds them by these positions.
            Object[] prmT000831;
            prmT000831 = new Object[] {
            new Object[] {"@CActCod",SqlDbType.NChar,16,0} ,
            new Object[] {"@CactEstado",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@TareClie",SqlDbType.NVarChar,100,0} ,
            new Object[] {"@CActDes",SqlDbType.NVarChar,300,0} ,
            new Object[] {"@CActEst",SqlDbType.NChar,1,0} ,
            new Object[] {"@CActFchIni",SqlDbType.DateTime,8,0} ,
            new Object[] {"@CActFchFin",SqlDbType.DateTime,8,0} ,
            new Object[] {"@CActPorAva",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@TipoAct",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@Global",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@CActPrio",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@CActComExt",SqlDbType.NVarChar,500,0} ,
            new Object[] {"@CActFchRepr",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FATCLICod",SqlDbType.NVarChar,20,0} ,
            new Object[] {"@TTraCod",SqlDbType.NChar,2,0} ,
            new Object[] {"@TrabCod",SqlDbType.NChar,5,0} ,
            new Object[] {"@ActReqUseCod",SqlDbType.NVarChar,20,0} ,
            new Object[] {"@ActSupUseCod",SqlDbType.NVarChar,20,0}
            };
            // In the update of cursor 23, CActCod moves to the end because it is used only in the
            // WHERE clause after the 17 SET assignments. Position 18 is therefore the key.
            Object[] prmT000832;
            prmT000832 = new Object[] {
            new Object[] {"@CactEstado",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@TareClie",SqlDbType.NVarChar,100,0} ,
            new Object[] {"@CActDes",SqlDbType.NVarChar,300,0} ,
            new Object[] {"@CActEst",SqlDbType.NChar,1,0} ,
            new Object[] {"@CActFchIni",SqlDbType.DateTime,8,0} ,
            new Object[] {"@CActFchFin",SqlDbType.DateTime,8,0} ,
            new Object[] {"@CActPorAva",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@TipoAct",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@Global",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@CActPrio",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@CActComExt",SqlDbType.NVarChar,500,0} ,
            new Object[] {"@CActFchRepr",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FATCLICod",SqlDbType.NVarChar,20,0} ,
            new Object[] {"@TTraCod",SqlDbType.NChar,2,0} ,
            new Object[] {"@TrabCod",SqlDbType.NChar,5,0} ,
            new Object[] {"@ActReqUseCod",SqlDbType.NVarChar,20,0} ,
            new Object[] {"@ActSupUseCod",SqlDbType.NVarChar,20,0} ,
            new Object[] {"@CActCod",SqlDbType.NChar,16,0}
            };
            // Cursor 24 deletes by key alone. A code with no row deletes nothing.
            Object[] prmT000833;
            prmT000833 = new Object[] {
            new Object[] {"@CActCod",SqlDbType.NChar,16,0}
            };
            // Cursor 25 is the active-responsible count again, declared like cursors 9, 11 and 38.
            Object[] prmT000835;
            prmT000835 = new Object[] {
            new Object[] {"@CActCod",SqlDbType.NChar,16,0}
            };
            // Cursor 26 is the average again, with its count and code parameters in the same order
            // as cursor 2.
            Object[] prmT000838;
            prmT000838 = new Object[] {
            new Object[] {"@CActNroResp",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CActCod",SqlDbType.NChar,16,0}
            };
            // Cursors 27, 28 and 29 repeat the work description, type description and TrabNum
            // lookups.
            Object[] prmT000839;
            prmT000839 = new Object[] {
            new Object[] {"@TrabCod",SqlDbType.NChar,5,0}
            };
            Object[] prmT000840;
            prmT000840 = new Object[] {
            new Object[] {"@TTraCod",SqlDbType.NChar,2,0}
            };
            Object[] prmT000841;
            prmT000841 = new Object[] {
            new Object[] {"@TTraCod",SqlDbType.NChar,2,0} ,
            new Object[] {"@TrabCod",SqlDbType.NChar,5,0}
            };
            // Cursors 30, 31 and 32 repeat the client name, requester name and supervisor name
            // lookups.
            Object[] prmT000842;
            prmT000842 = new Object[] {
            new Object[] {"@FATCLICod",SqlDbType.NVarChar,20,0}
            };
            Object[] prmT000843;
            prmT000843 = new Object[] {
            new Object[] {"@ActReqUseCod",SqlDbType.NVarChar,20,0}
            };
            Object[] prmT000844;
            prmT000844 = new Object[] {
            new Object[] {"@ActSupUseCod",SqlDbType.NVarChar,20,0}
            };
            // Cursor 33 takes at most one ACTACTI10 row carrying this CActCod, so its result only
            // shows whether such a row exists and gives one ActNro.
            Object[] prmT000845;
            prmT000845 = new Object[] {
            new Object[] {"@CActCod",SqlDbType.NChar,16,0}
            };
            // Cursor 34 does the same for ACMTACTREsp10, returning at most one CActCod and
            // ResUseCod pair for the code.
            Object[] prmT000846;
            prmT000846 = new Object[] {
            new Object[] {"@CActCod",SqlDbType.NChar,16,0}
            };
            // Cursor 35 takes no parameters and lists every CActCod in ascending order.
            Object[] prmT000847;
            prmT000847 = new Object[] {
            };
            // Cursor 36 takes no parameters and lists every TrabCod with its TrabDes, sorted by
            // description rather than by code.
            Object[] prmT000848;
            prmT000848 = new Object[] {
            };
            // Cursor 37 lists the types linked to one work code, sorted by type description. The
            // INNER JOIN drops ACMTTRA10 rows whose TTraCod has no ACMTTIP10 row.
            Object[] prmT000849;
            prmT000849 = new Object[] {
            new Object[] {"@AV10TrabCod",SqlDbType.NChar,5,0}
            };
            // Cursors 38 and 39 are again the active-responsible count and the average, in the
            // same parameter order as their earlier copies.
            Object[] prmT000851;
            prmT000851 = new Object[] {
            new Object[] {"@CActCod",SqlDbType.NChar,16,0}
            };
            Object[] prmT000854;
            prmT000854 = new Object[] {
            new Object[] {"@CActNroResp",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@CActCod",SqlDbType.NChar,16,0}
            };
            // Cursors 40, 41 and 42 end the array with the work description, type description and
            // TrabNum lookups.
            Object[] prmT000855;
            prmT000855 = new Object[] {
            new Object[] {"@TrabCod",SqlDbType.NChar,5,0}
            };
            Object[] prmT000856;
            prmT000856 = new Object[] {
            new Object[] {"@TTraCod",SqlDbType.NChar,2,0}
            };
            Object[] prmT000857;
            prmT000857 = new Object[] {
            new Object[] {"@TTraCod",SqlDbType.NChar,2,0} ,
            new Object[] {"@TrabCod",SqlDbType.NChar,5,0}
            };
            // The position of each entry here is its cursor number. The INSERT, UPDATE and DELETE
            // entries use the shorter constructor with only the error mask and parameters.
            def= new CursorDef[] {
                new CursorDef("T00082", "SELECT [CActCod], [CactEstado], [TareClie], [CActDes], [CActEst], [CActFchIni], [CActFchFin], [CActPorAva], [TipoAct], [Global], [CActPrio], [CActComExt], [CActFchRepr], [FATCLICod], [TTraCod], [TrabCod], [ActReqUseCod], [ActSupUseCod] FROM [ACMACTI10] WITH (UPDLOCK) WHERE [CActCod] = @CActCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00082,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00083", "SELECT [CActCod], [CactEstado], [TareClie], [CActDes], [CActEst], [CActFchIni], [CActFchFin], [CActPorAva], [TipoAct], [Global], [CActPrio], [CActComExt], [CActFchRepr], [FATCLICod], [TTraCod], [TrabCod], [ActReqUseCod], [ActSupUseCod] FROM [ACMACTI10] WITH (NOLOCK) WHERE [CActCod] = @CActCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00083,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00086", "SELECT CASE WHEN @CActNroResp > 0 THEN COALESCE(SUM([EstadoEvol]), 0) / @CActNroResp ELSE 0 END AS CActPAvaEst FROM [ACMACTI20] WITH (NOLOCK) WHERE [CActCod] = @CActCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00086,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00087", "SELECT [FATCLINom] FROM [FATCLIE10] WITH (NOLOCK) WHERE [FATCLICod] = @FATCLICod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00087,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00088", "SELECT [TrabDes] FROM [ACMTRAB10] WITH (NOLOCK) WHERE [TrabCod] = @TrabCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00088,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00089", "SELECT [TTraDes] FROM [ACMTTIP10] WITH (NOLOCK) WHERE [TTraCod] = @TTraCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT00089,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000810", "SELECT [TrabNum] FROM [ACMTTRA10] WITH (NOLOCK) WHERE [TTraCod] = @TTraCod AND [TrabCod] = @TrabCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000810,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000811", "SELECT [UseApePat] AS ActReqUseApePat, [UseApeMat] AS ActReqUseApeMat, [UseNom] AS ActReqUseNom FROM [ACMTUSE10] WITH (NOLOCK) WHERE [UseCod] = @ActReqUseCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000811,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000812", "SELECT [UseApePat] AS ActSupUseApePat, [UseApeMat] AS ActSupUseApeMat, [UseNom] AS ActSupUseNom FROM [ACMTUSE10] WITH (NOLOCK) WHERE [UseCod] = @ActSupUseCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000812,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000814", "SELECT COUNT(*) AS CActNroResp FROM [ACMACTI20] WITH (NOLOCK) WHERE [CActCod] = @CActCod and [CActResEstado] = 'A' ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000814,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000816", "SELECT TM1.[CActCod], TM1.[CactEstado], T2.[FATCLINom], TM1.[TareClie], T3.[TrabDes], T4.[TTraDes], T5.[TrabNum], TM1.[CActDes], TM1.[CActEst], TM1.[CActFchIni], TM1.[CActFchFin], TM1.[CActPorAva], T6.[UseApePat] AS ActReqUseApePat, T6.[UseApeMat] AS ActReqUseApeMat, T6.[UseNom] AS ActReqUseNom, T7.[UseApePat] AS ActSupUseApePat, T7.[UseApeMat] AS ActSupUseApeMat, T7.[UseNom] AS ActSupUseNom, TM1.[TipoAct], TM1.[Global], TM1.[CActPrio], TM1.[CActComExt], TM1.[CActFchRepr], TM1.[FATCLICod], TM1.[TTraCod], TM1.[TrabCod], TM1.[ActReqUseCod], TM1.[ActSupUseCod], COALESCE( (SELECT COUNT(*) FROM [ACMACTI20] T8 WITH (NOLOCK) WHERE T8.[CActCod] = TM1.[CActCod] and T8.[CActResEstado] = 'A'), 0) AS CActNroResp FROM [ACMACTI10] TM1 WITH (NOLOCK) LEFT JOIN [FATCLIE10] T2 WITH (NOLOCK) ON T2.[FATCLICod] = TM1.[FATCLICod] LEFT JOIN [ACMTRAB10] T3 WITH (NOLOCK) ON T3.[TrabCod] = TM1.[TrabCod] LEFT JOIN [ACMTTIP10] T4 WITH (NOLOCK) ON T4.[TTraCod] = TM1.[TTraCod] LEFT JOIN [ACMTTRA10] T5 WITH (NOLOCK) ON T5.[TTraCod] = TM1.[TTraCod] AND T5.[TrabCod] = TM1.[TrabCod] LEFT JOIN [ACMTUSE10] T6 WITH (NOLOCK) ON T6.[UseCod] = TM1.[ActReqUseCod] LEFT JOIN [ACMTUSE10] T7 WITH (NOLOCK) ON T7.[UseCod] = TM1.[ActSupUseCod] WHERE TM1.[CActCod] = @CActCod ORDER BY TM1.[CActCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000816,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000818", "SELECT COUNT(*) AS CActNroResp FROM [ACMACTI20] WITH (NOLOCK) WHERE [CActCod] = @CActCod and [CActResEstado] = 'A' ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000818,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000821", "SELECT CASE WHEN @CActNroResp > 0 THEN COALESCE(SUM([EstadoEvol]), 0) / @CActNroResp ELSE 0 END AS CActPAvaEst FROM [ACMACTI20] WITH (NOLOCK) WHERE [CActCod] = @CActCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000821,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000822", "SELECT [TrabDes] FROM [ACMTRAB10] WITH (NOLOCK) WHERE [TrabCod] = @TrabCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000822,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000823", "SELECT [TrabNum] FROM [ACMTTRA10] WITH (NOLOCK) WHERE [TTraCod] = @TTraCod AND [TrabCod] = @TrabCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000823,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000824", "SELECT [TTraDes] FROM [ACMTTIP10] WITH (NOLOCK) WHERE [TTraCod] = @TTraCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000824,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000825", "SELECT [FATCLINom] FROM [FATCLIE10] WITH (NOLOCK) WHERE [FATCLICod] = @FATCLICod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000825,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000826", "SELECT [UseApePat] AS ActReqUseApePat, [UseApeMat] AS ActReqUseApeMat, [UseNom] AS ActReqUseNom FROM [ACMTUSE10] WITH (NOLOCK) WHERE [UseCod] = @ActReqUseCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000826,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000827", "SELECT [UseApePat] AS ActSupUseApePat, [UseApeMat] AS ActSupUseApeMat, [UseNom] AS ActSupUseNom FROM [ACMTUSE10] WITH (NOLOCK) WHERE [UseCod] = @ActSupUseCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000827,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000828", "SELECT [CActCod] FROM [ACMACTI10] WITH (NOLOCK) WHERE [CActCod] = @CActCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000828,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000829", "SELECT TOP 1 [CActCod] FROM [ACMACTI10] WITH (NOLOCK) WHERE ( [CActCod] > @CActCod) ORDER BY [CActCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000829,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000830", "SELECT TOP 1 [CActCod] FROM [ACMACTI10] WITH (NOLOCK) WHERE ( [CActCod] < @CActCod) ORDER BY [CActCod] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000830,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000831", "INSERT INTO [ACMACTI10]([CActCod], [CactEstado], [TareClie], [CActDes], [CActEst], [CActFchIni], [CActFchFin], [CActPorAva], [TipoAct], [Global], [CActPrio], [CActComExt], [CActFchRepr], [FATCLICod], [TTraCod], [TrabCod], [ActReqUseCod], [ActSupUseCod]) VALUES(@CActCod, @CactEstado, @TareClie, @CActDes, @CActEst, @CActFchIni, @CActFchFin, @CActPorAva, @TipoAct, @Global, @CActPrio, @CActComExt, @CActFchRepr, @FATCLICod, @TTraCod, @TrabCod, @ActReqUseCod, @ActSupUseCod)", GxErrorMask.GX_NOMASK,prmT000831)
               ,new CursorDef("T000832", "UPDATE [ACMACTI10] SET [CactEstado]=@CactEstado, [TareClie]=@TareClie, [CActDes]=@CActDes, [CActEst]=@CActEst, [CActFchIni]=@CActFchIni, [CActFchFin]=@CActFchFin, [CActPorAva]=@CActPorAva, [TipoAct]=@TipoAct, [Global]=@Global, [CActPrio]=@CActPrio, [CActComExt]=@CActComExt, [CActFchRepr]=@CActFchRepr, [FATCLICod]=@FATCLICod, [TTraCod]=@TTraCod, [TrabCod]=@TrabCod, [ActReqUseCod]=@ActReqUseCod, [ActSupUseCod]=@ActSupUseCod  WHERE [CActCod] = @CActCod", GxErrorMask.GX_NOMASK,prmT000832)
               ,new CursorDef("T000833", "DELETE FROM [ACMACTI10]  WHERE [CActCod] = @CActCod", GxErrorMask.GX_NOMASK,prmT000833)
               ,new CursorDef("T000835", "SELECT COUNT(*) AS CActNroResp FROM [ACMACTI20] WITH (NOLOCK) WHERE [CActCod] = @CActCod and [CActResEstado] = 'A' ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000835,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000838", "SELECT CASE WHEN @CActNroResp > 0 THEN COALESCE(SUM([EstadoEvol]), 0) / @CActNroResp ELSE 0 END AS CActPAvaEst FROM [ACMACTI20] WITH (NOLOCK) WHERE [CActCod] = @CActCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000838,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000839", "SELECT [TrabDes] FROM [ACMTRAB10] WITH (NOLOCK) WHERE [TrabCod] = @TrabCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000839,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000840", "SELECT [TTraDes] FROM [ACMTTIP10] WITH (NOLOCK) WHERE [TTraCod] = @TTraCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000840,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000841", "SELECT [TrabNum] FROM [ACMTTRA10] WITH (NOLOCK) WHERE [TTraCod] = @TTraCod AND [TrabCod] = @TrabCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000841,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000842", "SELECT [FATCLINom] FROM [FATCLIE10] WITH (NOLOCK) WHERE [FATCLICod] = @FATCLICod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000842,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000843", "SELECT [UseApePat] AS ActReqUseApePat, [UseApeMat] AS ActReqUseApeMat, [UseNom] AS ActReqUseNom FROM [ACMTUSE10] WITH (NOLOCK) WHERE [UseCod] = @ActReqUseCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000843,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000844", "SELECT [UseApePat] AS ActSupUseApePat, [UseApeMat] AS ActSupUseApeMat, [UseNom] AS ActSupUseNom FROM [ACMTUSE10] WITH (NOLOCK) WHERE [UseCod] = @ActSupUseCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000844,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000845", "SELECT TOP 1 [CActCod], [ActNro] FROM [ACTACTI10] WITH (NOLOCK) WHERE [CActCod] = @CActCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000845,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000846", "SELECT TOP 1 [CActCod], [ResUseCod] FROM [ACMTACTREsp10] WITH (NOLOCK) WHERE [CActCod] = @CActCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000846,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000847", "SELECT [CActCod] FROM [ACMACTI10] WITH (NOLOCK) ORDER BY [CActCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000847,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000848", "SELECT [TrabCod], [TrabDes] FROM [ACMTRAB10] WITH (NOLOCK) ORDER BY [TrabDes] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000848,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000849", "SELECT T1.[TrabCod], T1.[TTraCod], T2.[TTraDes] FROM [ACMTTRA10] T1 WITH (NOLOCK) INNER JOIN [ACMTTIP10] T2 WITH (NOLOCK) ON T2.[TTraCod] = T1.[TTraCod] WHERE T1.[TrabCod] = @AV10TrabCod ORDER BY T2.[TTraDes] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000849,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000851", "SELECT COUNT(*) AS CActNroResp FROM [ACMACTI20] WITH (NOLOCK) WHERE [CActCod] = @CActCod and [CActResEstado] = 'A' ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000851,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000854", "SELECT CASE WHEN @CActNroResp > 0 THEN COALESCE(SUM([EstadoEvol]), 0) / @CActNroResp ELSE 0 END AS CActPAvaEst FROM [ACMACTI20] WITH (NOLOCK) WHERE [CActCod] = @CActCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000854,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000855", "SELECT [TrabDes] FROM [ACMTRAB10] WITH (NOLOCK) WHERE [TrabCod] = @TrabCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000855,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000856", "SELECT [TTraDes] FROM [ACMTTIP10] WITH (NOLOCK) WHERE [TTraCod] = @TTraCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000856,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000857", "SELECT [TrabNum] FROM [ACMTTRA10] WITH (NOLOCK) WHERE [TTraCod] = @TTraCod AND [TrabCod] = @TrabCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000857,1, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each buf entry is a one-element typed
      /// array owned by the caller, and its index order must match the order in which the caller
      /// listed its arrays. Cursors 22 to 24 have no case because they return no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // CActCod goes to buf[0]. Each later column n goes to buf[2n-3], with its null flag
               // in buf[2n-2]; for example, column 6, CActFchIni, goes to buf[9] with its flag in
               // buf[10]. ActSupUseCod, column 18, lands in buf[33] with no flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 16);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((short[]) buf[13])[0] = rslt.getShort(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((short[]) buf[15])[0] = rslt.getShort(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((short[]) buf[17])[0] = rslt.getShort(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((short[]) buf[19])[0] = rslt.getShort(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[23])[0] = rslt.getGXDate(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getString(15, 2);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getString(16, 5);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((string[]) buf[31])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((string[]) buf[33])[0] = rslt.getVarchar(18);
                  return;
               // Same layout as case 0, because cursor 1 selects the same columns. A change to one
               // mapping has to be repeated in the other.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 16);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((short[]) buf[13])[0] = rslt.getShort(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((short[]) buf[15])[0] = rslt.getShort(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((short[]) buf[17])[0] = rslt.getShort(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((short[]) buf[19])[0] = rslt.getShort(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[23])[0] = rslt.getGXDate(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getString(15, 2);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getString(16, 5);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((string[]) buf[31])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((string[]) buf[33])[0] = rslt.getVarchar(18);
                  return;
               // The average is read as a short with no null flag, since the CASE and COALESCE
               // never yield NULL.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // FATCLINom is read into buf[0], with its null flag in buf[1].
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // TrabDes is read into buf[0] with no null flag.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // TrabNum is read as an int, not a short.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // The name parts come in SELECT order, not display order: paternal surname in
               // buf[0] and buf[1], maternal surname in buf[2] and buf[3], given name in buf[4]
               // and buf[5], each value followed by its null flag.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  return;
               // Same three value-and-flag pairs as case 7, for the supervisor.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  return;
               // The count is read as a short into buf[0].
               case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // The joined descriptions sit between the ACMACTI10 fields, so the indexes differ
               // from case 0. CActDes is column 8 and goes to buf[10], and the count, column 29,
               // goes to buf[51]. TrabDes, TTraDes, TrabNum, ActSupUseCod and the count have no
               // null flag.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 16);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((int[]) buf[9])[0] = rslt.getInt(7);
                  ((string[]) buf[10])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getString(9, 1);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  ((short[]) buf[18])[0] = rslt.getShort(12);
                  ((bool[]) buf[19])[0] = rslt.wasNull(12);
                  ((string[]) buf[20])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[21])[0] = rslt.wasNull(13);
                  ((string[]) buf[22])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[23])[0] = rslt.wasNull(14);
                  ((string[]) buf[24])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[25])[0] = rslt.wasNull(15);
                  ((string[]) buf[26])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[27])[0] = rslt.wasNull(16);
                  ((string[]) buf[28])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[29])[0] = rslt.wasNull(17);
                  ((string[]) buf[30])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[31])[0] = rslt.wasNull(18);
                  ((short[]) buf[32])[0] = rslt.getShort(19);
                  ((bool[]) buf[33])[0] = rslt.wasNull(19);
                  ((short[]) buf[34])[0] = rslt.getShort(20);
                  ((bool[]) buf[35])[0] = rslt.wasNull(20);
                  ((short[]) buf[36])[0] = rslt.getShort(21);
                  ((bool[]) buf[37])[0] = rslt.wasNull(21);
                  ((string[]) buf[38])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[39])[0] = rslt.wasNull(22);
                  ((DateTime[]) buf[40])[0] = rslt.getGXDate(23);
                  ((bool[]) buf[41])[0] = rslt.wasNull(23);
                  ((string[]) buf[42])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[43])[0] = rslt.wasNull(24);
                  ((string[]) buf[44])[0] = rslt.getString(25, 2);
                  ((bool[]) buf[45])[0] = rslt.wasNull(25);
                  ((string[]) buf[46])[0] = rslt.getString(26, 5);
                  ((bool[]) buf[47])[0] = rslt.wasNull(26);
                  ((string[]) buf[48])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[49])[0] = rslt.wasNull(27);
                  ((string[]) buf[50])[0] = rslt.getVarchar(28);
                  ((short[]) buf[51])[0] = rslt.getShort(29);
                  return;
               // Cursors 11 and 12 each return one short, the count and the average, into buf[0].
               case 11 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 12 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Cursors 13 to 15 return the work description, TrabNum and type description into
               // buf[0], none with a null flag.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               case 14 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // Client name and flag, the same as case 3.
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // Cursors 17 and 18 fill six slots each, in the same order as cases 7 and 8.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  return;
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  return;
               // Cursors 19 to 21 each return one 16-character code: the existing key, the next
               // key or the previous key.
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 16);
                  return;
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 16);
                  return;
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 16);
                  return;
               // Cursors 25 and 26 return the count and the average, as in cases 9 and 2.
               case 25 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 26 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Cursors 27 to 29 match cases 13 to 15: a description, a type description and an
               // int TrabNum.
               case 27 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               case 28 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               case 29 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Cursors 30 to 32 match cases 16 to 18.
               case 30 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               case 31 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  return;
               case 32 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  return;
               // Only ActNro, column 2, is copied. The CActCod in column 1 is not read.
               case 33 :
                  ((int[]) buf[0])[0] = rslt.getInt(2);
                  return;
               // Both columns are copied: the code into buf[0] and ResUseCod into buf[1].
               case 34 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 16);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // One code per row. The loop that reads the list calls this once for each row.
               case 35 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 16);
                  return;
               // TrabCod is read as 5 characters into buf[0], and TrabDes into buf[1].
               case 36 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 5);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // TrabCod, TTraCod and TTraDes go into buf[0], buf[1] and buf[2]. TTraCod is read
               // as a 2-character string.
               case 37 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 5);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Cursors 38 and 39 end the count and average copies. Both are read as shorts.
               case 38 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 39 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Cursors 40 to 42 end with the work description, type description and TrabNum,
               // mapped as in cases 4 to 6.
               case 40 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               case 41 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               case 42 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

      /// <summary>
      /// Binds parms onto the statement at positions counted from 1, in the order of that cursor's
      /// parameter array. A nullable value arrives as a bool flag followed by the value; true binds
      /// a typed NULL, and the value entry is then not read. A cursor with one nullable key
      /// therefore receives two parms entries.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // The key for the locking read is a plain string with no null flag.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // The count is bound as a short at position 1 and the activity code at position 2,
               // matching prmT00086.
               case 2 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // parms[0] is the null flag and parms[1] the client code. The NULL is typed
               // NVarChar to match the NVarChar 20 declaration.
               case 3 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  return;
               // TrabCod uses a NChar-typed NULL, matching its NChar 5 declaration.
               case 4 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  return;
               case 5 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  return;
               // The two keys are independent: parms[0] and parms[1] carry TTraCod at position 1,
               // and parms[2] and parms[3] carry TrabCod at position 2, so either can be NULL
               // alone.
               case 6 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  return;
               // The requester code takes a flag and a value, while the supervisor lookup in case
               // 8 takes only a value.
               case 7 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  return;
               // ActSupUseCod is bound directly, so parms holds a single string here.
               case 8 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // Cursors 9 to 11 each bind one activity code with no null flag.
               case 9 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 10 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 11 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // Same count-then-code order as case 2.
               case 12 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Cases 13 to 17 repeat the flag-and-value bindings of cases 4, 6, 5, 3 and 7, in
               // that order.
               case 13 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  return;
               case 14 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  return;
               case 15 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  return;
               case 16 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  return;
               case 17 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  return;
               // Cases 18 to 21 bind one plain string: the supervisor code, then the activity code
               // for the existence, next and previous queries.
               case 18 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 19 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 20 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 21 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // parms has 34 entries. parms[0] is the key. Positions 2 to 17 each take a flag at
               // parms[2p-3] and a value at parms[2p-2]; for example, CActFchIni at position 6
               // reads flag parms[9] and value parms[10]. ActSupUseCod comes last, at parms[33].
               case 22 :
                  stmt.SetParameter(1, (string)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(2, (short)parms[2]);
                  }
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 3 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 4 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 5 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[8]);
                  }
                  // A flagged date is sent as a DateTime NULL, so the column is stored as NULL.
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 6 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(6, (DateTime)parms[10]);
                  }
                  if ( (bool)parms[11] )
                  {
                     stmt.setNull( 7 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(7, (DateTime)parms[12]);
                  }
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 8 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(8, (short)parms[14]);
                  }
                  if ( (bool)parms[15] )
                  {
                     stmt.setNull( 9 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(9, (short)parms[16]);
                  }
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 10 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(10, (short)parms[18]);
                  }
                  if ( (bool)parms[19] )
                  {
                     stmt.setNull( 11 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(11, (short)parms[20]);
                  }
                  if ( (bool)parms[21] )
                  {
                     stmt.setNull( 12 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(12, (string)parms[22]);
                  }
                  if ( (bool)parms[23] )
                  {
                     stmt.setNull( 13 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(13, (DateTime)parms[24]);
                  }
                  if ( (bool)parms[25] )
                  {
                     stmt.setNull( 14 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(14, (string)parms[26]);
                  }
                  if ( (bool)parms[27] )
                  {
                     stmt.setNull( 15 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(15, (string)parms[28]);
                  }
                  if ( (bool)parms[29] )
                  {
                     stmt.setNull( 16 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(16, (string)parms[30]);
                  }
                  if ( (bool)parms[31] )
                  {
                     stmt.setNull( 17 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(17, (string)parms[32]);
                  }
                  // Position 18 has no flag, so ActSupUseCod is always bound as a value.
                  stmt.SetParameter(18, (string)parms[33]);
                  return;
               // Same fields, shifted for the update. Positions 1 to 16 take a flag at parms[2p-2]
               // and a value at parms[2p-1]; for example, CActPorAva at position 7 reads parms[12]
               // and parms[13]. ActSupUseCod is parms[32], and the key is parms[33].
               case 23 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 4 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 5 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(5, (DateTime)parms[9]);
                  }
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 6 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(6, (DateTime)parms[11]);
                  }
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 7 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(7, (short)parms[13]);
                  }
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 8 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(8, (short)parms[15]);
                  }
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 9 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(9, (short)parms[17]);
                  }
                  if ( (bool)parms[18] )
                  {
                     stmt.setNull( 10 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(10, (short)parms[19]);
                  }
                  if ( (bool)parms[20] )
                  {
                     stmt.setNull( 11 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(11, (string)parms[21]);
                  }
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 12 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(12, (DateTime)parms[23]);
                  }
                  if ( (bool)parms[24] )
                  {
                     stmt.setNull( 13 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(13, (string)parms[25]);
                  }
                  if ( (bool)parms[26] )
                  {
                     stmt.setNull( 14 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(14, (string)parms[27]);
                  }
                  if ( (bool)parms[28] )
                  {
                     stmt.setNull( 15 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(15, (string)parms[29]);
                  }
                  if ( (bool)parms[30] )
                  {
                     stmt.setNull( 16 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(16, (string)parms[31]);
                  }
                  stmt.SetParameter(17, (string)parms[32]);
                  // The key is bound last because it feeds the WHERE clause. A key with no row
                  // makes the UPDATE change nothing.
                  stmt.SetParameter(18, (string)parms[33]);
                  return;
               // The delete binds only its key.
               case 24 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // Cases 25 and 26 repeat the count and average bindings.
               case 25 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 26 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Cases 27 to 31 repeat the nullable lookup bindings in the order of cursors 27 to
               // 31.
               case 27 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  return;
               case 28 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  return;
               case 29 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  return;
               case 30 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  return;
               case 31 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  return;
               // Cases 32 to 34 each bind one plain string: the supervisor code, then the activity
               // code for the two TOP 1 checks.
               case 32 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 33 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 34 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // Cursors 35 and 36 have no placeholders, so nothing is bound.
               case 35 :
                  return;
               case 36 :
                  return;
               case 37 :
                  // The work code for the type list is bound as a plain string, with no null flag.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // Cases 38 and 39 bind the same values as cases 9 and 2.
               case 38 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 39 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Cases 40 to 42 end with the nullable work, type and pair lookups, laid out like
               // cases 4 to 6.
               case 40 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  return;
               case 41 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  return;
               case 42 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  return;
         }
      }

      /// <summary>
      /// Names the store the provider should use for these cursors.
      /// </summary>
      public String getDataStoreName( )
      {
         return "DEFAULT";
      }

   }

}
