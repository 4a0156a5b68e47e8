/*
 * Builds a list of codes from the VUSEPACMTORGC10 view that are not yet recorded against a given
 * activity code. executePrivate reads every row of the view in OrgCUseCod order and keeps rows
 * whose OrgJUseCod equals the session value "SES_CODIGO_USUARIO". For each kept row it calls S111,
 * which looks in ACMTACTREsp10 for a row with that activity and that code. Codes with no such row
 * are added as a code plus "code - name", and the list is sorted by ResUseCod. The helper class
 * holds the two SQL statements and maps their parameters and columns into the one-element buffers
 * created in initialize.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Threading;
namespace GeneXus.Programs {
   public class pract_cargar_lista_colabor : GXProcedure
   {
      /// <summary>
      /// Creates its own context and looks up both data stores, and IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public pract_cargar_lista_colabor( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsAFPrivado = context.GetDataStore("AFPrivado");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("TemaAdminLTE");
      }

      public pract_cargar_lista_colabor( IGxContext context )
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
      /// A new collection is created on each call, so results from an earlier call never carry
      /// over.
      /// </summary>
      public void execute( string aP0_CActCod ,
                           out GXBaseCollection<SdtSDT_RESPONSABLE> aP1_SDT_RESPONSABLE )
      {
         this.AV9CActCod = aP0_CActCod;
         this.AV8SDT_RESPONSABLE = new GXBaseCollection<SdtSDT_RESPONSABLE>( context, "SDT_RESPONSABLE", "Intranetu8") ;
         initialize();
         executePrivate();
         aP1_SDT_RESPONSABLE=this.AV8SDT_RESPONSABLE;
      }

      public GXBaseCollection<SdtSDT_RESPONSABLE> executeUdp( string aP0_CActCod )
      {
         execute(aP0_CActCod, out aP1_SDT_RESPONSABLE);
         return AV8SDT_RESPONSABLE ;
      }

      /// <summary>
      /// Queues a fresh instance with its own empty collection on the thread pool and returns
      /// without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_CActCod ,
                                 out GXBaseCollection<SdtSDT_RESPONSABLE> aP1_SDT_RESPONSABLE )
      {
         pract_cargar_lista_colabor objpract_cargar_lista_colabor;
         objpract_cargar_lista_colabor = new pract_cargar_lista_colabor();
         objpract_cargar_lista_colabor.AV9CActCod = aP0_CActCod;
         objpract_cargar_lista_colabor.AV8SDT_RESPONSABLE = new GXBaseCollection<SdtSDT_RESPONSABLE>( context, "SDT_RESPONSABLE", "Intranetu8") ;
         objpract_cargar_lista_colabor.context.SetSubmitInitialConfig(context);
         objpract_cargar_lista_colabor.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpract_cargar_lista_colabor);
         aP1_SDT_RESPONSABLE=this.AV8SDT_RESPONSABLE;
      }

      /// <summary>
      /// Thread-pool entry point that logs any exception to the event log under "Design" and then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pract_cargar_lista_colabor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P000V2 */
         pr_default.execute(0);
         // Reads cursor 0 row by row until its status is 101, and each row is first copied into
         // the P000V2 buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A44OrgJUseCod = P000V2_A44OrgJUseCod[0];
            n44OrgJUseCod = P000V2_n44OrgJUseCod[0];
            A43OrgCUseCod = P000V2_A43OrgCUseCod[0];
            A383OrgCNomC = P000V2_A383OrgCNomC[0];
            n383OrgCNomC = P000V2_n383OrgCNomC[0];
            // The user filter runs here in memory, not in SQL, so every row of the view is read
            // whichever user is in the session.
            if ( StringUtil.StrCmp(A44OrgJUseCod, AV11WEBSESSION.Get("SES_CODIGO_USUARIO")) == 0 )
            {
               // S111 reads the code from AV12ResUseCod, so that field has to be set before the
               // call.
               AV12ResUseCod = A43OrgCUseCod;
               /* Execute user subroutine: 'ENCONTRARCOLABORADOR' */
               S111 ();
               if (returnInSub) 
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
               // AV13ENC is 0 only when S111 found no row for this activity and code, so codes
               // already recorded are left out.
               if ( AV13ENC == 0 )
               {
                  AV10SDT_RESPONSABLE_ITEM.gxTpr_Resusecod = A43OrgCUseCod;
                  // The display text joins code and name, so code "C01" with name "Sales" gives
                  // "C01 - Sales".
                  AV10SDT_RESPONSABLE_ITEM.gxTpr_Resusenomcom = A43OrgCUseCod + " - " + A383OrgCNomC;
                  AV8SDT_RESPONSABLE.Add(AV10SDT_RESPONSABLE_ITEM, 0);
                  // A fresh item replaces the one just added, so the next row does not overwrite
                  // an entry already in the list.
                  AV10SDT_RESPONSABLE_ITEM = new SdtSDT_RESPONSABLE(context);
               }
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The list is sorted by ResUseCod, the property filled from OrgCUseCod, before cleanup
         // runs.
         AV8SDT_RESPONSABLE.Sort("ResUseCod");
         cleanup();
      }

      /// <summary>
      /// Sets AV13ENC to 1 if at least one ACMTACTREsp10 row matches AV9CActCod and AV12ResUseCod,
      /// and otherwise leaves it at 0. Only existence matters, so the loop stops after the first
      /// row. Cursor 1 is closed on each call so it can be reopened for the next code.
      /// </summary>
      protected void S111( )
      {
         /* 'ENCONTRARCOLABORADOR' Routine */
         AV13ENC = 0;
         /* Using cursor P000V3 */
         pr_default.execute(1, new Object[] {AV9CActCod, AV12ResUseCod});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A228CActResEstado = P000V3_A228CActResEstado[0];
            n228CActResEstado = P000V3_n228CActResEstado[0];
            A7ResUseCod = P000V3_A7ResUseCod[0];
            A1CActCod = P000V3_A1CActCod[0];
            AV13ENC = 1;
            if (true) break;
         }
         pr_default.close(1);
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
      /// Each buffer is a one-element array that the data store provider overwrites for each row
      /// read. The order of each group passed to DataStoreProvider must match the buf indices that
      /// getResults uses.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P000V2_A44OrgJUseCod = new string[] {""} ;
         P000V2_n44OrgJUseCod = new bool[] {false} ;
         P000V2_A43OrgCUseCod = new string[] {""} ;
         P000V2_A383OrgCNomC = new string[] {""} ;
         P000V2_n383OrgCNomC = new bool[] {false} ;
         A44OrgJUseCod = "";
         A43OrgCUseCod = "";
         A383OrgCNomC = "";
         AV11WEBSESSION = context.GetSession();
         AV12ResUseCod = "";
         AV10SDT_RESPONSABLE_ITEM = new SdtSDT_RESPONSABLE(context);
         P000V3_A228CActResEstado = new string[] {""} ;
         P000V3_n228CActResEstado = new bool[] {false} ;
         P000V3_A7ResUseCod = new string[] {""} ;
         P000V3_A1CActCod = new string[] {""} ;
         A228CActResEstado = "";
         A7ResUseCod = "";
         A1CActCod = "";
         pr_default = new DataStoreProvider(context, new pract_cargar_lista_colabor__default(),
            new Object[][] {
                new Object[] {
               P000V2_A44OrgJUseCod, P000V2_n44OrgJUseCod, P000V2_A43OrgCUseCod, P000V2_A383OrgCNomC, P000V2_n383OrgCNomC
               }
               , new Object[] {
               P000V3_A228CActResEstado, P000V3_n228CActResEstado, P000V3_A7ResUseCod, P000V3_A1CActCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV13ENC ;
      private string AV9CActCod ;
      private string scmdbuf ;
      private string A1CActCod ;
      private bool n44OrgJUseCod ;
      private bool n383OrgCNomC ;
      private bool returnInSub ;
      private bool n228CActResEstado ;
      private string A44OrgJUseCod ;
      private string A43OrgCUseCod ;
      private string A383OrgCNomC ;
      private string AV12ResUseCod ;
      private string A228CActResEstado ;
      private string A7ResUseCod ;
      private IGxSession AV11WEBSESSION ;
      private IGxDataStore dsAFPrivado ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P000V2_A44OrgJUseCod ;
      private bool[] P000V2_n44OrgJUseCod ;
      private string[] P000V2_A43OrgCUseCod ;
      private string[] P000V2_A383OrgCNomC ;
      private bool[] P000V2_n383OrgCNomC ;
      private string[] P000V3_A228CActResEstado ;
      private bool[] P000V3_n228CActResEstado ;
      private string[] P000V3_A7ResUseCod ;
      private string[] P000V3_A1CActCod ;
      private GXBaseCollection<SdtSDT_RESPONSABLE> aP1_SDT_RESPONSABLE ;
      private GXBaseCollection<SdtSDT_RESPONSABLE> AV8SDT_RESPONSABLE ;
      private SdtSDT_RESPONSABLE AV10SDT_RESPONSABLE_ITEM ;
   }

   /// <summary>
   /// Defines the SQL behind cursors 0 and 1 and moves values between those statements and the
   /// buffers of pract_cargar_lista_colabor.
   /// </summary>
   public class pract_cargar_lista_colabor__default : DataStoreHelperBase, IDataStoreHelper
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
     /// The field is static, so the definitions are built once and shared by every instance of this
     /// helper.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
         if ( def == null )
         {
            Object[] prmP000V2;
            prmP000V2 = new Object[] {
            };
            Object[] prmP000V3;
            prmP000V3 = new Object[] {
            new ParDef("CActCod",GXType.NChar,16,0) ,
            new ParDef("ResUseCod",GXType.NChar,15,0)
            };
            // P000V2 takes no parameters and reads the view with NOLOCK. P000V3 filters by the two
            // parameters declared in prmP000V3, in that order.
            def= new CursorDef[] {
                new CursorDef("P000V2", "SELECT [OrgJUseCod], [OrgCUseCod], [OrgCNomC] FROM [VUSEPACMTORGC10] WITH (NOLOCK) ORDER BY [OrgCUseCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000V2,0, GxCacheFrequency.TIME_TO_TIME ,true,true )
               ,new CursorDef("P000V3", "SELECT [CActResEstado], [ResUseCod], [CActCod] FROM [ACMTACTREsp10] WITH (NOLOCK) WHERE [CActCod] = @CActCod and [ResUseCod] = @ResUseCod ORDER BY [CActCod], [ResUseCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000V3,1, GxCacheFrequency.TIME_TO_TIME ,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns come back in SELECT order, and calling wasNull right after columns 1 and
               // 3 fills the null flags for OrgJUseCod and OrgCNomC.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  ((string[]) buf[2])[0] = rslt.getString(2, 15);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  return;
               // S111 uses only the fact that a row exists, but all three columns are still copied
               // into the P000V3 buffers.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  ((string[]) buf[2])[0] = rslt.getString(2, 15);
                  ((string[]) buf[3])[0] = rslt.getString(3, 30);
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
                  return;
               // Binds CActCod and then ResUseCod, matching the parms that S111 builds as
               // {AV9CActCod, AV12ResUseCod}.
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
