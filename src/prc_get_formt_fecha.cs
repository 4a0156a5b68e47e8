/*
 * Gets a script string for an attribute name by loading a procedure class named
 * aprc_get_formt_fecha at run time and calling its execute method. The name goes in as the first
 * argument, and the script comes back through the second. No database access is made here.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prc_get_formt_fecha : GXProcedure
   {
      public prc_get_formt_fecha( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsAFPrivado = this.context.GetDataStore("AFPrivado");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
      }

      public prc_get_formt_fecha( IGxContext context )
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
      /// The result stays an empty string unless the called class writes a value back.
      /// </summary>
      public void execute( string aP0_GxAtributoName ,
                           out string aP1_GxScript )
      {
         this.GxAtributoName = aP0_GxAtributoName;
         this.GxScript = "" ;
         initialize();
         executePrivate();
         aP1_GxScript=this.GxScript;
      }

      public string executeUdp( string aP0_GxAtributoName )
      {
         execute(aP0_GxAtributoName, out aP1_GxScript);
         return GxScript ;
      }

      public void executeSubmit( string aP0_GxAtributoName ,
                                 out string aP1_GxScript )
      {
         prc_get_formt_fecha objprc_get_formt_fecha;
         objprc_get_formt_fecha = new prc_get_formt_fecha();
         objprc_get_formt_fecha.GxAtributoName = aP0_GxAtributoName;
         objprc_get_formt_fecha.GxScript = "" ;
         objprc_get_formt_fecha.context.SetSubmitInitialConfig(context);
         objprc_get_formt_fecha.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objprc_get_formt_fecha);
         aP1_GxScript=this.GxScript;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prc_get_formt_fecha)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The argument array carries both values; after the call the script is read back from its
         // second slot, and the check skips that read if the array is missing or has a different
         // length.
         args = new Object[] {GxAtributoName, GxScript} ;
         // The class is loaded by name with this context as its constructor argument, so the
         // called procedure shares this procedure's context.
         GeneXus.Metadata.ClassLoader.Execute("aprc_get_formt_fecha", "GeneXus.Programs", "aprc_get_formt_fecha", new Object[] {context}, "execute", args);
         if ( args != null && args.Length == 2 )
         {
            GxScript = (string)args[1] ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when stand-alone; unlike the other procedures here, it does not
      /// call exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private string GxAtributoName ;
      private string GxScript ;
      private GeneXus.Data.IGxDataStore dsAFPrivado ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private object[] args ;
      private string aP1_GxScript ;
   }

}
