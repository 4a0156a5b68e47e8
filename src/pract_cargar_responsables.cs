/*
 * Loads the responsibles of one activity code whose CActResEstado is 'A' into a collection of
 * SdtSDT_RESPONSABLE items. execute stores the code and creates an empty collection, then calls
 * initialize to allocate the one-slot row buffers and the data-store provider. It then runs
 * executePrivate, which walks cursor 0 and appends one item per row.
 * pract_cargar_responsables__default supplies that cursor's SQL, binds the code as its only
 * parameter and copies each fetched row into the buffers, in the order initialize fixed.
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
namespace GeneXus.Programs {
   public class pract_cargar_responsables : GXProcedure
   {
      /// <summary>
      /// Runs on the caller's context with IsMain false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pract_cargar_responsables( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAFPrivado = context.GetDataStore("AFPrivado");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_CActCod ,
                           out GXBaseCollection<SdtSDT_RESPONSABLE> aP1_SDT_RESPONSABLE )
      {
         // The collection is created fresh on every call, so it holds only this run's rows. An
         // activity with no matching responsibles gives an empty collection, not null.
         this.AV9CActCod = aP0_CActCod;
         this.AV8SDT_RESPONSABLE = new GXBaseCollection<SdtSDT_RESPONSABLE>( context, "SDT_RESPONSABLE", "Intranetu8") ;
         // initialize must run before executePrivate, because it creates pr_default and the
         // buffers that the cursor fills.
         initialize();
         executePrivate();
         aP1_SDT_RESPONSABLE=this.AV8SDT_RESPONSABLE;
      }

      void executePrivate( )
      {
         /* Using cursor P000E2 */
         pr_default.execute(0, new Object[] {AV9CActCod});
         // Status 101 marks the end of the result set. Each pass reads the current row from slot
         // [0] of each buffer array, which the provider filled on execute or readNext.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A228CActResEstado = P000E2_A228CActResEstado[0];
            n228CActResEstado = P000E2_n228CActResEstado[0];
            A1CActCod = P000E2_A1CActCod[0];
            A7ResUseCod = P000E2_A7ResUseCod[0];
            A151UseNom = P000E2_A151UseNom[0];
            n151UseNom = P000E2_n151UseNom[0];
            A152UseApePat = P000E2_A152UseApePat[0];
            n152UseApePat = P000E2_n152UseApePat[0];
            A153UseApeMat = P000E2_A153UseApeMat[0];
            n153UseApeMat = P000E2_n153UseApeMat[0];
            AV10SDT_RESPONSABLE_ITEM.gxTpr_Resusecod = A7ResUseCod;
            // The label is the user code, " - ", and the three trimmed name parts joined by
            // spaces, with the outer Trim removing the gap left by an empty part. For example,
            // code U01 with parts N, P and an empty third part gives "U01 - N P". When the user
            // has no ACMTUSE10 row, the label is the code plus " - " and whatever the provider put
            // in the name buffers.
            AV10SDT_RESPONSABLE_ITEM.gxTpr_Resusenomcom = A7ResUseCod + " - " + StringUtil.Trim( StringUtil.Trim( A151UseNom) + " " + StringUtil.Trim( A152UseApePat) + " " + StringUtil.Trim( A153UseApeMat));
            AV8SDT_RESPONSABLE.Add(AV10SDT_RESPONSABLE_ITEM, 0);
            // A new item is created after each Add, so the next row's values are set on a separate
            // object.
            AV10SDT_RESPONSABLE_ITEM = new SdtSDT_RESPONSABLE(context);
            pr_default.readNext(0);
         }
         // The cursor is closed only after the loop has reached status 101.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors has an empty body. exitApplication is reached whether or not IsMain is
         // set.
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
         // Each buffer is a one-element array because the provider writes only the current row.
         // The order in the DataStoreProvider call below must match the buf indexes used by
         // getResults case 0.
         P000E2_A228CActResEstado = new string[] {""} ;
         P000E2_n228CActResEstado = new bool[] {false} ;
         P000E2_A1CActCod = new string[] {""} ;
         P000E2_A7ResUseCod = new string[] {""} ;
         P000E2_A151UseNom = new string[] {""} ;
         P000E2_n151UseNom = new bool[] {false} ;
         P000E2_A152UseApePat = new string[] {""} ;
         P000E2_n152UseApePat = new bool[] {false} ;
         P000E2_A153UseApeMat = new string[] {""} ;
         P000E2_n153UseApeMat = new bool[] {false} ;
         A228CActResEstado = "";
         A1CActCod = "";
         A7ResUseCod = "";
         A151UseNom = "";
         A152UseApePat = "";
         A153UseApeMat = "";
         AV10SDT_RESPONSABLE_ITEM = new SdtSDT_RESPONSABLE(context);
         // The single inner array lists the buffers for cursor 0, the only cursor this helper
         // defines.
         pr_default = new DataStoreProvider(context, new pract_cargar_responsables__default(),
            new Object[][] {
                new Object[] {
               P000E2_A228CActResEstado, P000E2_n228CActResEstado, P000E2_A1CActCod, P000E2_A7ResUseCod, P000E2_A151UseNom, P000E2_n151UseNom, P000E2_A152UseApePat, P000E2_n152UseApePat, P000E2_A153UseApeMat, P000E2_n153UseApeMat
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV9CActCod ;
      private string scmdbuf ;
      private string A1CActCod ;
      private bool n228CActResEstado ;
      private bool n151UseNom ;
      private bool n152UseApePat ;
      private bool n153UseApeMat ;
      private string A228CActResEstado ;
      private string A7ResUseCod ;
      private string A151UseNom ;
      private string A152UseApePat ;
      private string A153UseApeMat ;
      private IGxDataStore dsAFPrivado ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P000E2_A228CActResEstado ;
      private bool[] P000E2_n228CActResEstado ;
      private string[] P000E2_A1CActCod ;
      private string[] P000E2_A7ResUseCod ;
      private string[] P000E2_A151UseNom ;
      private bool[] P000E2_n151UseNom ;
      private string[] P000E2_A152UseApePat ;
      private bool[] P000E2_n152UseApePat ;
      private string[] P000E2_A153UseApeMat ;
      private bool[] P000E2_n153UseApeMat ;
      private GXBaseCollection<SdtSDT_RESPONSABLE> AV8SDT_RESPONSABLE ;
      private SdtSDT_RESPONSABLE AV10SDT_RESPONSABLE_ITEM ;
   }

   /// <summary>
   /// Supplies the SQL text, parameter binding and row copying for the single read cursor used by
   /// pract_cargar_responsables.
   /// </summary>
   public class pract_cargar_responsables__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
     }

     /// <summary>
     /// Static, so the definition is built on the first getCursors call and shared by every later
     /// instance.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
         if ( def == null )
         {
            // The activity code is NChar of length 16, the same width getResults uses when it
            // reads CActCod back with getString(2, 16).
            Object[] prmP000E2;
            prmP000E2 = new Object[] {
            new Object[] {"@AV9CActCod",SqlDbType.NChar,16,0}
            };
            // The LEFT JOIN keeps responsibles that have no ACMTUSE10 row; their name columns come
            // back NULL and are flagged. Rows are limited to state 'A' and ordered by UseCod, so
            // the collection comes out in user-code order.
            def= new CursorDef[] {
                new CursorDef("P000E2", "SELECT T1.[CActResEstado], T1.[CActCod], T1.[UseCod], T2.[UseNom], T2.[UseApePat], T2.[UseApeMat] FROM [ACMACTI20] T1 WITH (NOLOCK) LEFT JOIN [ACMTUSE10] T2 WITH (NOLOCK) ON T2.[UseCod] = T1.[UseCod] WHERE (T1.[CActCod] = @AV9CActCod) AND (T1.[CActResEstado] = 'A') ORDER BY T1.[UseCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000E2, 100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// Values and null flags alternate for the nullable columns: state in buf[0] and buf[1], and
      /// the three name parts in buf[4] to buf[9]. CActCod goes to buf[2] and UseCod to buf[3],
      /// with no flag for either.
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
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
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
                  // The activity code is bound at position 1 to the @AV9CActCod placeholder.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
