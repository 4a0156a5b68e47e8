/*
 * Builds one text that lists the users responsible for an activity. It reads every ACMACTI20 row
 * with the given activity code and state 'A' and joins their user codes with " / ". The procedure
 * class runs the read and builds the string, while the helper class holds the query and maps its
 * parameter and columns. Nothing is written, so cleanup closes connections without committing.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public class pract_responsables : GXProcedure
   {
      public pract_responsables( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsAFPrivado = this.context.GetDataStore("AFPrivado");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("TemaAdminLTE");
      }

      public pract_responsables( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAFPrivado = this.context.GetDataStore("AFPrivado");
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Returns the joined list through the out parameter: for example, active users U1 and U3
      /// give "U1 / U3", and no active users give an empty string.
      /// </summary>
      public void execute( string aP0_CActCod ,
                           out string aP1_CActResponsables )
      {
         this.AV9CActCod = aP0_CActCod;
         this.AV8CActResponsables = "" ;
         initialize();
         executePrivate();
         aP1_CActResponsables=this.AV8CActResponsables;
      }

      /// <summary>
      /// Function-style entry that returns the same list execute produces.
      /// </summary>
      public string executeUdp( string aP0_CActCod )
      {
         execute(aP0_CActCod, out aP1_CActResponsables);
         return AV8CActResponsables ;
      }

      /// <summary>
      /// Runs the read on a thread-pool thread with a new instance and returns at once.
      /// </summary>
      public void executeSubmit( string aP0_CActCod ,
                                 out string aP1_CActResponsables )
      {
         pract_responsables objpract_responsables;
         objpract_responsables = new pract_responsables();
         objpract_responsables.AV9CActCod = aP0_CActCod;
         objpract_responsables.AV8CActResponsables = "" ;
         objpract_responsables.context.SetSubmitInitialConfig(context);
         objpract_responsables.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpract_responsables);
         aP1_CActResponsables=this.AV8CActResponsables;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pract_responsables)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Reset so that a reused instance does not append to an earlier list.
         AV8CActResponsables = "" ;
         /* Optimized group. */
         /* Using cursor P000D2 */
         pr_default.execute(0, new Object[] {AV9CActCod});
         // Each pass handles one fetched row; status 101 ends the loop after the last row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A228CActResEstado = P000D2_A228CActResEstado[0];
            n228CActResEstado = P000D2_n228CActResEstado[0];
            A1CActCod = P000D2_A1CActCod[0];
            A7ResUseCod = P000D2_A7ResUseCod[0];
            // The first user code is taken as it is, and each later one is preceded by " / ", so
            // no separator appears at either end.
            if ( StringUtil.StrCmp(AV8CActResponsables, "") == 0 )
            {
               AV8CActResponsables = A7ResUseCod;
            }
            else
            {
               AV8CActResponsables = AV8CActResponsables + " / " + A7ResUseCod;
            }
            // Advances to the next active row before the status is checked again.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         /* End optimized group. */
         cleanup();
      }

      public override void cleanup( )
      {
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

      /// <summary>
      /// The output arrays must exist before the provider is built, because fetched rows are
      /// written into them.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P000D2_A228CActResEstado = new string[] {""} ;
         P000D2_n228CActResEstado = new bool[] {false} ;
         P000D2_A1CActCod = new string[] {""} ;
         P000D2_A7ResUseCod = new string[] {""} ;
         A228CActResEstado = "";
         A1CActCod = "";
         A7ResUseCod = "";
         pr_default = new DataStoreProvider(context, new pract_responsables__default(),
            new Object[][] {
                new Object[] {
               P000D2_A228CActResEstado, P000D2_n228CActResEstado, P000D2_A1CActCod, P000D2_A7ResUseCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV9CActCod ;
      private string scmdbuf ;
      private string A1CActCod ;
      private bool n228CActResEstado ;
      private string AV8CActResponsables ;
      private string A228CActResEstado ;
      private string A7ResUseCod ;
      private GeneXus.Data.IGxDataStore dsAFPrivado ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P000D2_A228CActResEstado ;
      private bool[] P000D2_n228CActResEstado ;
      private string[] P000D2_A1CActCod ;
      private string[] P000D2_A7ResUseCod ;
      private string aP1_CActResponsables ;
   }

   /// <summary>
   /// Holds the single query and moves its parameter and columns for cursor index 0.
   /// </summary>
   public class pract_responsables__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
     }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000D2;
            prmP000D2 = new Object[] {
            new Object[] {"@AV9CActCod",SqlDbType.NChar,16,0}
            };
            // Sorts only by activity code, which the WHERE already fixes, so the query sets no
            // order for the users in the joined list.
            def= new CursorDef[] {
                new CursorDef("P000D2", "SELECT [CActResEstado], [CActCod], [UseCod] FROM [ACMACTI20] WHERE ([CActCod] = @AV9CActCod) AND ([CActResEstado] = 'A') ORDER BY [CActCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000D2, 100, GxCacheFrequency.TIME_TO_TIME ,false,false )
             };
         }
      }

      /// <summary>
      /// Fills the arrays bound in initialize: the state and its NULL flag, the 16-character
      /// activity code, and the user code.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 16);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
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
                  return;
         }
      }

   }

}
