/*
 * Writes one audit row into SEGAUDI10 holding a user code and name, a program name and
 * description, an action text and a timestamp. executeSubmit copies the five inputs into a second,
 * self-contained instance and queues it on a thread-pool thread. There executePrivate copies them
 * into the row fields, runs the INSERT through cursor 0 of pract_guardar_auditoria__default, marks
 * the table changed in the smart cache and sets Gx_err from the insert status. cleanup then
 * commits and closes that instance's connections.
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
   public class pract_guardar_auditoria : GXProcedure
   {
      /// <summary>
      /// Builds its own GxContext, loads the data stores and sets IsMain true, so cleanup closes
      /// the connections this instance opened. executeSubmit uses this constructor for the
      /// background instance.
      /// </summary>
      public pract_guardar_auditoria( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsAFPrivado = context.GetDataStore("AFPrivado");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // The theme is set only on the standalone context, not when an existing context is passed
         // in.
         context.SetDefaultTheme("TemaAdminLTE");
      }

      /// <summary>
      /// Shares the caller's context with IsMain false, so cleanup commits but leaves the
      /// connections open.
      /// </summary>
      public pract_guardar_auditoria( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAFPrivado = context.GetDataStore("AFPrivado");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Returns as soon as the work is queued. The caller gets no status and no exception from the
      /// insert.
      /// </summary>
      public void executeSubmit( string aP0_AActUsu ,
                                 string aP1_AActUsuNom ,
                                 string aP2_AActPgmNom ,
                                 string aP3_AActPgmDes ,
                                 string aP4_AActDes )
      {
         pract_guardar_auditoria objpract_guardar_auditoria;
         objpract_guardar_auditoria = new pract_guardar_auditoria();
         objpract_guardar_auditoria.AV8AActUsu = aP0_AActUsu;
         objpract_guardar_auditoria.AV9AActUsuNom = aP1_AActUsuNom;
         objpract_guardar_auditoria.AV10AActPgmNom = aP2_AActPgmNom;
         objpract_guardar_auditoria.AV11AActPgmDes = aP3_AActPgmDes;
         objpract_guardar_auditoria.AV12AActDes = aP4_AActDes;
         // Called on the new instance before initialize, which builds that instance's provider on
         // its own context.
         objpract_guardar_auditoria.context.SetSubmitInitialConfig(context);
         objpract_guardar_auditoria.initialize();
         // The callback is bound to this instance, but executePrivateCatch runs the object passed
         // as state. So the insert, commit and cleanup all happen on the new instance.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpract_guardar_auditoria);
      }

      /// <summary>
      /// Any exception is written to the event log under "Design" and then rethrown on the pool
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pract_guardar_auditoria)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /*
            INSERT RECORD ON TABLE SEGAUDI10

         */
         A601AActUsu = AV8AActUsu;
         A602AActUsuNom = AV9AActUsuNom;
         A603AActPgmNom = AV10AActPgmNom;
         A604AActPgmDes = AV11AActPgmDes;
         A605AActDes = AV12AActDes;
         // The timestamp is taken through the same provider that runs the insert, after the inputs
         // are copied.
         A606AActFch = DateTimeUtil.ServerNow( context, pr_default);
         /* Using cursor P000F2 */
         pr_default.execute(0, new Object[] {A601AActUsu, A602AActUsuNom, A603AActPgmNom, A604AActPgmDes, A605AActDes, A606AActFch});
         pr_default.close(0);
         // Marks SEGAUDI10 as changed in the Default store's smart cache once the insert has run.
         dsDefault.SmartCacheProvider.SetUpdated("SEGAUDI10") ;
         // A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message. Any other
         // status is treated as success and clears the message.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits before the connections are closed, so the new row is kept when IsMain closes
         // them.
         context.CommitDataStores("pract_guardar_auditoria",pr_default);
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
      /// Resets the row fields and builds a provider whose single buffer set is empty, because the
      /// insert returns no rows.
      /// </summary>
      public override void initialize( )
      {
         A601AActUsu = "";
         A602AActUsuNom = "";
         A603AActPgmNom = "";
         A604AActPgmDes = "";
         A605AActDes = "";
         A606AActFch = DateTime.MinValue;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pract_guardar_auditoria__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8AActUsu ;
      private string AV9AActUsuNom ;
      private string AV10AActPgmNom ;
      private string AV11AActPgmDes ;
      private string AV12AActDes ;
      private string A601AActUsu ;
      private string A602AActUsuNom ;
      private string A603AActPgmNom ;
      private string A604AActPgmDes ;
      private string A605AActDes ;
      private DateTime A606AActFch ;
      private string Gx_emsg ;
      private IGxDataStore dsAFPrivado ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Holds the single INSERT statement for SEGAUDI10 and binds its six values.
   /// </summary>
   public class pract_guardar_auditoria__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
     }

     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
         if ( def == null )
         {
            Object[] prmP000F2;
            // Declared lengths are 20 for the user code, 100 for the user name, 50 for the program
            // name, 100 for its description and 500 for the action text, followed by the
            // timestamp.
            prmP000F2 = new Object[] {
            new Object[] {"@AActUsu",SqlDbType.NVarChar,20,0} ,
            new Object[] {"@AActUsuNom",SqlDbType.NVarChar,100,0} ,
            new Object[] {"@AActPgmNom",SqlDbType.NVarChar,50,0} ,
            new Object[] {"@AActPgmDes",SqlDbType.NVarChar,100,0} ,
            new Object[] {"@AActDes",SqlDbType.NVarChar,500,0} ,
            new Object[] {"@AActFch",SqlDbType.DateTime,8,5}
            };
            def= new CursorDef[] {
                new CursorDef("P000F2", "INSERT INTO [SEGAUDI10]([AActUsu], [AActUsuNom], [AActPgmNom], [AActPgmDes], [AActDes], [AActFch]) VALUES(@AActUsu, @AActUsuNom, @AActPgmNom, @AActPgmDes, @AActDes, @AActFch)", GxErrorMask.GX_NOMASK, prmP000F2)
             };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an INSERT, which returns no row to copy.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// The five strings and the date go to positions 1 to 6, in the same order as the INSERT
      /// column list and the array built in executePrivate.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  // The timestamp is bound with SetParameterDatetime, not with the plain
                  // SetParameter used for the strings.
                  stmt.SetParameterDatetime(6, (DateTime)parms[5]);
                  return;
         }
      }

   }

}
