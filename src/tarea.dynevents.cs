/*
 * Registers, for each AJAX event of the tarea web form, which handler runs on the server, which
 * variables and form fields the client sends and which it gets back, and releases the form's
 * database resources at cleanup. InitializeDynEvents only builds metadata strings: each event name
 * maps to a handler name, an iparms list and an oparms list, and each list entry ties a server
 * variable (av) to a form field id (fld) and an edit picture (pic). cleanup flushes output, closes
 * the numbered cursors of pr_default through CloseOpenCursors, and closes the connections only
 * when the form is the main object.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Services;
namespace GeneXus.Programs {
   public partial class tarea : GXDataArea
   {
      /// <summary>
      /// Declares the client–server contract of each event. A field that is only in iparms is read
      /// by the handler but never rewritten on the page. A field that is only in oparms is produced
      /// by the handler. A field must appear in both for the handler to see it and change it.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Every event lists dynTrabCod, A4TrabCod, AV10TrabCod, dynTTraCod and A3TTraCod both in
         // and out, so the work and work-type dropdowns are resent and refreshed after any round
         // trip; dropping them from one event leaves those combos stale after it.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'AV7CActCod',fld:'vCACTCOD',pic:'',hsh:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]");
         // Each event is registered by two calls with the same name. The first string opens the
         // object and ends after iparms, and the second starts with a comma and closes it with the
         // brace. The pair only forms one complete object in this order, so it must stay together.
         setEventMetadata("ENTER",",oparms:[{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]}");
         // Refresh receives the mode, the activity code and six attributes, from A2FATCLICod to
         // A360Global. Its oparms hold only the shared dropdown set, so none of those six can be
         // rewritten on the page by a refresh.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7CActCod',fld:'vCACTCOD',pic:'',hsh:true},{av:'A2FATCLICod',fld:'FATCLICOD',pic:''},{av:'A217CActEst',fld:'CACTEST',pic:''},{av:'A5ActReqUseCod',fld:'ACTREQUSECOD',pic:''},{av:'A6ActSupUseCod',fld:'ACTSUPUSECOD',pic:''},{av:'A649TipoAct',fld:'TIPOACT',pic:'ZZZ9'},{av:'A360Global',fld:'GLOBAL',pic:'ZZZ9'},{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]}");
         // After the transaction, handler E12082 reads the description and the program name and
         // description. It returns the AAct description, user and user name together with the
         // program values, so those five fields are what the page shows changed after a save.
         setEventMetadata("AFTER TRN","{handler:'E12082',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'A215CActDes',fld:'CACTDES',pic:''},{av:'AV20Pgmname',fld:'vPGMNAME',pic:''},{av:'AV19Pgmdesc',fld:'vPGMDESC',pic:''},{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'AV14AActDes',fld:'vAACTDES',pic:''},{av:'AV16AActUsu',fld:'vAACTUSU',pic:''},{av:'AV15AActUsuNom',fld:'vAACTUSUNOM',pic:''},{av:'AV19Pgmdesc',fld:'vPGMDESC',pic:''},{av:'AV20Pgmname',fld:'vPGMNAME',pic:''},{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]}");
         // Validating the activity code sends six dependent attributes and returns the same six:
         // the responsible count, estimated progress, responsibles, activity number, and the start
         // and end activity dates. This lets a new code refill all of them in one round trip.
         setEventMetadata("VALID_CACTCOD","{handler:'Valid_Cactcod',iparms:[{av:'A1CActCod',fld:'CACTCOD',pic:''},{av:'A227CActNroResp',fld:'CACTNRORESP',pic:'ZZZ9'},{av:'A229CActPAvaEst',fld:'CACTPAVAEST',pic:'ZZ9'},{av:'A233CActResponsables',fld:'CACTRESPONSABLES',pic:''},{av:'A226CActNroAct',fld:'CACTNROACT',pic:'ZZZZZZZ9'},{av:'A222CActFchIniAct',fld:'CACTFCHINIACT',pic:''},{av:'A220CActFchFinAct',fld:'CACTFCHFINACT',pic:''},{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]");
         setEventMetadata("VALID_CACTCOD",",oparms:[{av:'A227CActNroResp',fld:'CACTNRORESP',pic:'ZZZ9'},{av:'A229CActPAvaEst',fld:'CACTPAVAEST',pic:'ZZ9'},{av:'A233CActResponsables',fld:'CACTRESPONSABLES',pic:''},{av:'A226CActNroAct',fld:'CACTNROACT',pic:'ZZZZZZZ9'},{av:'A222CActFchIniAct',fld:'CACTFCHINIACT',pic:''},{av:'A220CActFchFinAct',fld:'CACTFCHFINACT',pic:''},{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]}");
         // The description check, like the start date, end date, client and priority checks below,
         // carries nothing but the shared dropdown set. Its handler can report on the field, but
         // it cannot change any other value on the page.
         setEventMetadata("VALID_CACTDES","{handler:'Valid_Cactdes',iparms:[{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]");
         setEventMetadata("VALID_CACTDES",",oparms:[{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]}");
         setEventMetadata("VALID_CACTFCHINI","{handler:'Valid_Cactfchini',iparms:[{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]");
         setEventMetadata("VALID_CACTFCHINI",",oparms:[{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]}");
         setEventMetadata("VALID_CACTFCHFIN","{handler:'Valid_Cactfchfin',iparms:[{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]");
         setEventMetadata("VALID_CACTFCHFIN",",oparms:[{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]}");
         // The rescheduled date is range-checked and, with the end date, sets the deadline
         // (A223CActFchLim), the only value that comes back, so this event can rewrite the
         // deadline but not the end date.
         setEventMetadata("VALID_CACTFCHREPR","{handler:'Valid_Cactfchrepr',iparms:[{av:'A224CActFchRepr',fld:'CACTFCHREPR',pic:''},{av:'A219CActFchFin',fld:'CACTFCHFIN',pic:''},{av:'A223CActFchLim',fld:'CACTFCHLIM',pic:''},{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]");
         setEventMetadata("VALID_CACTFCHREPR",",oparms:[{av:'A223CActFchLim',fld:'CACTFCHLIM',pic:''},{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]}");
         // Progress validation reads the mode, Gx_BScreen and the percentage (picture ZZ9, three
         // digit positions). It sends back only the state combo and A218CactEstado, so a change in
         // progress can move the state and nothing else.
         setEventMetadata("VALID_CACTPORAVA","{handler:'Valid_Cactporava',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'A231CActPorAva',fld:'CACTPORAVA',pic:'ZZ9'},{av:'cmbCactEstado'},{av:'A218CactEstado',fld:'CACTESTADO',pic:'9'},{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]");
         setEventMetadata("VALID_CACTPORAVA",",oparms:[{av:'cmbCactEstado'},{av:'A218CactEstado',fld:'CACTESTADO',pic:'9'},{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]}");
         // The work description A651TrabDes, with picture @!, goes in and comes back. This way the
         // work validation can replace it when the selected work changes.
         setEventMetadata("VALID_TRABCOD","{handler:'Valid_Trabcod',iparms:[{av:'A651TrabDes',fld:'TRABDES',pic:'@!'},{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]");
         setEventMetadata("VALID_TRABCOD",",oparms:[{av:'A651TrabDes',fld:'TRABDES',pic:'@!'},{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]}");
         // The work number (A653TrabNum) is sent and returned alongside the work-type
         // description when the work type is validated.
         setEventMetadata("VALID_TTRACOD","{handler:'Valid_Ttracod',iparms:[{av:'A658TTraDes',fld:'TTRADES',pic:''},{av:'A653TrabNum',fld:'TRABNUM',pic:'ZZZZZZZZ9'},{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]");
         setEventMetadata("VALID_TTRACOD",",oparms:[{av:'A658TTraDes',fld:'TTRADES',pic:''},{av:'A653TrabNum',fld:'TRABNUM',pic:'ZZZZZZZZ9'},{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]}");
         setEventMetadata("VALID_TARECLIE","{handler:'Valid_Tareclie',iparms:[{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]");
         setEventMetadata("VALID_TARECLIE",",oparms:[{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]}");
         setEventMetadata("VALID_CACTPRIO","{handler:'Valid_Cactprio',iparms:[{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]");
         setEventMetadata("VALID_CACTPRIO",",oparms:[{av:'dynTrabCod'},{av:'A4TrabCod',fld:'TRABCOD',pic:''},{av:'AV10TrabCod',fld:'vTRABCOD',pic:''},{av:'dynTTraCod'},{av:'A3TTraCod',fld:'TTRACOD',pic:''}]}");
      }

      public override void cleanup( )
      {
         // The page's buffered output is written out before any cursor or connection is released,
         // so it does not depend on resources that are about to be closed.
         base.flushBuffer();
         CloseOpenCursors();
         // When tarea runs as part of another object rather than as the main one, the connections
         // are not closed here. Only the cursors above are released.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes the cursors that may still be open at cleanup, by their number in pr_default. The
      /// order is not sequential and no step here depends on another.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         // Fourteen cursors are closed: 1, 25 to 32, and 38 to 42. Cleanup does not close any
         // cursor of pr_default that is not named in this list.
         pr_default.close(1);
         pr_default.close(30);
         pr_default.close(42);
         pr_default.close(29);
         pr_default.close(40);
         pr_default.close(27);
         pr_default.close(41);
         pr_default.close(28);
         pr_default.close(31);
         pr_default.close(32);
         pr_default.close(39);
         pr_default.close(26);
         pr_default.close(38);
         pr_default.close(25);
      }

   }

}
