/*
 * Replaces the set of responsible users for one activity in table ACMACTI20 with a list held in
 * the web session. Every row of the activity is first set to state 'I'. Then, for each user in the
 * session collection, an existing row is set back to 'A', or a new row is inserted with the given
 * start and end dates, EstadoEvol 0 and state 'A'. The procedure class drives these steps and
 * keeps column values in its fields, while the helper class holds the SQL and maps parameters and
 * results by cursor index. All changes are committed together in cleanup after the loop.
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
   /// <summary>
   /// An instance runs once: execute or executeSubmit sets the three inputs, and initialize must
   /// run before executePrivate because it builds the data store provider and the cursor buffers.
   /// </summary>
   public class pract_guardar_responsables : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry that creates its own context and data stores, so IsMain is true and
      /// cleanup also closes the connections.
      /// </summary>
      public pract_guardar_responsables( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsAFPrivado = this.context.GetDataStore("AFPrivado");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("TemaAdminLTE");
      }

      /// <summary>
      /// Runs inside a caller's context; with IsMain false, cleanup still commits but leaves the
      /// connections open for the caller.
      /// </summary>
      public pract_guardar_responsables( IGxContext context )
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
      /// Synchronous entry that stores the activity code and the date range used for inserted rows,
      /// then builds state and runs the update.
      /// </summary>
      public void execute( string aP0_CActCod ,
                           DateTime aP1_ActRespFchIni ,
                           DateTime aP2_ActRespFchFin )
      {
         this.AV9CActCod = aP0_CActCod;
         this.AV13ActRespFchIni = aP1_ActRespFchIni;
         this.AV12ActRespFchFin = aP2_ActRespFchFin;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread using a fresh instance with its own context,
      /// configured from this one by SetSubmitInitialConfig; the call returns without waiting for
      /// the work to finish.
      /// </summary>
      public void executeSubmit( string aP0_CActCod ,
                                 DateTime aP1_ActRespFchIni ,
                                 DateTime aP2_ActRespFchFin )
      {
         pract_guardar_responsables objpract_guardar_responsables;
         objpract_guardar_responsables = new pract_guardar_responsables();
         objpract_guardar_responsables.AV9CActCod = aP0_CActCod;
         objpract_guardar_responsables.AV13ActRespFchIni = aP1_ActRespFchIni;
         objpract_guardar_responsables.AV12ActRespFchFin = aP2_ActRespFchFin;
         objpract_guardar_responsables.context.SetSubmitInitialConfig(context);
         objpract_guardar_responsables.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpract_guardar_responsables);
      }

      /// <summary>
      /// Worker-thread wrapper that logs any failure to the event log under "Design" and then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pract_guardar_responsables)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Example: the session holds U1 and U2, and the table holds U1 and U3 for the activity, both
      /// 'A'. After the first update all rows are 'I'; U1 is found and set back to 'A', U2 is
      /// missing and is inserted as 'A', and U3 stays 'I'.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P000S2 */
         pr_default.execute(0, new Object[] {AV9CActCod});
         pr_default.close(0);
         // Flags ACMACTI20 as changed in the default data store's smart cache; the same call
         // follows each write to that table.
         dsDefault.SmartCacheProvider.SetUpdated("ACMACTI20") ;
         // The session value is parsed as an SDT_RESPONSABLE collection, so the session key must
         // already hold the list to save.
         AV8SDT_RESPONSABLE.FromXml(AV11WEBSESSION.Get("SES_SDTACT_RESPONSABLE"), null, "SDT_RESPONSABLECollection", "Intranetu8");
         // Collection items are indexed from 1, so the loop runs from 1 through Count inclusive.
         AV19GXV1 = 1;
         while ( AV19GXV1 <= AV8SDT_RESPONSABLE.Count )
         {
            AV10SDT_RESPONSABLE_ITEM = ((SdtSDT_RESPONSABLE)AV8SDT_RESPONSABLE.Item(AV19GXV1));
            AV14ResUseCod = AV10SDT_RESPONSABLE_ITEM.gxTpr_Resusecod;
            // Found flag for the lookup below: it stays 0 when no row exists, which triggers the
            // insert.
            AV20GXLvl9 = 0;
            /* Using cursor P000S3 */
            pr_default.execute(1, new Object[] {AV9CActCod, AV14ResUseCod});
            // Status 101 means no row was fetched; otherwise the body runs once and leaves through
            // the break.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A7ResUseCod = P000S3_A7ResUseCod[0];
               A1CActCod = P000S3_A1CActCod[0];
               A228CActResEstado = P000S3_A228CActResEstado[0];
               n228CActResEstado = P000S3_n228CActResEstado[0];
               AV20GXLvl9 = 1;
               // Reactivates the existing row; clearing the null flag makes the update write 'A'
               // rather than NULL.
               A228CActResEstado = "A";
               n228CActResEstado = false;
               /* Using cursor P000S4 */
               pr_default.execute(2, new Object[] {n228CActResEstado, A228CActResEstado, A1CActCod, A7ResUseCod});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("ACMACTI20") ;
               break;
            }
            pr_default.close(1);
            // No row exists for this user, so S111 inserts one.
            if ( AV20GXLvl9 == 0 )
            {
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
            AV19GXV1 = AV19GXV1+1;
         }
         // Commits the mass update, the reactivations and the inserts in one step, then closes the
         // connection when stand-alone.
         cleanup();
      }

      /// <summary>
      /// Inserts a row for the current user with the procedure's date range, EstadoEvol 0 and state
      /// 'A'. Each n-flag is set false so the value is written instead of NULL.
      /// </summary>
      protected void S111( )
      {
         /*
            INSERT RECORD ON TABLE ACMACTI20

         */
         A1CActCod = AV9CActCod;
         A7ResUseCod = AV14ResUseCod;
         A175ActRespFchIni = AV13ActRespFchIni;
         n175ActRespFchIni = false;
         A174ActRespFchFin = AV12ActRespFchFin;
         n174ActRespFchFin = false;
         A230EstadoEvol = 0;
         n230EstadoEvol = false;
         A228CActResEstado = "A";
         n228CActResEstado = false;
         /* Using cursor P000S6 */
         pr_default.execute(4, new Object[] {A1CActCod, A7ResUseCod, n175ActRespFchIni, A175ActRespFchIni, n174ActRespFchFin, A174ActRespFchFin, n230EstadoEvol, A230EstadoEvol, n228CActResEstado, A228CActResEstado});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("ACMACTI20") ;
         // Status 1 from the insert cursor sets Gx_err to 1 with the GXM_noupdate message;
         // otherwise the error state is cleared. The loop in executePrivate continues either way,
         // so Gx_err holds only the outcome of the last insert.
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// The commit runs before cursors and connections are closed; exitApplication follows in both
      /// modes.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pract_guardar_responsables",pr_default);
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
      /// The cursor output arrays must exist before the provider is built, because the provider
      /// writes fetched columns into them; only slot 1, the SELECT, has output buffers.
      /// </summary>
      public override void initialize( )
      {
         AV8SDT_RESPONSABLE = new GXBaseCollection<SdtSDT_RESPONSABLE>( context, "SDT_RESPONSABLE", "Intranetu8");
         AV11WEBSESSION = context.GetSession();
         AV10SDT_RESPONSABLE_ITEM = new SdtSDT_RESPONSABLE(context);
         AV14ResUseCod = "";
         scmdbuf = "";
         P000S3_A7ResUseCod = new string[] {""} ;
         P000S3_A1CActCod = new string[] {""} ;
         P000S3_A228CActResEstado = new string[] {""} ;
         P000S3_n228CActResEstado = new bool[] {false} ;
         A7ResUseCod = "";
         A1CActCod = "";
         A228CActResEstado = "";
         A175ActRespFchIni = DateTime.MinValue;
         A174ActRespFchFin = DateTime.MinValue;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pract_guardar_responsables__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               P000S3_A7ResUseCod, P000S3_A1CActCod, P000S3_A228CActResEstado, P000S3_n228CActResEstado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV20GXLvl9 ;
      private short A230EstadoEvol ;
      /// <summary>
      /// 1-based position of the current item in the session collection.
      /// </summary>
      private int AV19GXV1 ;
      private int GX_INS7 ;
      private string AV9CActCod ;
      private string scmdbuf ;
      private string A1CActCod ;
      private string Gx_emsg ;
      private DateTime AV13ActRespFchIni ;
      private DateTime AV12ActRespFchFin ;
      private DateTime A175ActRespFchIni ;
      private DateTime A174ActRespFchFin ;
      private bool n228CActResEstado ;
      private bool returnInSub ;
      private bool n175ActRespFchIni ;
      private bool n174ActRespFchFin ;
      private bool n230EstadoEvol ;
      private string AV14ResUseCod ;
      private string A7ResUseCod ;
      private string A228CActResEstado ;
      private GeneXus.Http.IGxSession AV11WEBSESSION ;
      private GeneXus.Data.IGxDataStore dsAFPrivado ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P000S3_A7ResUseCod ;
      private string[] P000S3_A1CActCod ;
      private string[] P000S3_A228CActResEstado ;
      private bool[] P000S3_n228CActResEstado ;
      private GXBaseCollection<SdtSDT_RESPONSABLE> AV8SDT_RESPONSABLE ;
      private SdtSDT_RESPONSABLE AV10SDT_RESPONSABLE_ITEM ;
   }

   /// <summary>
   /// Holds the SQL for five cursors, indexed 0 to 4 in the order getCursors returns them, and
   /// binds their parameters and results by that index.
   /// </summary>
   public class pract_guardar_responsables__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
     }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000S2;
            prmP000S2 = new Object[] {
            new Object[] {"@AV9CActCod",SqlDbType.NChar,16,0}
            };
            Object[] prmP000S3;
            prmP000S3 = new Object[] {
            new Object[] {"@AV9CActCod",SqlDbType.NChar,16,0} ,
            new Object[] {"@AV14ResUseCod",SqlDbType.NVarChar,20,0}
            };
            Object[] prmP000S4;
            prmP000S4 = new Object[] {
            new Object[] {"@CActResEstado",SqlDbType.NVarChar,1,0} ,
            new Object[] {"@CActCod",SqlDbType.NChar,16,0} ,
            new Object[] {"@ResUseCod",SqlDbType.NVarChar,20,0}
            };
            Object[] prmP000S5;
            prmP000S5 = new Object[] {
            new Object[] {"@CActResEstado",SqlDbType.NVarChar,1,0} ,
            new Object[] {"@CActCod",SqlDbType.NChar,16,0} ,
            new Object[] {"@ResUseCod",SqlDbType.NVarChar,20,0}
            };
            Object[] prmP000S6;
            prmP000S6 = new Object[] {
            new Object[] {"@CActCod",SqlDbType.NChar,16,0} ,
            new Object[] {"@ResUseCod",SqlDbType.NVarChar,20,0} ,
            new Object[] {"@ActRespFchIni",SqlDbType.DateTime,10,8} ,
            new Object[] {"@ActRespFchFin",SqlDbType.DateTime,10,8} ,
            new Object[] {"@EstadoEvol",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@CActResEstado",SqlDbType.NVarChar,1,0}
            };
            // Index 0 deactivates all rows of an activity, 1 selects one row, 2 and 3 set the
            // state of one row, and 4 inserts; executePrivate and S111 execute 0, 1, 2 and 4.
            def= new CursorDef[] {
                new CursorDef("P000S2", "UPDATE [ACMACTI20] SET [CActResEstado]='I'  WHERE [CActCod] = @AV9CActCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP000S2)
               ,new CursorDef("P000S3", "SELECT TOP 1 [UseCod], [CActCod], [CActResEstado] FROM [ACMACTI20] WITH (UPDLOCK) WHERE [CActCod] = @AV9CActCod and [UseCod] = @AV14ResUseCod ORDER BY [CActCod], [UseCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000S3, 1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P000S4", "UPDATE [ACMACTI20] SET [CActResEstado]=@CActResEstado  WHERE [CActCod] = @CActCod AND [UseCod] = @ResUseCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP000S4)
               ,new CursorDef("P000S5", "UPDATE [ACMACTI20] SET [CActResEstado]=@CActResEstado  WHERE [CActCod] = @CActCod AND [UseCod] = @ResUseCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP000S5)
               ,new CursorDef("P000S6", "INSERT INTO [ACMACTI20]([CActCod], [UseCod], [ActRespFchIni], [ActRespFchFin], [EstadoEvol], [CActResEstado]) VALUES(@CActCod, @ResUseCod, @ActRespFchIni, @ActRespFchFin, @EstadoEvol, @CActResEstado)", GxErrorMask.GX_NOMASK, prmP000S6)
             };
         }
      }

      /// <summary>
      /// Copies the single fetched row of cursor 1 into the arrays bound in initialize: user code,
      /// the 16-character activity code, the state, and whether the state was NULL.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 16);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }

      /// <summary>
      /// Binds parameters by cursor index in the order the executing code passes them; for nullable
      /// columns, each value in parms comes right after its null flag.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Here parms is {null flag, state, activity, user}; a true flag binds NULL in place
               // of the state.
               case 2 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (string)parms[2]);
                  stmt.SetParameter(3, (string)parms[3]);
                  return;
               case 3 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (string)parms[2]);
                  stmt.SetParameter(3, (string)parms[3]);
                  return;
               // Here parms alternates null flags and values for the dates, EstadoEvol and state,
               // so SQL parameter 3 comes from parms[3], 4 from parms[5], 5 from parms[7] and 6
               // from parms[9].
               case 4 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(3, (DateTime)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(4, (DateTime)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 5 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(5, (short)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 6 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[9]);
                  }
                  return;
         }
      }

   }

}
