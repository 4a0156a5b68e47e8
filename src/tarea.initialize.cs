/*
 * Prepares a web data-area object before any request is processed. initialize empties every string
 * and date field and creates the form, controls, collections, and session and request wrappers. It
 * allocates one-element result buffers and hands them, grouped per cursor, to two
 * DataStoreProvider instances. It then seeds default values for a new record, some of them read
 * from the web session object created earlier in the same method. The tarea__afprivado helper
 * gives the second provider an empty cursor list, so that provider has no statements to run and no
 * buffers to fill.
 */
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public partial class tarea : GXDataArea
	{
		/// <summary>
		/// Runs as one straight sequence with no branches. Order matters in three places. The
		/// buffer arrays are allocated before the provider constructors receive them. The session
		/// is fetched before its values are read. Several fields are first set to empty values and
		/// then assigned again lower down, so the later assignment is the one that stands when the
		/// method returns.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			wcpOAV7CActCod = "";
			wcpOGx_mode = "";
			Z1CActCod = "";
			Z638TareClie = "";
			Z215CActDes = "";
			Z217CActEst = "";
			// DateTime.MinValue is the empty value used for every date field in this method; the
			// later default block relies on the same value.
			Z221CActFchIni = DateTime.MinValue;
			Z219CActFchFin = DateTime.MinValue;
			Z224CActFchRepr = DateTime.MinValue;
			Z2FATCLICod = "";
			Z3TTraCod = "";
			Z4TrabCod = "";
			Z5ActReqUseCod = "";
			Z6ActSupUseCod = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A1CActCod = "";
			A221CActFchIni = DateTime.MinValue;
			A219CActFchFin = DateTime.MinValue;
			AV10TrabCod = "";
			A3TTraCod = "";
			A4TrabCod = "";
			A2FATCLICod = "";
			A5ActReqUseCod = "";
			A6ActSupUseCod = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// Form, ucTab2 and the other control objects are created once here and are not
			// replaced later in this method, so later code can use them without a null check.
			Form = new GXWebForm();
			GX_FocusControl = "";
			lblTxttitulo_Jsonclick = "";
			ClassString = "";
			StyleString = "";
			TempTags = "";
			ucTab2 = new GeneXus.WebControls.GXUserControl();
			lblTabpage2_title_Jsonclick = "";
			A215CActDes = "";
			A224CActFchRepr = DateTime.MinValue;
			A638TareClie = "";
			A216CActComExt = "";
			lblTabpage1_title_Jsonclick = "";
			WebComp_Component1_Component = "";
			OldComponent1 = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_enter_Jsonclick = "";
			lblTexthtml3_Jsonclick = "";
			A217CActEst = "";
			A233CActResponsables = "";
			A222CActFchIniAct = DateTime.MinValue;
			A220CActFchFinAct = DateTime.MinValue;
			A311FATCLINom = "";
			A639TareClieNom = "";
			A225CActFechaProg = "";
			A223CActFchLim = DateTime.MinValue;
			A171ActReqUseNom = "";
			A172ActReqUseApePat = "";
			A173ActReqUseApeMat = "";
			A170ActReqFullName = "";
			A177ActSupUseNom = "";
			A178ActSupUseApePat = "";
			A179ActSupUseApeMat = "";
			A176ActSupFullName = "";
			// Gx_date is only cleared at this point; it is overwritten with today's date near the
			// end of the method, so code that reads it after initialize gets the current date, not
			// MinValue.
			Gx_date = DateTime.MinValue;
			A651TrabDes = "";
			A658TTraDes = "";
			// Both program name fields start empty and receive their fixed text after the
			// providers are built, which replaces these values.
			AV20Pgmname = "";
			AV19Pgmdesc = "";
			Tab2_Objectcall = "";
			Tab2_Activepagecontrolname = "";
			// forbiddenHiddens and hsh both start empty, so any hidden values gathered later begin
			// from a blank property set.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sMode8 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// Three collections of the same item type are created with identical type name and
			// namespace arguments; they are separate objects, so filling one leaves the other two
			// unchanged.
			AV12SDT_RESPONSABLE = new GXBaseCollection<SdtSDT_RESPONSABLE>( context, "SDT_RESPONSABLE", "Intranetu8");
			// The session must be obtained here, before the default block at the end of the
			// method, which reads the user code from it six times; if this line moved below that
			// block, those reads would go through a null reference.
			AV8WEBSESSION = context.GetSession();
			// The request wrapper is built on the same context as the session, so both refer to
			// the current HTTP call.
			AV11HTTPREQUEST = new GxHttpRequest( context);
			AV13SDT_COLABORADOR = new GXBaseCollection<SdtSDT_RESPONSABLE>( context, "SDT_RESPONSABLE", "Intranetu8");
			GXt_objcol_SdtSDT_RESPONSABLE2 = new GXBaseCollection<SdtSDT_RESPONSABLE>( context, "SDT_RESPONSABLE", "Intranetu8");
			AV14AActDes = "";
			AV16AActUsu = "";
			AV15AActUsuNom = "";
			Z216CActComExt = "";
			Z311FATCLINom = "";
			Z172ActReqUseApePat = "";
			Z173ActReqUseApeMat = "";
			Z171ActReqUseNom = "";
			Z178ActSupUseApePat = "";
			Z179ActSupUseApeMat = "";
			Z177ActSupUseNom = "";
			Z651TrabDes = "";
			Z658TTraDes = "";
			// Each buffer field is a single-element array, so it holds one column value of one row
			// at a time. String buffers start as an array with one empty string, numeric buffers
			// as zero, and date buffers as DateTime.MinValue.
			T00088_A651TrabDes = new string[] {""} ;
			T00089_A658TTraDes = new string[] {""} ;
			T000810_A653TrabNum = new int[1] ;
			T00087_A311FATCLINom = new string[] {""} ;
			// Each field with the n prefix is the boolean partner of the value buffer just before
			// it, one for each nullable column. A column with no partner, such as A653TrabNum, is
			// read without a null flag.
			T00087_n311FATCLINom = new bool[] {false} ;
			T000814_A227CActNroResp = new short[1] ;
			T00086_A229CActPAvaEst = new short[1] ;
			T000811_A172ActReqUseApePat = new string[] {""} ;
			T000811_n172ActReqUseApePat = new bool[] {false} ;
			T000811_A173ActReqUseApeMat = new string[] {""} ;
			T000811_n173ActReqUseApeMat = new bool[] {false} ;
			T000811_A171ActReqUseNom = new string[] {""} ;
			T000811_n171ActReqUseNom = new bool[] {false} ;
			T000812_A178ActSupUseApePat = new string[] {""} ;
			T000812_n178ActSupUseApePat = new bool[] {false} ;
			T000812_A179ActSupUseApeMat = new string[] {""} ;
			T000812_n179ActSupUseApeMat = new bool[] {false} ;
			T000812_A177ActSupUseNom = new string[] {""} ;
			T000812_n177ActSupUseNom = new bool[] {false} ;
			// This group buffers the widest cursor, with the record's columns plus joined names
			// and counts. Declaring these fields adds no column to the cursor; a buffer is used
			// only through its position in the provider list further down, so adding a field here
			// without listing it there has no effect on reads.
			T000816_A1CActCod = new string[] {""} ;
			T000816_A218CactEstado = new short[1] ;
			T000816_n218CactEstado = new bool[] {false} ;
			T000816_A311FATCLINom = new string[] {""} ;
			T000816_n311FATCLINom = new bool[] {false} ;
			T000816_A638TareClie = new string[] {""} ;
			T000816_n638TareClie = new bool[] {false} ;
			T000816_A651TrabDes = new string[] {""} ;
			T000816_A658TTraDes = new string[] {""} ;
			T000816_A653TrabNum = new int[1] ;
			T000816_A215CActDes = new string[] {""} ;
			T000816_n215CActDes = new bool[] {false} ;
			T000816_A217CActEst = new string[] {""} ;
			T000816_n217CActEst = new bool[] {false} ;
			T000816_A221CActFchIni = new DateTime[] {DateTime.MinValue} ;
			T000816_n221CActFchIni = new bool[] {false} ;
			T000816_A219CActFchFin = new DateTime[] {DateTime.MinValue} ;
			T000816_n219CActFchFin = new bool[] {false} ;
			T000816_A231CActPorAva = new short[1] ;
			T000816_n231CActPorAva = new bool[] {false} ;
			T000816_A172ActReqUseApePat = new string[] {""} ;
			T000816_n172ActReqUseApePat = new bool[] {false} ;
			T000816_A173ActReqUseApeMat = new string[] {""} ;
			T000816_n173ActReqUseApeMat = new bool[] {false} ;
			T000816_A171ActReqUseNom = new string[] {""} ;
			T000816_n171ActReqUseNom = new bool[] {false} ;
			T000816_A178ActSupUseApePat = new string[] {""} ;
			T000816_n178ActSupUseApePat = new bool[] {false} ;
			T000816_A179ActSupUseApeMat = new string[] {""} ;
			T000816_n179ActSupUseApeMat = new bool[] {false} ;
			T000816_A177ActSupUseNom = new string[] {""} ;
			T000816_n177ActSupUseNom = new bool[] {false} ;
			T000816_A649TipoAct = new short[1] ;
			T000816_n649TipoAct = new bool[] {false} ;
			T000816_A360Global = new short[1] ;
			T000816_n360Global = new bool[] {false} ;
			T000816_A232CActPrio = new short[1] ;
			T000816_n232CActPrio = new bool[] {false} ;
			T000816_A216CActComExt = new string[] {""} ;
			T000816_n216CActComExt = new bool[] {false} ;
			T000816_A224CActFchRepr = new DateTime[] {DateTime.MinValue} ;
			T000816_n224CActFchRepr = new bool[] {false} ;
			T000816_A2FATCLICod = new string[] {""} ;
			T000816_n2FATCLICod = new bool[] {false} ;
			T000816_A3TTraCod = new string[] {""} ;
			T000816_n3TTraCod = new bool[] {false} ;
			T000816_A4TrabCod = new string[] {""} ;
			T000816_n4TrabCod = new bool[] {false} ;
			T000816_A5ActReqUseCod = new string[] {""} ;
			T000816_n5ActReqUseCod = new bool[] {false} ;
			// A6ActSupUseCod is the one code column in this group with no n partner. The same
			// holds in every other group that carries it, and the supervisor defaults at the end
			// of the method likewise touch no null flag.
			T000816_A6ActSupUseCod = new string[] {""} ;
			T000816_A227CActNroResp = new short[1] ;
			T000818_A227CActNroResp = new short[1] ;
			T000821_A229CActPAvaEst = new short[1] ;
			T000822_A651TrabDes = new string[] {""} ;
			T000823_A653TrabNum = new int[1] ;
			T000824_A658TTraDes = new string[] {""} ;
			T000825_A311FATCLINom = new string[] {""} ;
			T000825_n311FATCLINom = new bool[] {false} ;
			T000826_A172ActReqUseApePat = new string[] {""} ;
			T000826_n172ActReqUseApePat = new bool[] {false} ;
			T000826_A173ActReqUseApeMat = new string[] {""} ;
			T000826_n173ActReqUseApeMat = new bool[] {false} ;
			T000826_A171ActReqUseNom = new string[] {""} ;
			T000826_n171ActReqUseNom = new bool[] {false} ;
			T000827_A178ActSupUseApePat = new string[] {""} ;
			T000827_n178ActSupUseApePat = new bool[] {false} ;
			T000827_A179ActSupUseApeMat = new string[] {""} ;
			T000827_n179ActSupUseApeMat = new bool[] {false} ;
			T000827_A177ActSupUseNom = new string[] {""} ;
			T000827_n177ActSupUseNom = new bool[] {false} ;
			T000828_A1CActCod = new string[] {""} ;
			// T00082 and T00083 buffer the same columns in the same order but as separate arrays,
			// so a read through one set does not overwrite the values held in the other.
			T00083_A1CActCod = new string[] {""} ;
			T00083_A218CactEstado = new short[1] ;
			T00083_n218CactEstado = new bool[] {false} ;
			T00083_A638TareClie = new string[] {""} ;
			T00083_n638TareClie = new bool[] {false} ;
			T00083_A215CActDes = new string[] {""} ;
			T00083_n215CActDes = new bool[] {false} ;
			T00083_A217CActEst = new string[] {""} ;
			T00083_n217CActEst = new bool[] {false} ;
			T00083_A221CActFchIni = new DateTime[] {DateTime.MinValue} ;
			T00083_n221CActFchIni = new bool[] {false} ;
			T00083_A219CActFchFin = new DateTime[] {DateTime.MinValue} ;
			T00083_n219CActFchFin = new bool[] {false} ;
			T00083_A231CActPorAva = new short[1] ;
			T00083_n231CActPorAva = new bool[] {false} ;
			T00083_A649TipoAct = new short[1] ;
			T00083_n649TipoAct = new bool[] {false} ;
			T00083_A360Global = new short[1] ;
			T00083_n360Global = new bool[] {false} ;
			T00083_A232CActPrio = new short[1] ;
			T00083_n232CActPrio = new bool[] {false} ;
			T00083_A216CActComExt = new string[] {""} ;
			T00083_n216CActComExt = new bool[] {false} ;
			T00083_A224CActFchRepr = new DateTime[] {DateTime.MinValue} ;
			T00083_n224CActFchRepr = new bool[] {false} ;
			T00083_A2FATCLICod = new string[] {""} ;
			T00083_n2FATCLICod = new bool[] {false} ;
			T00083_A3TTraCod = new string[] {""} ;
			T00083_n3TTraCod = new bool[] {false} ;
			T00083_A4TrabCod = new string[] {""} ;
			T00083_n4TrabCod = new bool[] {false} ;
			T00083_A5ActReqUseCod = new string[] {""} ;
			T00083_n5ActReqUseCod = new bool[] {false} ;
			T00083_A6ActSupUseCod = new string[] {""} ;
			T000829_A1CActCod = new string[] {""} ;
			T000830_A1CActCod = new string[] {""} ;
			T00082_A1CActCod = new string[] {""} ;
			T00082_A218CactEstado = new short[1] ;
			T00082_n218CactEstado = new bool[] {false} ;
			T00082_A638TareClie = new string[] {""} ;
			T00082_n638TareClie = new bool[] {false} ;
			T00082_A215CActDes = new string[] {""} ;
			T00082_n215CActDes = new bool[] {false} ;
			T00082_A217CActEst = new string[] {""} ;
			T00082_n217CActEst = new bool[] {false} ;
			T00082_A221CActFchIni = new DateTime[] {DateTime.MinValue} ;
			T00082_n221CActFchIni = new bool[] {false} ;
			T00082_A219CActFchFin = new DateTime[] {DateTime.MinValue} ;
			T00082_n219CActFchFin = new bool[] {false} ;
			T00082_A231CActPorAva = new short[1] ;
			T00082_n231CActPorAva = new bool[] {false} ;
			T00082_A649TipoAct = new short[1] ;
			T00082_n649TipoAct = new bool[] {false} ;
			T00082_A360Global = new short[1] ;
			T00082_n360Global = new bool[] {false} ;
			T00082_A232CActPrio = new short[1] ;
			T00082_n232CActPrio = new bool[] {false} ;
			T00082_A216CActComExt = new string[] {""} ;
			T00082_n216CActComExt = new bool[] {false} ;
			T00082_A224CActFchRepr = new DateTime[] {DateTime.MinValue} ;
			T00082_n224CActFchRepr = new bool[] {false} ;
			T00082_A2FATCLICod = new string[] {""} ;
			T00082_n2FATCLICod = new bool[] {false} ;
			T00082_A3TTraCod = new string[] {""} ;
			T00082_n3TTraCod = new bool[] {false} ;
			T00082_A4TrabCod = new string[] {""} ;
			T00082_n4TrabCod = new bool[] {false} ;
			T00082_A5ActReqUseCod = new string[] {""} ;
			T00082_n5ActReqUseCod = new bool[] {false} ;
			T00082_A6ActSupUseCod = new string[] {""} ;
			T000835_A227CActNroResp = new short[1] ;
			T000838_A229CActPAvaEst = new short[1] ;
			T000839_A651TrabDes = new string[] {""} ;
			T000840_A658TTraDes = new string[] {""} ;
			T000841_A653TrabNum = new int[1] ;
			T000842_A311FATCLINom = new string[] {""} ;
			T000842_n311FATCLINom = new bool[] {false} ;
			T000843_A172ActReqUseApePat = new string[] {""} ;
			T000843_n172ActReqUseApePat = new bool[] {false} ;
			T000843_A173ActReqUseApeMat = new string[] {""} ;
			T000843_n173ActReqUseApeMat = new bool[] {false} ;
			T000843_A171ActReqUseNom = new string[] {""} ;
			T000843_n171ActReqUseNom = new bool[] {false} ;
			T000844_A178ActSupUseApePat = new string[] {""} ;
			T000844_n178ActSupUseApePat = new bool[] {false} ;
			T000844_A179ActSupUseApeMat = new string[] {""} ;
			T000844_n179ActSupUseApeMat = new bool[] {false} ;
			T000844_A177ActSupUseNom = new string[] {""} ;
			T000844_n177ActSupUseNom = new bool[] {false} ;
			T000845_A33ActNro = new int[1] ;
			T000846_A1CActCod = new string[] {""} ;
			T000846_A7ResUseCod = new string[] {""} ;
			T000846_n7ResUseCod = new bool[] {false} ;
			T000847_A1CActCod = new string[] {""} ;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			i2FATCLICod = "";
			i5ActReqUseCod = "";
			i6ActSupUseCod = "";
			i217CActEst = "";
			i221CActFchIni = DateTime.MinValue;
			i219CActFchFin = DateTime.MinValue;
			// Both dynamic-control string collections start empty here and are not filled anywhere
			// in this method.
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			T000848_A4TrabCod = new string[] {""} ;
			T000848_n4TrabCod = new bool[] {false} ;
			T000848_A651TrabDes = new string[] {""} ;
			T000849_A4TrabCod = new string[] {""} ;
			T000849_n4TrabCod = new bool[] {false} ;
			T000849_A3TTraCod = new string[] {""} ;
			T000849_n3TTraCod = new bool[] {false} ;
			T000849_A658TTraDes = new string[] {""} ;
			GXt_dtime6 = DateTime.MinValue;
			GXt_dtime5 = DateTime.MinValue;
			T000851_A227CActNroResp = new short[1] ;
			T000854_A229CActPAvaEst = new short[1] ;
			GXt_char1 = "";
			GXt_date4 = DateTime.MinValue;
			Z233CActResponsables = "";
			Z222CActFchIniAct = DateTime.MinValue;
			Z220CActFchFinAct = DateTime.MinValue;
			Z223CActFchLim = DateTime.MinValue;
			T000855_A651TrabDes = new string[] {""} ;
			ZV10TrabCod = "";
			T000856_A658TTraDes = new string[] {""} ;
			T000857_A653TrabNum = new int[1] ;
			// pr_afprivado receives an empty buffer list, which agrees with tarea__afprivado
			// defining no cursors. Adding a cursor to that helper would also need a matching
			// buffer group at this line.
			pr_afprivado = new DataStoreProvider(context, new tarea__afprivado(), new Object[][] {
														}
			);
			// The outer array is positional: the entry at each index is the buffer group for the
			// cursor at that index, and each group lists its buffers in column order. Inserting or
			// removing an entry, including the three empty ones, shifts every later cursor onto
			// the wrong buffers. Every buffer referenced here must already be allocated above, or
			// a null would be registered in its place.
			pr_default = new DataStoreProvider(context, new tarea__default(), new Object[][] {new Object[] {T00082_A1CActCod, T00082_A218CactEstado, T00082_n218CactEstado, T00082_A638TareClie, T00082_n638TareClie, T00082_A215CActDes, T00082_n215CActDes, T00082_A217CActEst, T00082_n217CActEst, T00082_A221CActFchIni, T00082_n221CActFchIni, T00082_A219CActFchFin, T00082_n219CActFchFin, T00082_A231CActPorAva, T00082_n231CActPorAva, T00082_A649TipoAct, T00082_n649TipoAct, T00082_A360Global, T00082_n360Global, T00082_A232CActPrio, T00082_n232CActPrio, T00082_A216CActComExt, T00082_n216CActComExt, T00082_A224CActFchRepr, T00082_n224CActFchRepr, T00082_A2FATCLICod, T00082_n2FATCLICod, T00082_A3TTraCod, T00082_n3TTraCod, T00082_A4TrabCod, T00082_n4TrabCod, T00082_A5ActReqUseCod, T00082_n5ActReqUseCod, T00082_A6ActSupUseCod},
															new Object[] {T00083_A1CActCod, T00083_A218CactEstado, T00083_n218CactEstado, T00083_A638TareClie, T00083_n638TareClie, T00083_A215CActDes, T00083_n215CActDes, T00083_A217CActEst, T00083_n217CActEst, T00083_A221CActFchIni, T00083_n221CActFchIni, T00083_A219CActFchFin, T00083_n219CActFchFin, T00083_A231CActPorAva, T00083_n231CActPorAva, T00083_A649TipoAct, T00083_n649TipoAct, T00083_A360Global, T00083_n360Global, T00083_A232CActPrio, T00083_n232CActPrio, T00083_A216CActComExt, T00083_n216CActComExt, T00083_A224CActFchRepr, T00083_n224CActFchRepr, T00083_A2FATCLICod, T00083_n2FATCLICod, T00083_A3TTraCod, T00083_n3TTraCod, T00083_A4TrabCod, T00083_n4TrabCod, T00083_A5ActReqUseCod, T00083_n5ActReqUseCod, T00083_A6ActSupUseCod},
															new Object[] {T00086_A229CActPAvaEst},
															new Object[] {T00087_A311FATCLINom, T00087_n311FATCLINom},
															new Object[] {T00088_A651TrabDes},
															new Object[] {T00089_A658TTraDes},
															new Object[] {T000810_A653TrabNum},
															new Object[] {T000811_A172ActReqUseApePat, T000811_n172ActReqUseApePat, T000811_A173ActReqUseApeMat, T000811_n173ActReqUseApeMat, T000811_A171ActReqUseNom, T000811_n171ActReqUseNom},
															new Object[] {T000812_A178ActSupUseApePat, T000812_n178ActSupUseApePat, T000812_A179ActSupUseApeMat, T000812_n179ActSupUseApeMat, T000812_A177ActSupUseNom, T000812_n177ActSupUseNom},
															new Object[] {T000814_A227CActNroResp},
															new Object[] {T000816_A1CActCod, T000816_A218CactEstado, T000816_n218CactEstado, T000816_A311FATCLINom, T000816_n311FATCLINom, T000816_A638TareClie, T000816_n638TareClie, T000816_A651TrabDes, T000816_A658TTraDes, T000816_A653TrabNum, T000816_A215CActDes, T000816_n215CActDes, T000816_A217CActEst, T000816_n217CActEst, T000816_A221CActFchIni, T000816_n221CActFchIni, T000816_A219CActFchFin, T000816_n219CActFchFin, T000816_A231CActPorAva, T000816_n231CActPorAva, T000816_A172ActReqUseApePat, T000816_n172ActReqUseApePat, T000816_A173ActReqUseApeMat, T000816_n173ActReqUseApeMat, T000816_A171ActReqUseNom, T000816_n171ActReqUseNom, T000816_A178ActSupUseApePat, T000816_n178ActSupUseApePat, T000816_A179ActSupUseApeMat, T000816_n179ActSupUseApeMat, T000816_A177ActSupUseNom, T000816_n177ActSupUseNom, T000816_A649TipoAct, T000816_n649TipoAct, T000816_A360Global, T000816_n360Global, T000816_A232CActPrio, T000816_n232CActPrio, T000816_A216CActComExt, T000816_n216CActComExt, T000816_A224CActFchRepr, T000816_n224CActFchRepr, T000816_A2FATCLICod, T000816_n2FATCLICod, T000816_A3TTraCod, T000816_n3TTraCod, T000816_A4TrabCod, T000816_n4TrabCod, T000816_A5ActReqUseCod, T000816_n5ActReqUseCod, T000816_A6ActSupUseCod, T000816_A227CActNroResp},
															new Object[] {T000818_A227CActNroResp},
															new Object[] {T000821_A229CActPAvaEst},
															new Object[] {T000822_A651TrabDes},
															new Object[] {T000823_A653TrabNum},
															new Object[] {T000824_A658TTraDes},
															new Object[] {T000825_A311FATCLINom, T000825_n311FATCLINom},
															new Object[] {T000826_A172ActReqUseApePat, T000826_n172ActReqUseApePat, T000826_A173ActReqUseApeMat, T000826_n173ActReqUseApeMat, T000826_A171ActReqUseNom, T000826_n171ActReqUseNom},
															new Object[] {T000827_A178ActSupUseApePat, T000827_n178ActSupUseApePat, T000827_A179ActSupUseApeMat, T000827_n179ActSupUseApeMat, T000827_A177ActSupUseNom, T000827_n177ActSupUseNom},
															new Object[] {T000828_A1CActCod},
															new Object[] {T000829_A1CActCod},
															new Object[] {T000830_A1CActCod},
															new Object[] {},
															new Object[] {},
															new Object[] {},
															new Object[] {T000835_A227CActNroResp},
															new Object[] {T000838_A229CActPAvaEst},
															new Object[] {T000839_A651TrabDes},
															new Object[] {T000840_A658TTraDes},
															new Object[] {T000841_A653TrabNum},
															new Object[] {T000842_A311FATCLINom, T000842_n311FATCLINom},
															new Object[] {T000843_A172ActReqUseApePat, T000843_n172ActReqUseApePat, T000843_A173ActReqUseApeMat, T000843_n173ActReqUseApeMat, T000843_A171ActReqUseNom, T000843_n171ActReqUseNom},
															new Object[] {T000844_A178ActSupUseApePat, T000844_n178ActSupUseApePat, T000844_A179ActSupUseApeMat, T000844_n179ActSupUseApeMat, T000844_A177ActSupUseNom, T000844_n177ActSupUseNom},
															new Object[] {T000845_A33ActNro},
															new Object[] {T000846_A1CActCod, T000846_A7ResUseCod},
															new Object[] {T000847_A1CActCod},
															new Object[] {T000848_A4TrabCod, T000848_A651TrabDes},
															new Object[] {T000849_A4TrabCod, T000849_A3TTraCod, T000849_A658TTraDes},
															new Object[] {T000851_A227CActNroResp},
															new Object[] {T000854_A229CActPAvaEst},
															new Object[] {T000855_A651TrabDes},
															new Object[] {T000856_A658TTraDes},
															new Object[] {T000857_A653TrabNum}
														}
			);
			// Component1 starts as a GXNullWebComponent instance rather than null, so the field
			// already holds an object before any real component is assigned to it.
			WebComp_Component1 = new GeneXus.Http.GXNullWebComponent();
			// These fixed texts replace the empty values set earlier for the program name and
			// description.
			AV20Pgmname = "Tarea";
			AV19Pgmdesc = "Tarea";
			// Priority defaults to 3 (Alta), and the matching null flag is
			// cleared each time so the default is stored as a real value rather than as null.
			Z232CActPrio = 3;
			n232CActPrio = false;
			A232CActPrio = 3;
			n232CActPrio = false;
			i232CActPrio = 3;
			n232CActPrio = false;
			// There is one null flag per column, shared by the Z, A and i copies, so the repeated
			// false assignments set the same variable again. Global, TipoAct and CActPorAva all
			// default to zero with that flag cleared, so zero is held as a real value rather than
			// as null.
			Z360Global = 0;
			n360Global = false;
			A360Global = 0;
			n360Global = false;
			i360Global = 0;
			n360Global = false;
			Z649TipoAct = 0;
			n649TipoAct = false;
			A649TipoAct = 0;
			n649TipoAct = false;
			i649TipoAct = 0;
			n649TipoAct = false;
			Z231CActPorAva = 0;
			n231CActPorAva = false;
			A231CActPorAva = 0;
			n231CActPorAva = false;
			i231CActPorAva = 0;
			n231CActPorAva = false;
			// The state text starts as "A" in all three copies, again with its single flag
			// cleared.
			Z217CActEst = "A";
			n217CActEst = false;
			A217CActEst = "A";
			n217CActEst = false;
			i217CActEst = "A";
			n217CActEst = false;
			// End and start dates are set to MinValue a second time with their flags cleared. For
			// the Z and A copies this repeats the earlier empty assignment, so the net change is
			// that the empty date is now marked non-null.
			Z219CActFchFin = DateTime.MinValue;
			n219CActFchFin = false;
			i219CActFchFin = DateTime.MinValue;
			n219CActFchFin = false;
			A219CActFchFin = DateTime.MinValue;
			n219CActFchFin = false;
			Z221CActFchIni = DateTime.MinValue;
			n221CActFchIni = false;
			i221CActFchIni = DateTime.MinValue;
			n221CActFchIni = false;
			A221CActFchIni = DateTime.MinValue;
			n221CActFchIni = false;
			// Today's date comes from the context and replaces MinValue; it is taken once, at the
			// moment initialize runs.
			Gx_date = DateTimeUtil.Today( context);
			// CactEstado defaults to 1 in the Z and A copies only; unlike the fields above, no i
			// copy is set for it here.
			Z218CactEstado = 1;
			n218CactEstado = false;
			A218CactEstado = 1;
			n218CactEstado = false;
			// The supervisor code is read from the session key SES_CODIGO_USUARIO for all three
			// copies. Each copy is a separate Get call on the same session object, made with the
			// same key.
			Z6ActSupUseCod = AV8WEBSESSION.Get("SES_CODIGO_USUARIO");
			i6ActSupUseCod = AV8WEBSESSION.Get("SES_CODIGO_USUARIO");
			A6ActSupUseCod = AV8WEBSESSION.Get("SES_CODIGO_USUARIO");
			// The requester code is written three times: Z holds the value as last read, A the
			// value being edited, and i the initial value used when a new record is started.
			Z5ActReqUseCod = AV8WEBSESSION.Get("SES_CODIGO_USUARIO");
			n5ActReqUseCod = false;
			i5ActReqUseCod = AV8WEBSESSION.Get("SES_CODIGO_USUARIO");
			n5ActReqUseCod = false;
			A5ActReqUseCod = AV8WEBSESSION.Get("SES_CODIGO_USUARIO");
			n5ActReqUseCod = false;
		}

	}

	/// <summary>
	/// Helper for the AFPRIVADO store that defines no cursors. getCursors returns a single empty
	/// slot, and the result and parameter methods do nothing, which matches the empty buffer list
	/// that initialize passes to pr_afprivado.
	/// </summary>
	public class tarea__afprivado : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The field is static, so the definition array is built on the first getCursors call and
		/// then reused by every instance of the helper.
		/// </summary>
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			// cursorDefinitions must run before the array is returned so that def is set; here def
			// only ever becomes an empty array.
			cursorDefinitions();
			// The returned array has one slot that is left null; with no definitions, there is no
			// cursor object to put in it.
			return new ICursor[1] ;
		}

		private void cursorDefinitions( )
		{
			// The null check means only the first call builds the array; later calls find it set
			// and skip straight past.
			if ( def == null )
			{
				def =  new CursorDef[] {
				};
			}
		}

		/// <summary>
		/// No cursor is defined, so no cursor index exists for which results would be copied into
		/// buf, and the body stays empty.
		/// </summary>
		public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
		{
		}

		/// <summary>
		/// For the same reason, no statement takes parameters, so nothing is bound to stmt.
		/// </summary>
		public void setParameters( int cursor ,
				IFieldSetter stmt ,
				Object[] parms )
		{
		}

		/// <summary>
		/// Returns the store name as a fixed string that depends on no instance or static state.
		/// </summary>
		public String getDataStoreName( )
		{
			return "AFPRIVADO";
		}

		/// <summary>
		/// The constructor does no work; the only setup happens on demand in cursorDefinitions.
		/// </summary>
		public tarea__afprivado( )
		{
		}
	}

}
