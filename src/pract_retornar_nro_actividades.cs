/*
 * Counts the rows of table ACTACTI10 that belong to a given activity code and returns the count as
 * a short. The procedure class runs a single COUNT(*) query through its helper class, which holds
 * the SQL and moves the parameter and the one result column. Nothing is written, so cleanup closes
 * connections without committing.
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
   public class pract_retornar_nro_actividades : GXProcedure
   {
      public pract_retornar_nro_actividades( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsAFPrivado = this.context.GetDataStore("AFPrivado");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("TemaAdminLTE");
      }

      public pract_retornar_nro_actividades( IGxContext context )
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
      /// Example: three matching rows give 3, and no matching rows give 0.
      /// </summary>
      public void execute( string aP0_CActCod ,
                           out short aP1_CActNroAct )
      {
         this.AV8CActCod = aP0_CActCod;
         this.AV9CActNroAct = 0 ;
         initialize();
         executePrivate();
         aP1_CActNroAct=this.AV9CActNroAct;
      }

      /// <summary>
      /// Function-style entry that returns the same count execute produces.
      /// </summary>
      public short executeUdp( string aP0_CActCod )
      {
         execute(aP0_CActCod, out aP1_CActNroAct);
         return AV9CActNroAct ;
      }

      /// <summary>
      /// Runs the count on a thread-pool thread with a new instance and returns at once.
      /// </summary>
      public void executeSubmit( string aP0_CActCod ,
                                 out short aP1_CActNroAct )
      {
         pract_retornar_nro_actividades objpract_retornar_nro_actividades;
         objpract_retornar_nro_actividades = new pract_retornar_nro_actividades();
         objpract_retornar_nro_actividades.AV8CActCod = aP0_CActCod;
         objpract_retornar_nro_actividades.AV9CActNroAct = 0 ;
         objpract_retornar_nro_actividades.context.SetSubmitInitialConfig(context);
         objpract_retornar_nro_actividades.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpract_retornar_nro_actividades);
         aP1_CActNroAct=this.AV9CActNroAct;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pract_retornar_nro_actividades)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Reset so the sum below starts from zero on every run.
         AV9CActNroAct = 0 ;
         /* Optimized group. */
         /* Using cursor P000C2 */
         pr_default.execute(0, new Object[] {AV8CActCod});
         // Read right after execute without a status check, because COUNT(*) yields exactly one
         // row even when nothing matches.
         cV9CActNroAct = P000C2_AV9CActNroAct[0];
         pr_default.close(0);
         // Adds the count to the zero set above, so the result equals the count.
         AV9CActNroAct = (short)(AV9CActNroAct+cV9CActNroAct*1);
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

      public override void initialize( )
      {
         scmdbuf = "";
         // One-element buffer that getResults fills with the count.
         P000C2_AV9CActNroAct = new short[1] ;
         pr_default = new DataStoreProvider(context, new pract_retornar_nro_actividades__default(),
            new Object[][] {
                new Object[] {
               P000C2_AV9CActNroAct
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9CActNroAct ;
      private short cV9CActNroAct ;
      private string AV8CActCod ;
      private string scmdbuf ;
      private GeneXus.Data.IGxDataStore dsAFPrivado ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private short[] P000C2_AV9CActNroAct ;
      private short aP1_CActNroAct ;
   }

   public class pract_retornar_nro_actividades__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
            Object[] prmP000C2;
            prmP000C2 = new Object[] {
            new Object[] {"@AV8CActCod",SqlDbType.NChar,16,0}
            };
            // Counts by activity code alone, with the cache frequency set to OFF.
            def= new CursorDef[] {
                new CursorDef("P000C2", "SELECT COUNT(*) FROM [ACTACTI10] WHERE [CActCod] = @AV8CActCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000C2, 1, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      /// <summary>
      /// Reads the count as a short into the buffer bound in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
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
