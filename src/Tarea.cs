/*
 * Declares part of the web page class tarea, which derives from GXDataArea: the INITENV hook and
 * the private fields this class works on. INITENV returns at once when GxWebError is non-zero. The
 * fields fall into families that share a numbered column suffix and differ only by prefix: A, Z
 * and i value slots, bool n flags, and per-group arrays named T0008 plus a group number. Control
 * settings are named after a control, then an underscore and a property. Because every field is
 * private, only code of this class reads or writes any of them.
 */
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;

namespace GeneXus.Programs {
	public partial class tarea : GXDataArea {
		/// <summary>
		/// Tests only GxWebError. GxWebError is a short, so every value from -32768 to 32767 other
		/// than 0 takes the early return path; with 0 the method ends after the if without
		/// assigning any field.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Each Z field has an A field with the same number, name and type. For example,
		/// Z218CactEstado and A218CactEstado are both short, and Z653TrabNum and A653TrabNum are
		/// both int. A change of type on one side of a pair has to be made on the other side as
		/// well.
		/// </summary>
		private short Z218CactEstado ;
		private short Z231CActPorAva ;
		private short Z649TipoAct ;
		private short Z360Global ;
		private short Z232CActPrio ;
		/// <summary>
		/// INITENV's only input. Zero lets the method run past its check, and any non-zero value
		/// makes it return.
		/// </summary>
		private short GxWebError ;
		private short A227CActNroResp ;
		private short gxcookieaux ;
		/// <summary>
		/// IsConfirmed, IsModified and AnyError are declared as short rather than bool.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private short A232CActPrio ;
		private short A218CactEstado ;
		private short A231CActPorAva ;
		private short A649TipoAct ;
		private short A360Global ;
		private short Gx_BScreen ;
		private short A229CActPAvaEst ;
		/// <summary>
		/// RcdFound8, nIsDirty_8 and sMode8 share the suffix 8, which the T0008 group names below
		/// also use.
		/// </summary>
		private short RcdFound8 ;
		private short nCmpId ;
		private short GX_JID ;
		private short Z227CActNroResp ;
		private short nIsDirty_8 ;
		private short gxajaxcallmode ;
		/// <summary>
		/// Only some columns have an i field: 231, 649, 360 and 232 here, and 221, 219, 217, 2, 5
		/// and 6 further down. Each i field has the same type as its A counterpart.
		/// </summary>
		private short i231CActPorAva ;
		private short i649TipoAct ;
		private short i360Global ;
		private short i232CActPrio ;
		/// <summary>
		/// Each GXt_ field has its own numeric suffix: GXt_char1, GXt_objcol_SdtSDT_RESPONSABLE2,
		/// GXt_int3, GXt_date4, GXt_dtime5 and GXt_dtime6. The names stay distinct even where the
		/// types repeat, as with the two DateTime fields.
		/// </summary>
		private short GXt_int3 ;
		private short Z229CActPAvaEst ;
		private int trnEnded ;
		/// <summary>
		/// The Visible and Enabled settings of the edt and bttBtn controls are ints. Tab2_Enabled
		/// and Tab2_Visible, declared further down, are bools.
		/// </summary>
		private int edtCActCod_Visible ;
		private int edtCActCod_Enabled ;
		/// <summary>
		/// Tab2_Pagecount and Tab2_Activepage are both ints, while the other Tab2 settings are
		/// strings or bools.
		/// </summary>
		private int Tab2_Pagecount ;
		private int edtCActDes_Enabled ;
		private int edtCActFchIni_Enabled ;
		private int edtCActFchFin_Enabled ;
		private int edtCActFchRepr_Enabled ;
		private int edtCActPorAva_Enabled ;
		private int edtTareClie_Enabled ;
		private int edtCActComExt_Enabled ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_enter_Enabled ;
		/// <summary>
		/// Column 226 is an int with a Z partner, Z226CActNroAct, but it has neither an n flag nor
		/// an i field.
		/// </summary>
		private int A226CActNroAct ;
		private int A653TrabNum ;
		private int Tab2_Activepage ;
		private int Z653TrabNum ;
		private int idxLst ;
		private int gxdynajaxindex ;
		private int Z226CActNroAct ;
		private string sPrefix ;
		/// <summary>
		/// wcpOAV7CActCod and wcpOGx_mode are a second string slot for AV7CActCod and Gx_mode. The
		/// wcpO prefix is applied to only those two values.
		/// </summary>
		private string wcpOAV7CActCod ;
		private string wcpOGx_mode ;
		private string Z1CActCod ;
		private string Z217CActEst ;
		private string Z3TTraCod ;
		private string Z4TrabCod ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string Gx_mode ;
		private string A1CActCod ;
		/// <summary>
		/// AV10TrabCod is the only AV field with a Z-style partner, ZV10TrabCod, and the two share
		/// the string type.
		/// </summary>
		private string AV10TrabCod ;
		private string AV7CActCod ;
		private string A3TTraCod ;
		private string A4TrabCod ;
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtCActCod_Internalname ;
		private string dynTrabCod_Internalname ;
		private string dynTTraCod_Internalname ;
		private string cmbCActPrio_Internalname ;
		private string cmbCactEstado_Internalname ;
		private string divMaintable_Internalname ;
		private string lblTxttitulo_Internalname ;
		private string lblTxttitulo_Caption ;
		private string lblTxttitulo_Jsonclick ;
		private string divTable1_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string TempTags ;
		private string edtCActCod_Jsonclick ;
		private string Tab2_Class ;
		private string Tab2_Internalname ;
		private string lblTabpage2_title_Internalname ;
		private string lblTabpage2_title_Jsonclick ;
		private string divTabpage2table_Internalname ;
		private string edtCActDes_Internalname ;
		private string edtCActFchIni_Internalname ;
		private string edtCActFchIni_Jsonclick ;
		private string edtCActFchFin_Internalname ;
		private string edtCActFchFin_Jsonclick ;
		private string edtCActFchRepr_Internalname ;
		private string edtCActFchRepr_Jsonclick ;
		private string edtCActPorAva_Internalname ;
		private string edtCActPorAva_Jsonclick ;
		private string dynTrabCod_Jsonclick ;
		private string dynTTraCod_Jsonclick ;
		private string edtTareClie_Internalname ;
		private string edtTareClie_Jsonclick ;
		private string cmbCActPrio_Jsonclick ;
		private string cmbCactEstado_Jsonclick ;
		private string edtCActComExt_Internalname ;
		private string lblTabpage1_title_Internalname ;
		private string lblTabpage1_title_Jsonclick ;
		private string divTabpage1table_Internalname ;
		/// <summary>
		/// WebComp_Component1_Component and OldComponent1 are the two strings kept next to the
		/// GXWebComponent field WebComp_Component1.
		/// </summary>
		private string WebComp_Component1_Component ;
		private string OldComponent1 ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string lblTexthtml3_Internalname ;
		private string lblTexthtml3_Caption ;
		private string lblTexthtml3_Jsonclick ;
		/// <summary>
		/// Column 217 is a string, while the similarly named column 218, A218CactEstado, is a
		/// short. The two have to be kept apart when values are copied between them.
		/// </summary>
		private string A217CActEst ;
		/// <summary>
		/// The requester name parts (171, 172, 173) and the supervisor name parts (177, 178, 179)
		/// each have an A field, a Z field and an n flag.
		/// </summary>
		private string A171ActReqUseNom ;
		private string A172ActReqUseApePat ;
		private string A173ActReqUseApeMat ;
		private string A177ActSupUseNom ;
		private string A178ActSupUseApePat ;
		private string A179ActSupUseApeMat ;
		private string AV20Pgmname ;
		private string AV19Pgmdesc ;
		private string Tab2_Objectcall ;
		private string Tab2_Activepagecontrolname ;
		private string hsh ;
		private string sMode8 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string Z172ActReqUseApePat ;
		private string Z173ActReqUseApeMat ;
		private string Z171ActReqUseNom ;
		private string Z178ActSupUseApePat ;
		private string Z179ActSupUseApeMat ;
		private string Z177ActSupUseNom ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string i217CActEst ;
		private string gxwrpcisep ;
		private string GXt_char1 ;
		private string ZV10TrabCod ;
		/// <summary>
		/// GXt_dtime5 and GXt_dtime6 are the only two GXt_ fields that share a type.
		/// </summary>
		private DateTime GXt_dtime6 ;
		private DateTime GXt_dtime5 ;
		private DateTime Z221CActFchIni ;
		private DateTime Z219CActFchFin ;
		private DateTime Z224CActFchRepr ;
		private DateTime A221CActFchIni ;
		private DateTime A219CActFchFin ;
		private DateTime A224CActFchRepr ;
		/// <summary>
		/// Columns 222, 220 and 223 have Z partners but no n flags. Columns 221, 219 and 224 above
		/// have both.
		/// </summary>
		private DateTime A222CActFchIniAct ;
		private DateTime A220CActFchFinAct ;
		private DateTime A223CActFchLim ;
		private DateTime Gx_date ;
		private DateTime i221CActFchIni ;
		private DateTime i219CActFchFin ;
		private DateTime GXt_date4 ;
		private DateTime Z222CActFchIniAct ;
		private DateTime Z220CActFchFinAct ;
		private DateTime Z223CActFchLim ;
		private bool entryPointCalled ;
		/// <summary>
		/// The n flags pair by number with A fields, for example n221CActFchIni with
		/// A221CActFchIni. Column 2 (n2FATCLICod) and column 5 (n5ActReqUseCod) have flags, but
		/// column 6 has none.
		/// </summary>
		private bool n221CActFchIni ;
		private bool n219CActFchFin ;
		private bool n3TTraCod ;
		private bool n4TrabCod ;
		private bool n2FATCLICod ;
		private bool n5ActReqUseCod ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		private bool n232CActPrio ;
		private bool n218CactEstado ;
		private bool Tab2_Historymanagement ;
		private bool n638TareClie ;
		private bool n215CActDes ;
		private bool n217CActEst ;
		private bool n231CActPorAva ;
		private bool n649TipoAct ;
		private bool n360Global ;
		private bool n224CActFchRepr ;
		private bool n311FATCLINom ;
		private bool n171ActReqUseNom ;
		private bool n172ActReqUseApePat ;
		private bool n173ActReqUseApeMat ;
		private bool n177ActSupUseNom ;
		private bool n178ActSupUseApePat ;
		private bool n179ActSupUseApeMat ;
		/// <summary>
		/// These two Tab2 settings are bools, unlike the int Visible and Enabled settings of the
		/// edt controls.
		/// </summary>
		private bool Tab2_Enabled ;
		private bool Tab2_Visible ;
		private bool n216CActComExt ;
		private bool Gx_longc ;
		private bool gxdyncontrolsrefreshing ;
		/// <summary>
		/// Column 216 is declared apart from the other strings but, like them, has a Z field and an
		/// n flag (n216CActComExt).
		/// </summary>
		private string A216CActComExt ;
		private string Z216CActComExt ;
		private string Z638TareClie ;
		private string Z215CActDes ;
		private string Z2FATCLICod ;
		private string Z5ActReqUseCod ;
		private string Z6ActSupUseCod ;
		private string A2FATCLICod ;
		private string A5ActReqUseCod ;
		private string A6ActSupUseCod ;
		private string A215CActDes ;
		private string A638TareClie ;
		private string A233CActResponsables ;
		private string A311FATCLINom ;
		private string A639TareClieNom ;
		private string A225CActFechaProg ;
		/// <summary>
		/// The full-name strings 170 and 176 stand alone: no Z field and no n flag are declared for
		/// either.
		/// </summary>
		private string A170ActReqFullName ;
		private string A176ActSupFullName ;
		private string A651TrabDes ;
		private string A658TTraDes ;
		private string AV14AActDes ;
		private string AV16AActUsu ;
		private string AV15AActUsuNom ;
		private string Z311FATCLINom ;
		private string Z651TrabDes ;
		private string Z658TTraDes ;
		private string i2FATCLICod ;
		private string i5ActReqUseCod ;
		private string i6ActSupUseCod ;
		private string Z233CActResponsables ;
		private IGxSession AV8WEBSESSION ;
		private GXWebComponent WebComp_Component1 ;
		/// <summary>
		/// Both collections are GxStringCollection and are declared next to each other. Their int
		/// companion gxdynajaxindex is declared with the other ints.
		/// </summary>
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		private GXProperties forbiddenHiddens ;
		private GXUserControl ucTab2 ;
		/// <summary>
		/// There are two data stores and two IDataStoreProvider fields, pr_default and
		/// pr_afprivado. Each provider's name ends with the suffix of one of the store names.
		/// </summary>
		private IGxDataStore dsAFPrivado ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Each of the four comboboxes has its own Internalname and Jsonclick string fields
		/// declared above.
		/// </summary>
		private GXCombobox dynTrabCod ;
		private GXCombobox dynTTraCod ;
		private GXCombobox cmbCActPrio ;
		private GXCombobox cmbCactEstado ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each group array is named with T0008, a group number, an underscore and an A field name.
		/// Its element type matches that A field, so T000810_A653TrabNum is int[] because
		/// A653TrabNum is an int.
		/// </summary>
		private string[] T00088_A651TrabDes ;
		private string[] T00089_A658TTraDes ;
		private int[] T000810_A653TrabNum ;
		private string[] T00087_A311FATCLINom ;
		/// <summary>
		/// Where the matching A field has an n flag, the group carries a bool[] n array right after
		/// the value array. For example, T00087_n311FATCLINom follows T00087_A311FATCLINom.
		/// </summary>
		private bool[] T00087_n311FATCLINom ;
		/// <summary>
		/// Groups 814, 818, 835 and 851 each hold only A227CActNroResp as short[]. Groups 86, 821,
		/// 838 and 854 each hold only A229CActPAvaEst.
		/// </summary>
		private short[] T000814_A227CActNroResp ;
		private short[] T00086_A229CActPAvaEst ;
		/// <summary>
		/// Groups 811, 826 and 843 carry the three requester name parts, each followed by its flag
		/// array. Groups 812, 827 and 844 carry the three supervisor name parts in the same layout.
		/// </summary>
		private string[] T000811_A172ActReqUseApePat ;
		private bool[] T000811_n172ActReqUseApePat ;
		private string[] T000811_A173ActReqUseApeMat ;
		private bool[] T000811_n173ActReqUseApeMat ;
		private string[] T000811_A171ActReqUseNom ;
		private bool[] T000811_n171ActReqUseNom ;
		private string[] T000812_A178ActSupUseApePat ;
		private bool[] T000812_n178ActSupUseApePat ;
		private string[] T000812_A179ActSupUseApeMat ;
		private bool[] T000812_n179ActSupUseApeMat ;
		private string[] T000812_A177ActSupUseNom ;
		private bool[] T000812_n177ActSupUseNom ;
		/// <summary>
		/// Group T000816 lists the activity columns together with the client name, work and
		/// work-type descriptions, work number, requester and supervisor name parts, and the
		/// responsible count. This is a wider column set than T00082 or T00083.
		/// </summary>
		private string[] T000816_A1CActCod ;
		/// <summary>
		/// After the code array, every column in this group that has an n flag is followed by its
		/// bool[] partner, in declaration order.
		/// </summary>
		private short[] T000816_A218CactEstado ;
		private bool[] T000816_n218CactEstado ;
		private string[] T000816_A311FATCLINom ;
		private bool[] T000816_n311FATCLINom ;
		private string[] T000816_A638TareClie ;
		private bool[] T000816_n638TareClie ;
		private string[] T000816_A651TrabDes ;
		private string[] T000816_A658TTraDes ;
		private int[] T000816_A653TrabNum ;
		private string[] T000816_A215CActDes ;
		private bool[] T000816_n215CActDes ;
		private string[] T000816_A217CActEst ;
		private bool[] T000816_n217CActEst ;
		private DateTime[] T000816_A221CActFchIni ;
		private bool[] T000816_n221CActFchIni ;
		private DateTime[] T000816_A219CActFchFin ;
		private bool[] T000816_n219CActFchFin ;
		private short[] T000816_A231CActPorAva ;
		private bool[] T000816_n231CActPorAva ;
		private string[] T000816_A172ActReqUseApePat ;
		private bool[] T000816_n172ActReqUseApePat ;
		private string[] T000816_A173ActReqUseApeMat ;
		private bool[] T000816_n173ActReqUseApeMat ;
		private string[] T000816_A171ActReqUseNom ;
		private bool[] T000816_n171ActReqUseNom ;
		private string[] T000816_A178ActSupUseApePat ;
		private bool[] T000816_n178ActSupUseApePat ;
		private string[] T000816_A179ActSupUseApeMat ;
		private bool[] T000816_n179ActSupUseApeMat ;
		private string[] T000816_A177ActSupUseNom ;
		private bool[] T000816_n177ActSupUseNom ;
		private short[] T000816_A649TipoAct ;
		private bool[] T000816_n649TipoAct ;
		private short[] T000816_A360Global ;
		private bool[] T000816_n360Global ;
		private short[] T000816_A232CActPrio ;
		private bool[] T000816_n232CActPrio ;
		private string[] T000816_A216CActComExt ;
		private bool[] T000816_n216CActComExt ;
		private DateTime[] T000816_A224CActFchRepr ;
		private bool[] T000816_n224CActFchRepr ;
		private string[] T000816_A2FATCLICod ;
		private bool[] T000816_n2FATCLICod ;
		private string[] T000816_A3TTraCod ;
		private bool[] T000816_n3TTraCod ;
		private string[] T000816_A4TrabCod ;
		private bool[] T000816_n4TrabCod ;
		private string[] T000816_A5ActReqUseCod ;
		private bool[] T000816_n5ActReqUseCod ;
		/// <summary>
		/// As in groups 82 and 83, the supervisor code array has no flag array, while the requester
		/// code array just above does.
		/// </summary>
		private string[] T000816_A6ActSupUseCod ;
		/// <summary>
		/// The group ends with the responsible count. Like the groups that hold only this column,
		/// it has no flag array, matching the scalar A227CActNroResp, which has no n field.
		/// </summary>
		private short[] T000816_A227CActNroResp ;
		private short[] T000818_A227CActNroResp ;
		private short[] T000821_A229CActPAvaEst ;
		/// <summary>
		/// Work descriptions appear in groups 88, 822, 839 and 855, and work numbers in 810, 823,
		/// 841 and 857. Work-type descriptions are in 89, 824, 840 and 856, and client names, with
		/// flags, in 87, 825 and 842.
		/// </summary>
		private string[] T000822_A651TrabDes ;
		private int[] T000823_A653TrabNum ;
		private string[] T000824_A658TTraDes ;
		private string[] T000825_A311FATCLINom ;
		private bool[] T000825_n311FATCLINom ;
		private string[] T000826_A172ActReqUseApePat ;
		private bool[] T000826_n172ActReqUseApePat ;
		private string[] T000826_A173ActReqUseApeMat ;
		private bool[] T000826_n173ActReqUseApeMat ;
		private string[] T000826_A171ActReqUseNom ;
		private bool[] T000826_n171ActReqUseNom ;
		private string[] T000827_A178ActSupUseApePat ;
		private bool[] T000827_n178ActSupUseApePat ;
		private string[] T000827_A179ActSupUseApeMat ;
		private bool[] T000827_n179ActSupUseApeMat ;
		private string[] T000827_A177ActSupUseNom ;
		private bool[] T000827_n177ActSupUseNom ;
		/// <summary>
		/// Groups 828, 829, 830 and 847 each hold only A1CActCod as string[].
		/// </summary>
		private string[] T000828_A1CActCod ;
		/// <summary>
		/// Groups 83 and 82 list the same eighteen columns in the same order, starting with
		/// A1CActCod and ending with A6ActSupUseCod. Adding a column to one of them and not the
		/// other breaks that match.
		/// </summary>
		private string[] T00083_A1CActCod ;
		private short[] T00083_A218CactEstado ;
		private bool[] T00083_n218CactEstado ;
		private string[] T00083_A638TareClie ;
		private bool[] T00083_n638TareClie ;
		private string[] T00083_A215CActDes ;
		private bool[] T00083_n215CActDes ;
		private string[] T00083_A217CActEst ;
		private bool[] T00083_n217CActEst ;
		private DateTime[] T00083_A221CActFchIni ;
		private bool[] T00083_n221CActFchIni ;
		private DateTime[] T00083_A219CActFchFin ;
		private bool[] T00083_n219CActFchFin ;
		private short[] T00083_A231CActPorAva ;
		private bool[] T00083_n231CActPorAva ;
		private short[] T00083_A649TipoAct ;
		private bool[] T00083_n649TipoAct ;
		private short[] T00083_A360Global ;
		private bool[] T00083_n360Global ;
		private short[] T00083_A232CActPrio ;
		private bool[] T00083_n232CActPrio ;
		private string[] T00083_A216CActComExt ;
		private bool[] T00083_n216CActComExt ;
		private DateTime[] T00083_A224CActFchRepr ;
		private bool[] T00083_n224CActFchRepr ;
		private string[] T00083_A2FATCLICod ;
		private bool[] T00083_n2FATCLICod ;
		private string[] T00083_A3TTraCod ;
		private bool[] T00083_n3TTraCod ;
		private string[] T00083_A4TrabCod ;
		private bool[] T00083_n4TrabCod ;
		private string[] T00083_A5ActReqUseCod ;
		private bool[] T00083_n5ActReqUseCod ;
		private string[] T00083_A6ActSupUseCod ;
		private string[] T000829_A1CActCod ;
		private string[] T000830_A1CActCod ;
		private string[] T00082_A1CActCod ;
		private short[] T00082_A218CactEstado ;
		private bool[] T00082_n218CactEstado ;
		private string[] T00082_A638TareClie ;
		private bool[] T00082_n638TareClie ;
		private string[] T00082_A215CActDes ;
		private bool[] T00082_n215CActDes ;
		private string[] T00082_A217CActEst ;
		private bool[] T00082_n217CActEst ;
		private DateTime[] T00082_A221CActFchIni ;
		private bool[] T00082_n221CActFchIni ;
		private DateTime[] T00082_A219CActFchFin ;
		private bool[] T00082_n219CActFchFin ;
		private short[] T00082_A231CActPorAva ;
		private bool[] T00082_n231CActPorAva ;
		private short[] T00082_A649TipoAct ;
		private bool[] T00082_n649TipoAct ;
		private short[] T00082_A360Global ;
		private bool[] T00082_n360Global ;
		private short[] T00082_A232CActPrio ;
		private bool[] T00082_n232CActPrio ;
		private string[] T00082_A216CActComExt ;
		private bool[] T00082_n216CActComExt ;
		private DateTime[] T00082_A224CActFchRepr ;
		private bool[] T00082_n224CActFchRepr ;
		private string[] T00082_A2FATCLICod ;
		private bool[] T00082_n2FATCLICod ;
		private string[] T00082_A3TTraCod ;
		private bool[] T00082_n3TTraCod ;
		private string[] T00082_A4TrabCod ;
		private bool[] T00082_n4TrabCod ;
		private string[] T00082_A5ActReqUseCod ;
		private bool[] T00082_n5ActReqUseCod ;
		private string[] T00082_A6ActSupUseCod ;
		private short[] T000835_A227CActNroResp ;
		private short[] T000838_A229CActPAvaEst ;
		private string[] T000839_A651TrabDes ;
		private string[] T000840_A658TTraDes ;
		private int[] T000841_A653TrabNum ;
		private string[] T000842_A311FATCLINom ;
		private bool[] T000842_n311FATCLINom ;
		private string[] T000843_A172ActReqUseApePat ;
		private bool[] T000843_n172ActReqUseApePat ;
		private string[] T000843_A173ActReqUseApeMat ;
		private bool[] T000843_n173ActReqUseApeMat ;
		private string[] T000843_A171ActReqUseNom ;
		private bool[] T000843_n171ActReqUseNom ;
		private string[] T000844_A178ActSupUseApePat ;
		private bool[] T000844_n178ActSupUseApePat ;
		private string[] T000844_A179ActSupUseApeMat ;
		private bool[] T000844_n179ActSupUseApeMat ;
		private string[] T000844_A177ActSupUseNom ;
		private bool[] T000844_n177ActSupUseNom ;
		/// <summary>
		/// Column 33 appears only in this group, as an int array.
		/// </summary>
		private int[] T000845_A33ActNro ;
		/// <summary>
		/// This group pairs A1CActCod with A7ResUseCod and its flag array.
		/// </summary>
		private string[] T000846_A1CActCod ;
		private string[] T000846_A7ResUseCod ;
		private bool[] T000846_n7ResUseCod ;
		/// <summary>
		/// T000848 and T000849 carry the work code together with its n flag. T000849 also pairs
		/// the work-type code with its own flag and description.
		/// </summary>
		private string[] T000847_A1CActCod ;
		private string[] T000848_A4TrabCod ;
		private bool[] T000848_n4TrabCod ;
		private string[] T000848_A651TrabDes ;
		private string[] T000849_A4TrabCod ;
		private bool[] T000849_n4TrabCod ;
		private string[] T000849_A3TTraCod ;
		private bool[] T000849_n3TTraCod ;
		private string[] T000849_A658TTraDes ;
		private short[] T000851_A227CActNroResp ;
		private short[] T000854_A229CActPAvaEst ;
		private string[] T000855_A651TrabDes ;
		private string[] T000856_A658TTraDes ;
		private int[] T000857_A653TrabNum ;
		private IDataStoreProvider pr_afprivado ;
		private GeneXus.Http.Server.GxHttpRequest AV11HTTPREQUEST ;
		/// <summary>
		/// Both AV12SDT_RESPONSABLE and AV13SDT_COLABORADOR are collections of SdtSDT_RESPONSABLE,
		/// the same element type as GXt_objcol_SdtSDT_RESPONSABLE2, despite their different names.
		/// </summary>
		private GXBaseCollection<SdtSDT_RESPONSABLE> AV12SDT_RESPONSABLE ;
		private GXBaseCollection<SdtSDT_RESPONSABLE> AV13SDT_COLABORADOR ;
		private GXBaseCollection<SdtSDT_RESPONSABLE> GXt_objcol_SdtSDT_RESPONSABLE2 ;
		private GXWebForm Form ;
	}
}
