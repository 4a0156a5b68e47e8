/*
 * Looks up a date for an activity code in table ACTACTI10: type "I" returns the earliest ActFch,
 * type "F" the latest, and anything else returns today's date. Today's date is also returned when
 * no row matches. execute copies the arguments into fields, then initialize builds the result
 * buffers and a DataStoreProvider wired to the helper class. executePrivate then runs one of the
 * two cursors, and cleanup runs last. The helper class holds the two SQL statements, binds the
 * code parameter, and copies each row's three columns into the shared one-element arrays.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pract_retornar_fch_actividades : GXProcedure {
      public pract_retornar_fch_actividades( )
      {
         // This constructor creates its own context, so IsMain is true and cleanup will close that
         // context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsAFPrivado = context.GetDataStore("AFPrivado");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("TemaAdminLTE");
      }

      /// <summary>
      /// This constructor shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pract_retornar_fch_actividades( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAFPrivado = context.GetDataStore("AFPrivado");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_CActCod ,
                           string aP1_TIPO ,
                           out DateTime aP2_Fecha )
      {
         this.AV8CActCod = aP0_CActCod;
         this.AV11TIPO = aP1_TIPO;
         this.AV10Fecha = DateTime.MinValue ;
         // initialize must run before executePrivate because it creates pr_default and sets
         // Gx_date, which becomes the default result.
         initialize();
         executePrivate();
         aP2_Fecha=this.AV10Fecha;
      }

      public DateTime executeUdp( string aP0_CActCod ,
                                  string aP1_TIPO )
      {
         // The out value goes into the aP2_Fecha field only to satisfy the signature; the date is
         // returned from AV10Fecha.
         execute(aP0_CActCod, aP1_TIPO, out aP2_Fecha);
         return AV10Fecha ;
      }

      public void executeSubmit( string aP0_CActCod ,
                                 string aP1_TIPO ,
                                 out DateTime aP2_Fecha )
      {
         pract_retornar_fch_actividades objpract_retornar_fch_actividades;
         // The lookup runs on this new instance, which has its own context, on a thread pool
         // worker.
         objpract_retornar_fch_actividades = new pract_retornar_fch_actividades();
         objpract_retornar_fch_actividades.AV8CActCod = aP0_CActCod;
         objpract_retornar_fch_actividades.AV11TIPO = aP1_TIPO;
         objpract_retornar_fch_actividades.AV10Fecha = DateTime.MinValue ;
         objpract_retornar_fch_actividades.context.SetSubmitInitialConfig(context);
         objpract_retornar_fch_actividades.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objpract_retornar_fch_actividades);
         // This reads the calling instance's AV10Fecha, not the value the queued instance computes
         // on the worker thread.
         aP2_Fecha=this.AV10Fecha;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pract_retornar_fch_actividades)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged to the event log under "Design" and then rethrown unchanged.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P000B2 */
         AV10Fecha = Gx_date;
         // Just before this, AV10Fecha was set to Gx_date (today). That value stays the result
         // when no row matches or TIPO is neither "I" nor "F".
         if ( StringUtil.StrCmp(AV11TIPO, "I") == 0 )
         {
            // Cursor 0 orders by ActFch, then ActNro, ascending. For rows dated d1 < d2 it yields
            // d1; on a date tie, the lower ActNro wins.
            pr_default.execute(0, new Object[] {AV8CActCod});
            // Status 101 means no row is left. The loop takes the first row and breaks, and TOP 1
            // already limits the query to one row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // getResults has filled these one-element arrays for the current row.
               A1CActCod = P000B2_A1CActCod[0];
               A38ActFch = P000B2_A38ActFch[0];
               A33ActNro = P000B2_A33ActNro[0];
               AV10Fecha = A38ActFch;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
         }
         else
         {
            // Cursor 1 uses descending order on both columns, so it yields the latest date, with
            // the higher ActNro on ties.
            if ( StringUtil.StrCmp(AV11TIPO, "F") == 0 )
            {
               /* Using cursor P000B3 */
               pr_default.execute(1, new Object[] {AV8CActCod});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1CActCod = P000B3_A1CActCod[0];
                  A38ActFch = P000B3_A38ActFch[0];
                  A33ActNro = P000B3_A33ActNro[0];
                  AV10Fecha = A38ActFch;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(1);
            }
         }
         // cleanup also calls exitApplication once the lookup is finished.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections, so a shared
         // caller context stays usable.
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
         Gx_date = DateTime.MinValue;
         scmdbuf = "";
         P000B2_A1CActCod = new string[] {""} ;
         P000B2_A38ActFch = new DateTime[] {DateTime.MinValue} ;
         P000B2_A33ActNro = new int[1] ;
         A1CActCod = "";
         A38ActFch = DateTime.MinValue;
         P000B3_A1CActCod = new string[] {""} ;
         P000B3_A38ActFch = new DateTime[] {DateTime.MinValue} ;
         P000B3_A33ActNro = new int[1] ;
         // The two inner arrays match cursor numbers 0 and 1. Each holds the buffers that
         // getResults writes into, in column order.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pract_retornar_fch_actividades__default(),
            new Object[][] {
                new Object[] {
               P000B2_A1CActCod, P000B2_A38ActFch, P000B2_A33ActNro
               }
               , new Object[] {
               P000B3_A1CActCod, P000B3_A38ActFch, P000B3_A33ActNro
               }
            }
         );
         // Gx_date becomes the context's current date; executePrivate uses it as the fallback
         // result.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int A33ActNro ;
      private string AV8CActCod ;
      private string scmdbuf ;
      private string A1CActCod ;
      private DateTime AV10Fecha ;
      private DateTime Gx_date ;
      private DateTime A38ActFch ;
      private string AV11TIPO ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsAFPrivado ;
      private IGxDataStore dsDefault ;
      private string[] P000B2_A1CActCod ;
      private DateTime[] P000B2_A38ActFch ;
      private int[] P000B2_A33ActNro ;
      private string[] P000B3_A1CActCod ;
      private DateTime[] P000B3_A38ActFch ;
      private int[] P000B3_A33ActNro ;
      private DateTime aP2_Fecha ;
   }

   public class pract_retornar_fch_actividades__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
     }

     /// <summary>
     /// def is static, so every instance shares one set of definitions; it is built on the first
     /// call to getCursors.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
         if ( def == null )
         {
            Object[] prmP000B2;
            prmP000B2 = new Object[] {
            new Object[] {"@AV8CActCod",SqlDbType.NChar,16,0}
            };
            Object[] prmP000B3;
            prmP000B3 = new Object[] {
            new Object[] {"@AV8CActCod",SqlDbType.NChar,16,0}
            };
            // Both statements take the code as a 16-character NChar parameter and read ACTACTI10
            // WITH (NOLOCK). They differ only in sort direction.
            def= new CursorDef[] {
                new CursorDef("P000B2", "SELECT TOP 1 [CActCod], [ActFch], [ActNro] FROM [ACTACTI10] WITH (NOLOCK) WHERE [CActCod] = @AV8CActCod ORDER BY [ActFch], [ActNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000B2, 1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P000B3", "SELECT TOP 1 [CActCod], [ActFch], [ActNro] FROM [ACTACTI10] WITH (NOLOCK) WHERE [CActCod] = @AV8CActCod ORDER BY [ActFch] DESC, [ActNro] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000B3, 1, GxCacheFrequency.OFF ,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 3 go into buffers 0 to 2: code (read at length 16), date, and
               // number.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 16);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 16);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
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
                  // The single parameter, the activity code, is bound at position 1 for either
                  // cursor.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
