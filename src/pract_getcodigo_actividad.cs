/*
 * Hands out the next activity code for a TTraCod and TrabCod pair by reading its counter from
 * ACMTTRA10, adding one and writing the new value back. executePrivate locks the row with UPDLOCK
 * and builds the code from the current year, both keys and the new counter. It then runs the
 * UPDATE, and cleanup commits through CommitDataStores. When no row matches, the code stays empty
 * and nothing is written. The helper class supplies the SELECT and the UPDATE and binds their
 * parameters.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Http;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Threading;
namespace GeneXus.Programs {
   public class pract_getcodigo_actividad : GXProcedure
   {
      public pract_getcodigo_actividad( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsAFPrivado = context.GetDataStore("AFPrivado");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("TemaAdminLTE");
      }

      public pract_getcodigo_actividad( IGxContext context )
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
      /// The two ref keys go back unchanged, since executePrivate only reads A3TTraCod and
      /// A4TrabCod.
      /// </summary>
      public void execute( ref string aP0_TTraCod ,
                           ref string aP1_TrabCod ,
                           out string aP2_CActCod )
      {
         this.A3TTraCod = aP0_TTraCod;
         this.A4TrabCod = aP1_TrabCod;
         this.AV10CActCod = "" ;
         initialize();
         executePrivate();
         aP0_TTraCod=this.A3TTraCod;
         aP1_TrabCod=this.A4TrabCod;
         aP2_CActCod=this.AV10CActCod;
      }

      public string executeUdp( ref string aP0_TTraCod ,
                                ref string aP1_TrabCod )
      {
         execute(ref aP0_TTraCod, ref aP1_TrabCod, out aP2_CActCod);
         return AV10CActCod ;
      }

      /// <summary>
      /// Queues a fresh instance on the thread pool and returns without waiting for the queued
      /// work.
      /// </summary>
      public void executeSubmit( ref string aP0_TTraCod ,
                                 ref string aP1_TrabCod ,
                                 out string aP2_CActCod )
      {
         pract_getcodigo_actividad objpract_getcodigo_actividad;
         objpract_getcodigo_actividad = new pract_getcodigo_actividad();
         objpract_getcodigo_actividad.A3TTraCod = aP0_TTraCod;
         objpract_getcodigo_actividad.A4TrabCod = aP1_TrabCod;
         objpract_getcodigo_actividad.AV10CActCod = "" ;
         objpract_getcodigo_actividad.context.SetSubmitInitialConfig(context);
         objpract_getcodigo_actividad.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpract_getcodigo_actividad);
         aP0_TTraCod=this.A3TTraCod;
         aP1_TrabCod=this.A4TrabCod;
         aP2_CActCod=this.AV10CActCod;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pract_getcodigo_actividad)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P000R2 */
         pr_default.execute(0, new Object[] {A3TTraCod, A4TrabCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A653TrabNum = P000R2_A653TrabNum[0];
            // Both the local copy and the column value go up by one, so a stored 41 becomes 42
            // here.
            AV13TrabNum = A653TrabNum+1;
            A653TrabNum = A653TrabNum+1;
            // The code is the year, then both keys trimmed, then the counter left-padded with
            // zeros to five digits. For example, keys "AB" and "12345" with counter 42 give the
            // year followed by "AB1234500042".
            AV10CActCod = StringUtil.Str( DateTimeUtil.Year( Gx_date), 10, 0) + StringUtil.Trim( A3TTraCod) + StringUtil.Trim( A4TrabCod) + StringUtil.Trim( StringUtil.PadL( StringUtil.Trim( StringUtil.Str( AV13TrabNum, 10, 0)), 5, "0"));
            /* Using cursor P000R3 */
            pr_default.execute(1, new Object[] {A653TrabNum, A3TTraCod, A4TrabCod});
            pr_default.close(1);
            // Marks ACMTTRA10 as changed for the smart cache, so earlier cached reads of that
            // table are treated as stale.
            dsDefault.SmartCacheProvider.SetUpdated("ACMTTRA10");
            // Only the first matching row is used, so each call takes one counter value.
            if (true) break;
         }
         pr_default.close(0);
         // Trim removes the padding that Str places before the year in its 10-character field.
         AV10CActCod = StringUtil.Trim( AV10CActCod);
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit here ends the transaction, which releases the row lock and makes the new
         // counter visible. executePrivate must reach cleanup for the update to be kept.
         context.CommitDataStores("pract_getcodigo_actividad",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         P000R2_A3TTraCod = new string[] {""} ;
         P000R2_A4TrabCod = new string[] {""} ;
         P000R2_A653TrabNum = new int[1] ;
         Gx_date = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new pract_getcodigo_actividad__default(),
            new Object[][] {
                new Object[] {
               P000R2_A3TTraCod, P000R2_A4TrabCod, P000R2_A653TrabNum
               }
               , new Object[] {
               }
            }
         );
         // Gx_date supplies the year for the code and is set to the context's current date.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private int A653TrabNum ;
      private int AV13TrabNum ;
      private string A3TTraCod ;
      private string A4TrabCod ;
      private string AV10CActCod ;
      private string scmdbuf ;
      private DateTime Gx_date ;
      private IGxDataStore dsAFPrivado ;
      private IGxDataStore dsDefault ;
      private string aP0_TTraCod ;
      private string aP1_TrabCod ;
      private IDataStoreProvider pr_default ;
      private string[] P000R2_A3TTraCod ;
      private string[] P000R2_A4TrabCod ;
      private int[] P000R2_A653TrabNum ;
      private string aP2_CActCod ;
   }

   public class pract_getcodigo_actividad__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
         if ( def == null )
         {
            Object[] prmP000R2;
            prmP000R2 = new Object[] {
            new Object[] {"@TTraCod",SqlDbType.NChar,2,0} ,
            new Object[] {"@TrabCod",SqlDbType.NChar,5,0}
            };
            Object[] prmP000R3;
            prmP000R3 = new Object[] {
            new Object[] {"@TrabNum",SqlDbType.Int,9,0} ,
            new Object[] {"@TTraCod",SqlDbType.NChar,2,0} ,
            new Object[] {"@TrabCod",SqlDbType.NChar,5,0}
            };
            // UPDLOCK holds an update lock on the selected row until the transaction ends, so two
            // concurrent calls for the same keys cannot both read the same TrabNum.
            def= new CursorDef[] {
                new CursorDef("P000R2", "SELECT [TTraCod], [TrabCod], [TrabNum] FROM [ACMTTRA10] WITH (UPDLOCK) WHERE [TTraCod] = @TTraCod and [TrabCod] = @TrabCod ORDER BY [TTraCod], [TrabCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P000R3", "UPDATE [ACMTTRA10] SET [TrabNum]=@TrabNum  WHERE [TTraCod] = @TTraCod AND [TrabCod] = @TrabCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000R3)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column order follows the SELECT: TTraCod, TrabCod, then TrabNum.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((string[]) buf[1])[0] = rslt.getString(2, 5);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Binds the new TrabNum first and then the two keys of the WHERE clause, matching
               // the order in prmP000R3.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
         }
      }

   }

}
