namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.WebControls;
   public partial class trn_act_actividad : GXWebComponent
   {
      /// <summary>
      /// Any nonzero GxWebError ends this method at once; the check comes first so that nothing
      /// after it runs once an error is recorded.
      /// </summary>
      protected void INITENV( )
      {
         // GxWebError is a short, so every nonzero value, negative ones included, takes this exit.
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      private short GxWebError ;
      private short nDynComponent ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short nDraw ;
      private short nDoneStart ;
      private short Gx_BScreen ;
      /// <summary>
      /// The priority is a short here, in Z609TARE_PRIORIDAD, and in the T000N4, T000N10, T000N11
      /// and T000N23 priority arrays. Keep all of them the same width so that values pass between
      /// them without narrowing.
      /// </summary>
      private short A609TARE_PRIORIDAD ;
      private short RcdFound26 ;
      private short GX_JID ;
      private short Z609TARE_PRIORIDAD ;
      private short nIsDirty_26 ;
      private int trnEnded ;
      private int edtavModo_Visible ;
      private int edtavModo_Enabled ;
      private int edtTABL_ID_Visible ;
      private int edtTABL_ID_Enabled ;
      private int edtTARE_ACT_ID_Visible ;
      private int edtTARE_ACT_ID_Enabled ;
      private int imgprompt_122_Visible ;
      private int edtTARE_ACT_DESCRIPCION_Enabled ;
      private int edtTARE_ACT_HRA_INI_Enabled ;
      private int edtTARE_ACT_HRA_FIN_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int idxLst ;
      private int gxdynajaxindex ;
      /// <summary>
      /// The wcpO fields mirror the component's five parameters: A71TABL_ID, AV9TARE_ID,
      /// AV7TARE_ACT_ID, Gx_mode and AV12nameobj. Each of those five also has a matching sCtrl
      /// string.
      /// </summary>
      private long wcpOA71TABL_ID ;
      private long wcpOAV9TARE_ID ;
      private long wcpOAV7TARE_ACT_ID ;
      /// <summary>
      /// Each Z field pairs with the A field of the same number and name. Z71, Z122 and Z130, with
      /// A71, A122 and A130, form the three-part key that appears on its own in T000N17, T000N18,
      /// T000N19 and T000N29.
      /// </summary>
      private long Z71TABL_ID ;
      private long Z122TARE_ID ;
      private long Z130TARE_ACT_ID ;
      private long A71TABL_ID ;
      private long AV9TARE_ID ;
      private long AV7TARE_ACT_ID ;
      private long A122TARE_ID ;
      /// <summary>
      /// The state is a long, unlike the short priority, and its arrays in T000N4, T000N10, T000N11
      /// and T000N23 are long[] to match.
      /// </summary>
      private long A123TARE_ESTADO ;
      private long A130TARE_ACT_ID ;
      private long Z123TARE_ESTADO ;
      private long GXt_int2 ;
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string Gx_mode ;
      private string AV13modo ;
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string sXEvt ;
      private string GX_FocusControl ;
      private string edtTARE_ACT_ID_Internalname ;
      private string dynTARE_ID_Internalname ;
      private string divTablemain_Internalname ;
      private string divModal_dialog_Internalname ;
      private string divModal_content_Internalname ;
      private string divModal_header_Internalname ;
      private string lblTxt_cabecera_Internalname ;
      private string lblTxt_cabecera_Caption ;
      private string lblTxt_cabecera_Jsonclick ;
      private string divModal_body_Internalname ;
      private string divTable1_Internalname ;
      private string edtavModo_Internalname ;
      private string edtavModo_Jsonclick ;
      private string edtTABL_ID_Internalname ;
      private string edtTABL_ID_Jsonclick ;
      private string TempTags ;
      private string edtTARE_ACT_ID_Jsonclick ;
      private string dynTARE_ID_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgprompt_122_Internalname ;
      private string imgprompt_122_Link ;
      private string edtTARE_ACT_DESCRIPCION_Internalname ;
      private string edtTARE_ACT_HRA_INI_Internalname ;
      private string edtTARE_ACT_HRA_INI_Jsonclick ;
      private string edtTARE_ACT_HRA_FIN_Internalname ;
      private string edtTARE_ACT_HRA_FIN_Jsonclick ;
      private string divModal_footer_Internalname ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string lblTxt_script_Internalname ;
      private string lblTxt_script_Caption ;
      private string lblTxt_script_Jsonclick ;
      private string A633TARE_UseNom ;
      private string A631TARE_UseApePat ;
      private string A630TARE_UseApeMat ;
      private string A632TARE_UseMail ;
      private string AV15Pgmdesc ;
      private string hsh ;
      private string sMode26 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXt_char1 ;
      private string Z633TARE_UseNom ;
      private string Z631TARE_UseApePat ;
      private string Z630TARE_UseApeMat ;
      private string Z632TARE_UseMail ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string sCtrlA71TABL_ID ;
      private string sCtrlAV9TARE_ID ;
      private string sCtrlAV7TARE_ACT_ID ;
      private string sCtrlAV12nameobj ;
      private string sCtrlGx_mode ;
      private string gxwrpcisep ;
      /// <summary>
      /// Three DateTime columns appear once each with the Z, A and i prefixes: FECHA_REG, HRA_INI
      /// and HRA_FIN.
      /// </summary>
      private DateTime Z586TARE_ACT_FECHA_REG ;
      private DateTime Z132TARE_ACT_HRA_INI ;
      private DateTime Z134TARE_ACT_HRA_FIN ;
      private DateTime A132TARE_ACT_HRA_INI ;
      private DateTime A134TARE_ACT_HRA_FIN ;
      private DateTime A586TARE_ACT_FECHA_REG ;
      /// <summary>
      /// Only five columns have an i-prefixed field: FECHA_REG, HRA_INI, HRA_FIN, TARE_ACT_EST_REG
      /// and TARE_ACT_USUARIO.
      /// </summary>
      private DateTime i586TARE_ACT_FECHA_REG ;
      private DateTime i132TARE_ACT_HRA_INI ;
      private DateTime i134TARE_ACT_HRA_FIN ;
      private bool entryPointCalled ;
      /// <summary>
      /// Each n-prefixed flag shares its number and name with a value field, both among these
      /// fields and among the T000N arrays. A new column of this kind needs both the value and the
      /// flag, in the fields and in every array group that carries it.
      /// </summary>
      private bool n125TARE_PROYID ;
      private bool n123TARE_ESTADO ;
      private bool n131TARE_ACT_USUARIO ;
      private bool n579TARE_ACarCod ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool n586TARE_ACT_FECHA_REG ;
      private bool n133TARE_ACT_EST_REG ;
      private bool n582TARE_ACT_DESCRIPCION ;
      private bool n132TARE_ACT_HRA_INI ;
      private bool n134TARE_ACT_HRA_FIN ;
      private bool n583TARE_ACT_ESTADO_PLAY ;
      private bool n581TARE_ACT_ADJUNTO ;
      private bool n598TARE_DESCRIPCION ;
      private bool n593TARE_CLIENTE ;
      private bool n627TARE_SOLICITADO ;
      private bool n609TARE_PRIORIDAD ;
      private bool n127TARE_EST_REG ;
      private bool n634TARE_UseNomCom ;
      private bool n618TARE_PROYNOM ;
      private bool n599TARE_EST_NOMBRE ;
      private bool n633TARE_UseNom ;
      private bool n631TARE_UseApePat ;
      private bool n630TARE_UseApeMat ;
      private bool n632TARE_UseMail ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private bool gxdyncontrolsrefreshing ;
      private string wcpOAV12nameobj ;
      private string Z133TARE_ACT_EST_REG ;
      private string Z582TARE_ACT_DESCRIPCION ;
      private string Z583TARE_ACT_ESTADO_PLAY ;
      private string Z581TARE_ACT_ADJUNTO ;
      private string Z131TARE_ACT_USUARIO ;
      private string AV12nameobj ;
      private string A125TARE_PROYID ;
      private string A131TARE_ACT_USUARIO ;
      private string A579TARE_ACarCod ;
      private string A582TARE_ACT_DESCRIPCION ;
      private string A133TARE_ACT_EST_REG ;
      private string A583TARE_ACT_ESTADO_PLAY ;
      private string A581TARE_ACT_ADJUNTO ;
      private string A598TARE_DESCRIPCION ;
      private string A593TARE_CLIENTE ;
      private string A627TARE_SOLICITADO ;
      private string A127TARE_EST_REG ;
      private string A634TARE_UseNomCom ;
      private string A618TARE_PROYNOM ;
      private string A599TARE_EST_NOMBRE ;
      /// <summary>
      /// TARE_ACarDes has no n-prefixed flag, in the A and Z fields or in the T000N8, T000N10,
      /// T000N15 and T000N27 arrays, unlike the other looked-up columns.
      /// </summary>
      private string A580TARE_ACarDes ;
      private string AV10Mensaje ;
      private string Z634TARE_UseNomCom ;
      private string Z579TARE_ACarCod ;
      private string Z580TARE_ACarDes ;
      private string Z598TARE_DESCRIPCION ;
      private string Z593TARE_CLIENTE ;
      private string Z627TARE_SOLICITADO ;
      private string Z127TARE_EST_REG ;
      private string Z125TARE_PROYID ;
      private string Z618TARE_PROYNOM ;
      private string Z599TARE_EST_NOMBRE ;
      private string i133TARE_ACT_EST_REG ;
      private string i131TARE_ACT_USUARIO ;
      private IGxSession AV11WEBSESSION ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXProperties forbiddenHiddens ;
      private GXWebForm Form ;
      /// <summary>
      /// Two data stores are held, with a provider for each in pr_default and pr_afprivado.
      /// </summary>
      private IGxDataStore dsAFPrivado ;
      private IGxDataStore dsDefault ;
      private GXCombobox dynTARE_ID ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The T000N arrays fall into groups that match column for column. The groups are N5, N14 and
      /// N26; N8, N15 and N27; N9, N16 and N28; N4, N11 and N23; N6, N12 and N24; and N7, N13 and
      /// N25. A column list changed in one member differs from the rest of its group unless they
      /// change too.
      /// </summary>
      private string[] T000N5_A634TARE_UseNomCom ;
      private bool[] T000N5_n634TARE_UseNomCom ;
      private string[] T000N5_A579TARE_ACarCod ;
      private bool[] T000N5_n579TARE_ACarCod ;
      private string[] T000N8_A580TARE_ACarDes ;
      private string[] T000N9_A633TARE_UseNom ;
      private bool[] T000N9_n633TARE_UseNom ;
      private string[] T000N9_A631TARE_UseApePat ;
      private bool[] T000N9_n631TARE_UseApePat ;
      private string[] T000N9_A630TARE_UseApeMat ;
      private bool[] T000N9_n630TARE_UseApeMat ;
      private string[] T000N9_A632TARE_UseMail ;
      private bool[] T000N9_n632TARE_UseMail ;
      private string[] T000N4_A598TARE_DESCRIPCION ;
      private bool[] T000N4_n598TARE_DESCRIPCION ;
      private string[] T000N4_A593TARE_CLIENTE ;
      private bool[] T000N4_n593TARE_CLIENTE ;
      private string[] T000N4_A627TARE_SOLICITADO ;
      private bool[] T000N4_n627TARE_SOLICITADO ;
      private short[] T000N4_A609TARE_PRIORIDAD ;
      private bool[] T000N4_n609TARE_PRIORIDAD ;
      private string[] T000N4_A127TARE_EST_REG ;
      private bool[] T000N4_n127TARE_EST_REG ;
      private string[] T000N4_A125TARE_PROYID ;
      private bool[] T000N4_n125TARE_PROYID ;
      private long[] T000N4_A123TARE_ESTADO ;
      private bool[] T000N4_n123TARE_ESTADO ;
      private string[] T000N6_A618TARE_PROYNOM ;
      private bool[] T000N6_n618TARE_PROYNOM ;
      private string[] T000N7_A599TARE_EST_NOMBRE ;
      private bool[] T000N7_n599TARE_EST_NOMBRE ;
      /// <summary>
      /// T000N10 is the widest row. It holds the activity columns, the three key values, and the
      /// task, project, status and user columns of the other groups.
      /// </summary>
      private long[] T000N10_A130TARE_ACT_ID ;
      private DateTime[] T000N10_A586TARE_ACT_FECHA_REG ;
      private bool[] T000N10_n586TARE_ACT_FECHA_REG ;
      private string[] T000N10_A133TARE_ACT_EST_REG ;
      private bool[] T000N10_n133TARE_ACT_EST_REG ;
      private string[] T000N10_A598TARE_DESCRIPCION ;
      private bool[] T000N10_n598TARE_DESCRIPCION ;
      private string[] T000N10_A593TARE_CLIENTE ;
      private bool[] T000N10_n593TARE_CLIENTE ;
      private string[] T000N10_A627TARE_SOLICITADO ;
      private bool[] T000N10_n627TARE_SOLICITADO ;
      private short[] T000N10_A609TARE_PRIORIDAD ;
      private bool[] T000N10_n609TARE_PRIORIDAD ;
      private string[] T000N10_A599TARE_EST_NOMBRE ;
      private bool[] T000N10_n599TARE_EST_NOMBRE ;
      private string[] T000N10_A618TARE_PROYNOM ;
      private bool[] T000N10_n618TARE_PROYNOM ;
      private string[] T000N10_A127TARE_EST_REG ;
      private bool[] T000N10_n127TARE_EST_REG ;
      private string[] T000N10_A582TARE_ACT_DESCRIPCION ;
      private bool[] T000N10_n582TARE_ACT_DESCRIPCION ;
      private DateTime[] T000N10_A132TARE_ACT_HRA_INI ;
      private bool[] T000N10_n132TARE_ACT_HRA_INI ;
      private DateTime[] T000N10_A134TARE_ACT_HRA_FIN ;
      private bool[] T000N10_n134TARE_ACT_HRA_FIN ;
      private string[] T000N10_A633TARE_UseNom ;
      private bool[] T000N10_n633TARE_UseNom ;
      private string[] T000N10_A631TARE_UseApePat ;
      private bool[] T000N10_n631TARE_UseApePat ;
      private string[] T000N10_A630TARE_UseApeMat ;
      private bool[] T000N10_n630TARE_UseApeMat ;
      private string[] T000N10_A634TARE_UseNomCom ;
      private bool[] T000N10_n634TARE_UseNomCom ;
      private string[] T000N10_A632TARE_UseMail ;
      private bool[] T000N10_n632TARE_UseMail ;
      private string[] T000N10_A580TARE_ACarDes ;
      private string[] T000N10_A583TARE_ACT_ESTADO_PLAY ;
      private bool[] T000N10_n583TARE_ACT_ESTADO_PLAY ;
      private string[] T000N10_A581TARE_ACT_ADJUNTO ;
      private bool[] T000N10_n581TARE_ACT_ADJUNTO ;
      private long[] T000N10_A71TABL_ID ;
      private long[] T000N10_A122TARE_ID ;
      private string[] T000N10_A131TARE_ACT_USUARIO ;
      private bool[] T000N10_n131TARE_ACT_USUARIO ;
      private string[] T000N10_A125TARE_PROYID ;
      private bool[] T000N10_n125TARE_PROYID ;
      private long[] T000N10_A123TARE_ESTADO ;
      private bool[] T000N10_n123TARE_ESTADO ;
      private string[] T000N10_A579TARE_ACarCod ;
      private bool[] T000N10_n579TARE_ACarCod ;
      private string[] T000N11_A598TARE_DESCRIPCION ;
      private bool[] T000N11_n598TARE_DESCRIPCION ;
      private string[] T000N11_A593TARE_CLIENTE ;
      private bool[] T000N11_n593TARE_CLIENTE ;
      private string[] T000N11_A627TARE_SOLICITADO ;
      private bool[] T000N11_n627TARE_SOLICITADO ;
      private short[] T000N11_A609TARE_PRIORIDAD ;
      private bool[] T000N11_n609TARE_PRIORIDAD ;
      private string[] T000N11_A127TARE_EST_REG ;
      private bool[] T000N11_n127TARE_EST_REG ;
      private string[] T000N11_A125TARE_PROYID ;
      private bool[] T000N11_n125TARE_PROYID ;
      private long[] T000N11_A123TARE_ESTADO ;
      private bool[] T000N11_n123TARE_ESTADO ;
      private string[] T000N12_A618TARE_PROYNOM ;
      private bool[] T000N12_n618TARE_PROYNOM ;
      private string[] T000N13_A599TARE_EST_NOMBRE ;
      private bool[] T000N13_n599TARE_EST_NOMBRE ;
      private string[] T000N14_A634TARE_UseNomCom ;
      private bool[] T000N14_n634TARE_UseNomCom ;
      private string[] T000N14_A579TARE_ACarCod ;
      private bool[] T000N14_n579TARE_ACarCod ;
      private string[] T000N15_A580TARE_ACarDes ;
      private string[] T000N16_A633TARE_UseNom ;
      private bool[] T000N16_n633TARE_UseNom ;
      private string[] T000N16_A631TARE_UseApePat ;
      private bool[] T000N16_n631TARE_UseApePat ;
      private string[] T000N16_A630TARE_UseApeMat ;
      private bool[] T000N16_n630TARE_UseApeMat ;
      private string[] T000N16_A632TARE_UseMail ;
      private bool[] T000N16_n632TARE_UseMail ;
      /// <summary>
      /// T000N17, T000N18, T000N19 and T000N29 hold only the key triple TABL_ID, TARE_ID and
      /// TARE_ACT_ID.
      /// </summary>
      private long[] T000N17_A71TABL_ID ;
      private long[] T000N17_A122TARE_ID ;
      private long[] T000N17_A130TARE_ACT_ID ;
      /// <summary>
      /// T000N3 and T000N2 carry the same activity columns, key values and user column, so a change
      /// to one column list leaves them mismatched unless the other changes as well.
      /// </summary>
      private long[] T000N3_A130TARE_ACT_ID ;
      private DateTime[] T000N3_A586TARE_ACT_FECHA_REG ;
      private bool[] T000N3_n586TARE_ACT_FECHA_REG ;
      private string[] T000N3_A133TARE_ACT_EST_REG ;
      private bool[] T000N3_n133TARE_ACT_EST_REG ;
      private string[] T000N3_A582TARE_ACT_DESCRIPCION ;
      private bool[] T000N3_n582TARE_ACT_DESCRIPCION ;
      private DateTime[] T000N3_A132TARE_ACT_HRA_INI ;
      private bool[] T000N3_n132TARE_ACT_HRA_INI ;
      private DateTime[] T000N3_A134TARE_ACT_HRA_FIN ;
      private bool[] T000N3_n134TARE_ACT_HRA_FIN ;
      private string[] T000N3_A583TARE_ACT_ESTADO_PLAY ;
      private bool[] T000N3_n583TARE_ACT_ESTADO_PLAY ;
      private string[] T000N3_A581TARE_ACT_ADJUNTO ;
      private bool[] T000N3_n581TARE_ACT_ADJUNTO ;
      private long[] T000N3_A71TABL_ID ;
      private long[] T000N3_A122TARE_ID ;
      private string[] T000N3_A131TARE_ACT_USUARIO ;
      private bool[] T000N3_n131TARE_ACT_USUARIO ;
      private long[] T000N18_A71TABL_ID ;
      private long[] T000N18_A122TARE_ID ;
      private long[] T000N18_A130TARE_ACT_ID ;
      private long[] T000N19_A71TABL_ID ;
      private long[] T000N19_A122TARE_ID ;
      private long[] T000N19_A130TARE_ACT_ID ;
      private long[] T000N2_A130TARE_ACT_ID ;
      private DateTime[] T000N2_A586TARE_ACT_FECHA_REG ;
      private bool[] T000N2_n586TARE_ACT_FECHA_REG ;
      private string[] T000N2_A133TARE_ACT_EST_REG ;
      private bool[] T000N2_n133TARE_ACT_EST_REG ;
      private string[] T000N2_A582TARE_ACT_DESCRIPCION ;
      private bool[] T000N2_n582TARE_ACT_DESCRIPCION ;
      private DateTime[] T000N2_A132TARE_ACT_HRA_INI ;
      private bool[] T000N2_n132TARE_ACT_HRA_INI ;
      private DateTime[] T000N2_A134TARE_ACT_HRA_FIN ;
      private bool[] T000N2_n134TARE_ACT_HRA_FIN ;
      private string[] T000N2_A583TARE_ACT_ESTADO_PLAY ;
      private bool[] T000N2_n583TARE_ACT_ESTADO_PLAY ;
      private string[] T000N2_A581TARE_ACT_ADJUNTO ;
      private bool[] T000N2_n581TARE_ACT_ADJUNTO ;
      private long[] T000N2_A71TABL_ID ;
      private long[] T000N2_A122TARE_ID ;
      private string[] T000N2_A131TARE_ACT_USUARIO ;
      private bool[] T000N2_n131TARE_ACT_USUARIO ;
      private string[] T000N23_A598TARE_DESCRIPCION ;
      private bool[] T000N23_n598TARE_DESCRIPCION ;
      private string[] T000N23_A593TARE_CLIENTE ;
      private bool[] T000N23_n593TARE_CLIENTE ;
      private string[] T000N23_A627TARE_SOLICITADO ;
      private bool[] T000N23_n627TARE_SOLICITADO ;
      private short[] T000N23_A609TARE_PRIORIDAD ;
      private bool[] T000N23_n609TARE_PRIORIDAD ;
      private string[] T000N23_A127TARE_EST_REG ;
      private bool[] T000N23_n127TARE_EST_REG ;
      private string[] T000N23_A125TARE_PROYID ;
      private bool[] T000N23_n125TARE_PROYID ;
      private long[] T000N23_A123TARE_ESTADO ;
      private bool[] T000N23_n123TARE_ESTADO ;
      private string[] T000N24_A618TARE_PROYNOM ;
      private bool[] T000N24_n618TARE_PROYNOM ;
      private string[] T000N25_A599TARE_EST_NOMBRE ;
      private bool[] T000N25_n599TARE_EST_NOMBRE ;
      private string[] T000N26_A634TARE_UseNomCom ;
      private bool[] T000N26_n634TARE_UseNomCom ;
      private string[] T000N26_A579TARE_ACarCod ;
      private bool[] T000N26_n579TARE_ACarCod ;
      private string[] T000N27_A580TARE_ACarDes ;
      private string[] T000N28_A633TARE_UseNom ;
      private bool[] T000N28_n633TARE_UseNom ;
      private string[] T000N28_A631TARE_UseApePat ;
      private bool[] T000N28_n631TARE_UseApePat ;
      private string[] T000N28_A630TARE_UseApeMat ;
      private bool[] T000N28_n630TARE_UseApeMat ;
      private string[] T000N28_A632TARE_UseMail ;
      private bool[] T000N28_n632TARE_UseMail ;
      private long[] T000N29_A71TABL_ID ;
      private long[] T000N29_A122TARE_ID ;
      private long[] T000N29_A130TARE_ACT_ID ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IDataStoreProvider pr_afprivado ;
   }
}
