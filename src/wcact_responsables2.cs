/*
 * Runs a web component that moves people between two lists kept as XML in the web session: the
 * assigned responsables and the colaboradores still free. componentprepare sets the control prefix
 * and mode. componentstart and componentprocess reload both lists through S112, and
 * componentprocess then runs Agregar or Quitar, which move one item through S131 and save both
 * lists back. componentdraw writes the responsables as an HTML table and, outside display and
 * delete mode, a combo and a button for each list. The fields AV14GXV1 and
 * AV10SDT_RESPONSABLE_ITEM are shared by all loops.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public class wcact_responsables2 : GXHttpHandler
   {
      public wcact_responsables2( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void ComponentInit( )
      {
         initialize();
      }

      public override void componentprepare( Object[] obj )
      {
         // Only slots 0 and 2 are read. The prefix must match the one later given to
         // componentprocess, since both the drawn control names and the posted values are keyed by
         // it.
         sPrefix = (string)obj[0];
         Gx_mode = (string)obj[2];
      }

      public override void componentstart( )
      {
         S112 ();
      }

      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sPrefix = sPPrefix;
         // The events move items within the lists stored in the session, so those lists must be
         // loaded first; otherwise the events would act on the empty collections made by
         // initialize.
         S112 ();
         if ( StringUtil.StrCmp(sCompEvt, "EAGREGAR.") == 0 )
         {
            /* Execute user event: Agregar */
            E11112 ();
         }
         else if ( StringUtil.StrCmp(sCompEvt, "EQUITAR.") == 0 )
         {
            /* Execute user event: Quitar */
            E12112 ();
         }
      }

      public override void componentdraw( )
      {
         context.WriteHtmlTextNl( "<table class=\"Grid\"><tr><th>Responsables</th></tr>") ;
         // Collections are 1-based, so an empty one draws only the header row.
         AV14GXV1 = 1;
         while ( AV14GXV1 <= AV8SDT_RESPONSABLE.Count )
         {
            AV10SDT_RESPONSABLE_ITEM = ((SdtSDT_RESPONSABLE)AV8SDT_RESPONSABLE.Item(AV14GXV1));
            context.WriteHtmlText( "<tr><td>") ;
            context.SendWebValue( AV10SDT_RESPONSABLE_ITEM.gxTpr_Resusenomcom) ;
            context.WriteHtmlTextNl( "</td></tr>") ;
            AV14GXV1 = AV14GXV1+1;
         }
         context.WriteHtmlTextNl( "</table>") ;
         // DSP or DLT leave the lists read-only; any other mode, even the empty one set by
         // initialize, shows both combos and both buttons.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
         {
            S123 (AV9SDT_COLABORADOR, cmbavColaborador);
            GxWebStd.gx_label_ctrl( context, "", "Colaborador", sPrefix+"vCOLABORADOR", 0);
            GxWebStd.gx_combobox_ctrl1( context, cmbavColaborador, sPrefix+"vCOLABORADOR", "", 1);
            // The event text is W, then the prefix's last four characters, then EAGREGAR., the
            // event name that componentprocess matches.
            GxWebStd.gx_button_ctrl( context, sPrefix+"BTNAGREGAR", "Agregar", "W"+StringUtil.Right( sPrefix, 4)+"EAGREGAR.", 1, 1);
            S123 (AV8SDT_RESPONSABLE, cmbavResponsable);
            GxWebStd.gx_label_ctrl( context, "", "Responsable", sPrefix+"vRESPONSABLE", 0);
            GxWebStd.gx_combobox_ctrl1( context, cmbavResponsable, sPrefix+"vRESPONSABLE", "", 1);
            GxWebStd.gx_button_ctrl( context, sPrefix+"BTNQUITAR", "Quitar", "W"+StringUtil.Right( sPrefix, 4)+"EQUITAR.", 1, 1);
         }
      }

      protected void E11112( )
      {
         /* Agregar Routine */
         S131 (AV9SDT_COLABORADOR, AV8SDT_RESPONSABLE, cgiGet( sPrefix+"vCOLABORADOR"));
      }

      protected void E12112( )
      {
         /* Quitar Routine */
         S131 (AV8SDT_RESPONSABLE, AV9SDT_COLABORADOR, cgiGet( sPrefix+"vRESPONSABLE"));
      }

      /// <summary>
      /// Both keys are read as SdtSDT_RESPONSABLE collections, so one item type serves both lists
      /// and an item moves between them unchanged.
      /// </summary>
      protected void S112( )
      {
         /* 'CARGARLISTAS' Routine */
         AV8SDT_RESPONSABLE.FromXml(AV11WEBSESSION.Get("SES_SDTACT_RESPONSABLE"), null, "SDT_RESPONSABLECollection", "Intranetu8");
         AV9SDT_COLABORADOR.FromXml(AV11WEBSESSION.Get("SES_SDTLIS_COLABORADOR"), null, "SDT_RESPONSABLECollection", "Intranetu8");
      }

      protected void S123( GXBaseCollection<SdtSDT_RESPONSABLE> AV12Lista ,
                           GXCombobox cmbavLista )
      {
         /* 'LLENARCOMBO' Routine */
         cmbavLista.removeAllItems();
         // The placeholder posts an empty code. S131 then moves nothing unless some item has an
         // empty code, but it still saves both lists again.
         cmbavLista.addItem("", "[--SELECCIONAR--]", 0);
         AV14GXV1 = 1;
         while ( AV14GXV1 <= AV12Lista.Count )
         {
            AV10SDT_RESPONSABLE_ITEM = ((SdtSDT_RESPONSABLE)AV12Lista.Item(AV14GXV1));
            cmbavLista.addItem(AV10SDT_RESPONSABLE_ITEM.gxTpr_Resusecod, AV10SDT_RESPONSABLE_ITEM.gxTpr_Resusenomcom, 0);
            AV14GXV1 = AV14GXV1+1;
         }
      }

      /// <summary>
      /// Moves the first item whose code equals AV15ResUseCod and then sorts the destination by
      /// ResUseCod. The break ends the scan right after RemoveItem shifts the rest, so later
      /// duplicates stay where they are. For example, moving B into a destination holding A and C
      /// gives A, B, C.
      /// </summary>
      protected void S131( GXBaseCollection<SdtSDT_RESPONSABLE> AV12Origen ,
                           GXBaseCollection<SdtSDT_RESPONSABLE> AV13Destino ,
                           string AV15ResUseCod )
      {
         /* 'MOVERITEM' Routine */
         AV14GXV1 = 1;
         while ( AV14GXV1 <= AV12Origen.Count )
         {
            AV10SDT_RESPONSABLE_ITEM = ((SdtSDT_RESPONSABLE)AV12Origen.Item(AV14GXV1));
            if ( StringUtil.StrCmp(AV10SDT_RESPONSABLE_ITEM.gxTpr_Resusecod, AV15ResUseCod) == 0 )
            {
               AV12Origen.RemoveItem(AV14GXV1);
               AV13Destino.Add(AV10SDT_RESPONSABLE_ITEM, 0);
               AV13Destino.Sort("ResUseCod");
               if (true) break;
            }
            AV14GXV1 = AV14GXV1+1;
         }
         // Both lists are saved from the fields, not from the parameters, so both persist
         // whichever way the item moved.
         AV11WEBSESSION.Set("SES_SDTACT_RESPONSABLE", AV8SDT_RESPONSABLE.ToXml(false, true, "SDT_RESPONSABLECollection", "Intranetu8"));
         AV11WEBSESSION.Set("SES_SDTLIS_COLABORADOR", AV9SDT_COLABORADOR.ToXml(false, true, "SDT_RESPONSABLECollection", "Intranetu8"));
      }

      public override void initialize( )
      {
         sPrefix = "";
         Gx_mode = "";
         AV11WEBSESSION = context.GetSession();
         AV8SDT_RESPONSABLE = new GXBaseCollection<SdtSDT_RESPONSABLE>( context, "SDT_RESPONSABLE", "Intranetu8");
         AV9SDT_COLABORADOR = new GXBaseCollection<SdtSDT_RESPONSABLE>( context, "SDT_RESPONSABLE", "Intranetu8");
         AV10SDT_RESPONSABLE_ITEM = new SdtSDT_RESPONSABLE(context);
         cmbavColaborador = new GXCombobox();
         cmbavResponsable = new GXCombobox();
      }

      private int AV14GXV1 ;
      private string sPrefix ;
      private string Gx_mode ;
      private IGxSession AV11WEBSESSION ;
      private GXCombobox cmbavColaborador ;
      private GXCombobox cmbavResponsable ;
      private GXBaseCollection<SdtSDT_RESPONSABLE> AV8SDT_RESPONSABLE ;
      private GXBaseCollection<SdtSDT_RESPONSABLE> AV9SDT_COLABORADOR ;
      private SdtSDT_RESPONSABLE AV10SDT_RESPONSABLE_ITEM ;
   }

}
