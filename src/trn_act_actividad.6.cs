using Microsoft.AspNetCore.Http;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus;
using GeneXus.XML;
using GeneXus.XSD;
using GeneXus.Application;
using GeneXus.Search;
using GxClasses.Web;
namespace GeneXus.Programs
{
   public partial class trn_act_actividad : GXWebComponent
   {
      /// <summary>
      /// Every field is given a non-null default before any event runs, so later code never meets a
      /// null string, date or buffer. Strings start empty and dates start at DateTime.MinValue. The
      /// data store providers are built near the end, and the current-time defaults are set only
      /// after them, because reading server time needs pr_default.
      /// </summary>
      public override void initialize( )
      {
         // An empty prefix is the default until a parent component assigns one.
         sPrefix = "";
         wcpOAV12nameobj = "";
         wcpOGx_mode = "";
         // DateTime.MinValue serves as the empty date for the registration date, start time and
         // end time, until real values are loaded or assigned.
         Z586TARE_ACT_FECHA_REG = DateTime.MinValue;
         Z133TARE_ACT_EST_REG = "";
         Z582TARE_ACT_DESCRIPCION = "";
         Z132TARE_ACT_HRA_INI = DateTime.MinValue;
         Z134TARE_ACT_HRA_FIN = DateTime.MinValue;
         Z583TARE_ACT_ESTADO_PLAY = "";
         Z581TARE_ACT_ADJUNTO = "";
         Z131TARE_ACT_USUARIO = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV13modo = "";
         A125TARE_PROYID = "";
         A131TARE_ACT_USUARIO = "";
         A579TARE_ACarCod = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // The form object must exist before any rendering code sets its properties.
         Form = new GXWebForm();
         sXEvt = "";
         GX_FocusControl = "";
         lblTxt_cabecera_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         A582TARE_ACT_DESCRIPCION = "";
         A132TARE_ACT_HRA_INI = DateTime.MinValue;
         A134TARE_ACT_HRA_FIN = DateTime.MinValue;
         bttBtn_cancel_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         lblTxt_script_Jsonclick = "";
         A586TARE_ACT_FECHA_REG = DateTime.MinValue;
         A133TARE_ACT_EST_REG = "";
         A583TARE_ACT_ESTADO_PLAY = "";
         A581TARE_ACT_ADJUNTO = "";
         A598TARE_DESCRIPCION = "";
         A593TARE_CLIENTE = "";
         A627TARE_SOLICITADO = "";
         A127TARE_EST_REG = "";
         A634TARE_UseNomCom = "";
         A618TARE_PROYNOM = "";
         A599TARE_EST_NOMBRE = "";
         A580TARE_ACarDes = "";
         A633TARE_UseNom = "";
         A631TARE_UseApePat = "";
         A630TARE_UseApeMat = "";
         A632TARE_UseMail = "";
         AV15Pgmdesc = "";
         // This collection starts empty each time the component is initialised.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode26 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXt_char1 = "";
         AV10Mensaje = "";
         Z634TARE_UseNomCom = "";
         Z579TARE_ACarCod = "";
         Z580TARE_ACarDes = "";
         Z633TARE_UseNom = "";
         Z631TARE_UseApePat = "";
         Z630TARE_UseApeMat = "";
         Z632TARE_UseMail = "";
         Z598TARE_DESCRIPCION = "";
         Z593TARE_CLIENTE = "";
         Z627TARE_SOLICITADO = "";
         Z127TARE_EST_REG = "";
         Z125TARE_PROYID = "";
         Z618TARE_PROYNOM = "";
         Z599TARE_EST_NOMBRE = "";
         // The session is captured once here, so later code in this component works against the
         // session of the request that created it.
         AV11WEBSESSION = context.GetSession();
         // Each read buffer is a one-element array, so the data store can write the fetched value
         // into it by reference. The paired bool array beside each value records whether that
         // column came back null.
         T000N5_A634TARE_UseNomCom = new string[] {""} ;
         T000N5_n634TARE_UseNomCom = new bool[] {false} ;
         T000N5_A579TARE_ACarCod = new string[] {""} ;
         T000N5_n579TARE_ACarCod = new bool[] {false} ;
         T000N8_A580TARE_ACarDes = new string[] {""} ;
         T000N9_A633TARE_UseNom = new string[] {""} ;
         T000N9_n633TARE_UseNom = new bool[] {false} ;
         T000N9_A631TARE_UseApePat = new string[] {""} ;
         T000N9_n631TARE_UseApePat = new bool[] {false} ;
         T000N9_A630TARE_UseApeMat = new string[] {""} ;
         T000N9_n630TARE_UseApeMat = new bool[] {false} ;
         T000N9_A632TARE_UseMail = new string[] {""} ;
         T000N9_n632TARE_UseMail = new bool[] {false} ;
         T000N4_A598TARE_DESCRIPCION = new string[] {""} ;
         T000N4_n598TARE_DESCRIPCION = new bool[] {false} ;
         T000N4_A593TARE_CLIENTE = new string[] {""} ;
         T000N4_n593TARE_CLIENTE = new bool[] {false} ;
         T000N4_A627TARE_SOLICITADO = new string[] {""} ;
         T000N4_n627TARE_SOLICITADO = new bool[] {false} ;
         // Numeric buffers use new short[1] or new long[1], so they start at zero instead of
         // holding a placeholder value.
         T000N4_A609TARE_PRIORIDAD = new short[1] ;
         T000N4_n609TARE_PRIORIDAD = new bool[] {false} ;
         T000N4_A127TARE_EST_REG = new string[] {""} ;
         T000N4_n127TARE_EST_REG = new bool[] {false} ;
         T000N4_A125TARE_PROYID = new string[] {""} ;
         T000N4_n125TARE_PROYID = new bool[] {false} ;
         T000N4_A123TARE_ESTADO = new long[1] ;
         T000N4_n123TARE_ESTADO = new bool[] {false} ;
         T000N6_A618TARE_PROYNOM = new string[] {""} ;
         T000N6_n618TARE_PROYNOM = new bool[] {false} ;
         T000N7_A599TARE_EST_NOMBRE = new string[] {""} ;
         T000N7_n599TARE_EST_NOMBRE = new bool[] {false} ;
         T000N10_A130TARE_ACT_ID = new long[1] ;
         T000N10_A586TARE_ACT_FECHA_REG = new DateTime[] {DateTime.MinValue} ;
         T000N10_n586TARE_ACT_FECHA_REG = new bool[] {false} ;
         T000N10_A133TARE_ACT_EST_REG = new string[] {""} ;
         T000N10_n133TARE_ACT_EST_REG = new bool[] {false} ;
         T000N10_A598TARE_DESCRIPCION = new string[] {""} ;
         T000N10_n598TARE_DESCRIPCION = new bool[] {false} ;
         T000N10_A593TARE_CLIENTE = new string[] {""} ;
         T000N10_n593TARE_CLIENTE = new bool[] {false} ;
         T000N10_A627TARE_SOLICITADO = new string[] {""} ;
         T000N10_n627TARE_SOLICITADO = new bool[] {false} ;
         T000N10_A609TARE_PRIORIDAD = new short[1] ;
         T000N10_n609TARE_PRIORIDAD = new bool[] {false} ;
         T000N10_A599TARE_EST_NOMBRE = new string[] {""} ;
         T000N10_n599TARE_EST_NOMBRE = new bool[] {false} ;
         T000N10_A618TARE_PROYNOM = new string[] {""} ;
         T000N10_n618TARE_PROYNOM = new bool[] {false} ;
         T000N10_A127TARE_EST_REG = new string[] {""} ;
         T000N10_n127TARE_EST_REG = new bool[] {false} ;
         T000N10_A582TARE_ACT_DESCRIPCION = new string[] {""} ;
         T000N10_n582TARE_ACT_DESCRIPCION = new bool[] {false} ;
         T000N10_A132TARE_ACT_HRA_INI = new DateTime[] {DateTime.MinValue} ;
         T000N10_n132TARE_ACT_HRA_INI = new bool[] {false} ;
         T000N10_A134TARE_ACT_HRA_FIN = new DateTime[] {DateTime.MinValue} ;
         T000N10_n134TARE_ACT_HRA_FIN = new bool[] {false} ;
         T000N10_A633TARE_UseNom = new string[] {""} ;
         T000N10_n633TARE_UseNom = new bool[] {false} ;
         T000N10_A631TARE_UseApePat = new string[] {""} ;
         T000N10_n631TARE_UseApePat = new bool[] {false} ;
         T000N10_A630TARE_UseApeMat = new string[] {""} ;
         T000N10_n630TARE_UseApeMat = new bool[] {false} ;
         T000N10_A634TARE_UseNomCom = new string[] {""} ;
         T000N10_n634TARE_UseNomCom = new bool[] {false} ;
         T000N10_A632TARE_UseMail = new string[] {""} ;
         T000N10_n632TARE_UseMail = new bool[] {false} ;
         T000N10_A580TARE_ACarDes = new string[] {""} ;
         T000N10_A583TARE_ACT_ESTADO_PLAY = new string[] {""} ;
         T000N10_n583TARE_ACT_ESTADO_PLAY = new bool[] {false} ;
         T000N10_A581TARE_ACT_ADJUNTO = new string[] {""} ;
         T000N10_n581TARE_ACT_ADJUNTO = new bool[] {false} ;
         T000N10_A71TABL_ID = new long[1] ;
         T000N10_A122TARE_ID = new long[1] ;
         T000N10_A131TARE_ACT_USUARIO = new string[] {""} ;
         T000N10_n131TARE_ACT_USUARIO = new bool[] {false} ;
         T000N10_A125TARE_PROYID = new string[] {""} ;
         T000N10_n125TARE_PROYID = new bool[] {false} ;
         T000N10_A123TARE_ESTADO = new long[1] ;
         T000N10_n123TARE_ESTADO = new bool[] {false} ;
         T000N10_A579TARE_ACarCod = new string[] {""} ;
         T000N10_n579TARE_ACarCod = new bool[] {false} ;
         T000N11_A598TARE_DESCRIPCION = new string[] {""} ;
         T000N11_n598TARE_DESCRIPCION = new bool[] {false} ;
         T000N11_A593TARE_CLIENTE = new string[] {""} ;
         T000N11_n593TARE_CLIENTE = new bool[] {false} ;
         T000N11_A627TARE_SOLICITADO = new string[] {""} ;
         T000N11_n627TARE_SOLICITADO = new bool[] {false} ;
         T000N11_A609TARE_PRIORIDAD = new short[1] ;
         T000N11_n609TARE_PRIORIDAD = new bool[] {false} ;
         T000N11_A127TARE_EST_REG = new string[] {""} ;
         T000N11_n127TARE_EST_REG = new bool[] {false} ;
         T000N11_A125TARE_PROYID = new string[] {""} ;
         T000N11_n125TARE_PROYID = new bool[] {false} ;
         T000N11_A123TARE_ESTADO = new long[1] ;
         T000N11_n123TARE_ESTADO = new bool[] {false} ;
         T000N12_A618TARE_PROYNOM = new string[] {""} ;
         T000N12_n618TARE_PROYNOM = new bool[] {false} ;
         T000N13_A599TARE_EST_NOMBRE = new string[] {""} ;
         T000N13_n599TARE_EST_NOMBRE = new bool[] {false} ;
         T000N14_A634TARE_UseNomCom = new string[] {""} ;
         T000N14_n634TARE_UseNomCom = new bool[] {false} ;
         T000N14_A579TARE_ACarCod = new string[] {""} ;
         T000N14_n579TARE_ACarCod = new bool[] {false} ;
         T000N15_A580TARE_ACarDes = new string[] {""} ;
         T000N16_A633TARE_UseNom = new string[] {""} ;
         T000N16_n633TARE_UseNom = new bool[] {false} ;
         T000N16_A631TARE_UseApePat = new string[] {""} ;
         T000N16_n631TARE_UseApePat = new bool[] {false} ;
         T000N16_A630TARE_UseApeMat = new string[] {""} ;
         T000N16_n630TARE_UseApeMat = new bool[] {false} ;
         T000N16_A632TARE_UseMail = new string[] {""} ;
         T000N16_n632TARE_UseMail = new bool[] {false} ;
         T000N17_A71TABL_ID = new long[1] ;
         T000N17_A122TARE_ID = new long[1] ;
         T000N17_A130TARE_ACT_ID = new long[1] ;
         T000N3_A130TARE_ACT_ID = new long[1] ;
         T000N3_A586TARE_ACT_FECHA_REG = new DateTime[] {DateTime.MinValue} ;
         T000N3_n586TARE_ACT_FECHA_REG = new bool[] {false} ;
         T000N3_A133TARE_ACT_EST_REG = new string[] {""} ;
         T000N3_n133TARE_ACT_EST_REG = new bool[] {false} ;
         T000N3_A582TARE_ACT_DESCRIPCION = new string[] {""} ;
         T000N3_n582TARE_ACT_DESCRIPCION = new bool[] {false} ;
         T000N3_A132TARE_ACT_HRA_INI = new DateTime[] {DateTime.MinValue} ;
         T000N3_n132TARE_ACT_HRA_INI = new bool[] {false} ;
         T000N3_A134TARE_ACT_HRA_FIN = new DateTime[] {DateTime.MinValue} ;
         T000N3_n134TARE_ACT_HRA_FIN = new bool[] {false} ;
         T000N3_A583TARE_ACT_ESTADO_PLAY = new string[] {""} ;
         T000N3_n583TARE_ACT_ESTADO_PLAY = new bool[] {false} ;
         T000N3_A581TARE_ACT_ADJUNTO = new string[] {""} ;
         T000N3_n581TARE_ACT_ADJUNTO = new bool[] {false} ;
         T000N3_A71TABL_ID = new long[1] ;
         T000N3_A122TARE_ID = new long[1] ;
         T000N3_A131TARE_ACT_USUARIO = new string[] {""} ;
         T000N3_n131TARE_ACT_USUARIO = new bool[] {false} ;
         T000N18_A71TABL_ID = new long[1] ;
         T000N18_A122TARE_ID = new long[1] ;
         T000N18_A130TARE_ACT_ID = new long[1] ;
         T000N19_A71TABL_ID = new long[1] ;
         T000N19_A122TARE_ID = new long[1] ;
         T000N19_A130TARE_ACT_ID = new long[1] ;
         T000N2_A130TARE_ACT_ID = new long[1] ;
         T000N2_A586TARE_ACT_FECHA_REG = new DateTime[] {DateTime.MinValue} ;
         T000N2_n586TARE_ACT_FECHA_REG = new bool[] {false} ;
         T000N2_A133TARE_ACT_EST_REG = new string[] {""} ;
         T000N2_n133TARE_ACT_EST_REG = new bool[] {false} ;
         T000N2_A582TARE_ACT_DESCRIPCION = new string[] {""} ;
         T000N2_n582TARE_ACT_DESCRIPCION = new bool[] {false} ;
         T000N2_A132TARE_ACT_HRA_INI = new DateTime[] {DateTime.MinValue} ;
         T000N2_n132TARE_ACT_HRA_INI = new bool[] {false} ;
         T000N2_A134TARE_ACT_HRA_FIN = new DateTime[] {DateTime.MinValue} ;
         T000N2_n134TARE_ACT_HRA_FIN = new bool[] {false} ;
         T000N2_A583TARE_ACT_ESTADO_PLAY = new string[] {""} ;
         T000N2_n583TARE_ACT_ESTADO_PLAY = new bool[] {false} ;
         T000N2_A581TARE_ACT_ADJUNTO = new string[] {""} ;
         T000N2_n581TARE_ACT_ADJUNTO = new bool[] {false} ;
         T000N2_A71TABL_ID = new long[1] ;
         T000N2_A122TARE_ID = new long[1] ;
         T000N2_A131TARE_ACT_USUARIO = new string[] {""} ;
         T000N2_n131TARE_ACT_USUARIO = new bool[] {false} ;
         T000N23_A598TARE_DESCRIPCION = new string[] {""} ;
         T000N23_n598TARE_DESCRIPCION = new bool[] {false} ;
         T000N23_A593TARE_CLIENTE = new string[] {""} ;
         T000N23_n593TARE_CLIENTE = new bool[] {false} ;
         T000N23_A627TARE_SOLICITADO = new string[] {""} ;
         T000N23_n627TARE_SOLICITADO = new bool[] {false} ;
         T000N23_A609TARE_PRIORIDAD = new short[1] ;
         T000N23_n609TARE_PRIORIDAD = new bool[] {false} ;
         T000N23_A127TARE_EST_REG = new string[] {""} ;
         T000N23_n127TARE_EST_REG = new bool[] {false} ;
         T000N23_A125TARE_PROYID = new string[] {""} ;
         T000N23_n125TARE_PROYID = new bool[] {false} ;
         T000N23_A123TARE_ESTADO = new long[1] ;
         T000N23_n123TARE_ESTADO = new bool[] {false} ;
         T000N24_A618TARE_PROYNOM = new string[] {""} ;
         T000N24_n618TARE_PROYNOM = new bool[] {false} ;
         T000N25_A599TARE_EST_NOMBRE = new string[] {""} ;
         T000N25_n599TARE_EST_NOMBRE = new bool[] {false} ;
         T000N26_A634TARE_UseNomCom = new string[] {""} ;
         T000N26_n634TARE_UseNomCom = new bool[] {false} ;
         T000N26_A579TARE_ACarCod = new string[] {""} ;
         T000N26_n579TARE_ACarCod = new bool[] {false} ;
         T000N27_A580TARE_ACarDes = new string[] {""} ;
         T000N28_A633TARE_UseNom = new string[] {""} ;
         T000N28_n633TARE_UseNom = new bool[] {false} ;
         T000N28_A631TARE_UseApePat = new string[] {""} ;
         T000N28_n631TARE_UseApePat = new bool[] {false} ;
         T000N28_A630TARE_UseApeMat = new string[] {""} ;
         T000N28_n630TARE_UseApeMat = new bool[] {false} ;
         T000N28_A632TARE_UseMail = new string[] {""} ;
         T000N28_n632TARE_UseMail = new bool[] {false} ;
         T000N29_A71TABL_ID = new long[1] ;
         T000N29_A122TARE_ID = new long[1] ;
         T000N29_A130TARE_ACT_ID = new long[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         i586TARE_ACT_FECHA_REG = DateTime.MinValue;
         i133TARE_ACT_EST_REG = "";
         i131TARE_ACT_USUARIO = "";
         i132TARE_ACT_HRA_INI = DateTime.MinValue;
         i134TARE_ACT_HRA_FIN = DateTime.MinValue;
         sCtrlA71TABL_ID = "";
         sCtrlAV9TARE_ID = "";
         sCtrlAV7TARE_ACT_ID = "";
         sCtrlAV12nameobj = "";
         sCtrlGx_mode = "";
         // Two separate message lists are kept, so messages collected in one are not mixed into
         // the other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // Both collections start empty, ready to receive code and description pairs for dynamic
         // controls.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // This provider is built with an empty buffer list because its helper defines no cursors.
         // Any cursor index used against it has no buffers to fill.
         pr_afprivado = new DataStoreProvider(context, new trn_act_actividad__afprivado(),
            new Object[][] {
            }
         );
         // Each inner array is the output buffer set for one cursor of trn_act_actividad__default,
         // in cursor index order. Within an array, the position of each buffer must match the
         // column order that helper's getResults writes. Inserting, removing or reordering an
         // entry shifts every later cursor onto the wrong buffers.
         pr_default = new DataStoreProvider(context, new trn_act_actividad__default(),
            new Object[][] {
                new Object[] {
               T000N2_A130TARE_ACT_ID, T000N2_A586TARE_ACT_FECHA_REG, T000N2_n586TARE_ACT_FECHA_REG, T000N2_A133TARE_ACT_EST_REG, T000N2_n133TARE_ACT_EST_REG, T000N2_A582TARE_ACT_DESCRIPCION, T000N2_n582TARE_ACT_DESCRIPCION, T000N2_A132TARE_ACT_HRA_INI, T000N2_n132TARE_ACT_HRA_INI, T000N2_A134TARE_ACT_HRA_FIN,
               T000N2_n134TARE_ACT_HRA_FIN, T000N2_A583TARE_ACT_ESTADO_PLAY, T000N2_n583TARE_ACT_ESTADO_PLAY, T000N2_A581TARE_ACT_ADJUNTO, T000N2_n581TARE_ACT_ADJUNTO, T000N2_A71TABL_ID, T000N2_A122TARE_ID, T000N2_A131TARE_ACT_USUARIO, T000N2_n131TARE_ACT_USUARIO
               }
               , new Object[] {
               T000N3_A130TARE_ACT_ID, T000N3_A586TARE_ACT_FECHA_REG, T000N3_n586TARE_ACT_FECHA_REG, T000N3_A133TARE_ACT_EST_REG, T000N3_n133TARE_ACT_EST_REG, T000N3_A582TARE_ACT_DESCRIPCION, T000N3_n582TARE_ACT_DESCRIPCION, T000N3_A132TARE_ACT_HRA_INI, T000N3_n132TARE_ACT_HRA_INI, T000N3_A134TARE_ACT_HRA_FIN,
               T000N3_n134TARE_ACT_HRA_FIN, T000N3_A583TARE_ACT_ESTADO_PLAY, T000N3_n583TARE_ACT_ESTADO_PLAY, T000N3_A581TARE_ACT_ADJUNTO, T000N3_n581TARE_ACT_ADJUNTO, T000N3_A71TABL_ID, T000N3_A122TARE_ID, T000N3_A131TARE_ACT_USUARIO, T000N3_n131TARE_ACT_USUARIO
               }
               , new Object[] {
               T000N4_A598TARE_DESCRIPCION, T000N4_n598TARE_DESCRIPCION, T000N4_A593TARE_CLIENTE, T000N4_n593TARE_CLIENTE, T000N4_A627TARE_SOLICITADO, T000N4_n627TARE_SOLICITADO, T000N4_A609TARE_PRIORIDAD, T000N4_n609TARE_PRIORIDAD, T000N4_A127TARE_EST_REG, T000N4_n127TARE_EST_REG,
               T000N4_A125TARE_PROYID, T000N4_n125TARE_PROYID, T000N4_A123TARE_ESTADO, T000N4_n123TARE_ESTADO
               }
               , new Object[] {
               T000N5_A634TARE_UseNomCom, T000N5_n634TARE_UseNomCom, T000N5_A579TARE_ACarCod, T000N5_n579TARE_ACarCod
               }
               , new Object[] {
               T000N6_A618TARE_PROYNOM, T000N6_n618TARE_PROYNOM
               }
               , new Object[] {
               T000N7_A599TARE_EST_NOMBRE, T000N7_n599TARE_EST_NOMBRE
               }
               , new Object[] {
               T000N8_A580TARE_ACarDes
               }
               , new Object[] {
               T000N9_A633TARE_UseNom, T000N9_n633TARE_UseNom, T000N9_A631TARE_UseApePat, T000N9_n631TARE_UseApePat, T000N9_A630TARE_UseApeMat, T000N9_n630TARE_UseApeMat, T000N9_A632TARE_UseMail, T000N9_n632TARE_UseMail
               }
               , new Object[] {
               T000N10_A130TARE_ACT_ID, T000N10_A586TARE_ACT_FECHA_REG, T000N10_n586TARE_ACT_FECHA_REG, T000N10_A133TARE_ACT_EST_REG, T000N10_n133TARE_ACT_EST_REG, T000N10_A598TARE_DESCRIPCION, T000N10_n598TARE_DESCRIPCION, T000N10_A593TARE_CLIENTE, T000N10_n593TARE_CLIENTE, T000N10_A627TARE_SOLICITADO,
               T000N10_n627TARE_SOLICITADO, T000N10_A609TARE_PRIORIDAD, T000N10_n609TARE_PRIORIDAD, T000N10_A599TARE_EST_NOMBRE, T000N10_n599TARE_EST_NOMBRE, T000N10_A618TARE_PROYNOM, T000N10_n618TARE_PROYNOM, T000N10_A127TARE_EST_REG, T000N10_n127TARE_EST_REG, T000N10_A582TARE_ACT_DESCRIPCION,
               T000N10_n582TARE_ACT_DESCRIPCION, T000N10_A132TARE_ACT_HRA_INI, T000N10_n132TARE_ACT_HRA_INI, T000N10_A134TARE_ACT_HRA_FIN, T000N10_n134TARE_ACT_HRA_FIN, T000N10_A633TARE_UseNom, T000N10_n633TARE_UseNom, T000N10_A631TARE_UseApePat, T000N10_n631TARE_UseApePat, T000N10_A630TARE_UseApeMat,
               T000N10_n630TARE_UseApeMat, T000N10_A634TARE_UseNomCom, T000N10_n634TARE_UseNomCom, T000N10_A632TARE_UseMail, T000N10_n632TARE_UseMail, T000N10_A580TARE_ACarDes, T000N10_A583TARE_ACT_ESTADO_PLAY, T000N10_n583TARE_ACT_ESTADO_PLAY, T000N10_A581TARE_ACT_ADJUNTO, T000N10_n581TARE_ACT_ADJUNTO,
               T000N10_A71TABL_ID, T000N10_A122TARE_ID, T000N10_A131TARE_ACT_USUARIO, T000N10_n131TARE_ACT_USUARIO, T000N10_A125TARE_PROYID, T000N10_n125TARE_PROYID, T000N10_A123TARE_ESTADO, T000N10_n123TARE_ESTADO, T000N10_A579TARE_ACarCod, T000N10_n579TARE_ACarCod
               }
               , new Object[] {
               T000N11_A598TARE_DESCRIPCION, T000N11_n598TARE_DESCRIPCION, T000N11_A593TARE_CLIENTE, T000N11_n593TARE_CLIENTE, T000N11_A627TARE_SOLICITADO, T000N11_n627TARE_SOLICITADO, T000N11_A609TARE_PRIORIDAD, T000N11_n609TARE_PRIORIDAD, T000N11_A127TARE_EST_REG, T000N11_n127TARE_EST_REG,
               T000N11_A125TARE_PROYID, T000N11_n125TARE_PROYID, T000N11_A123TARE_ESTADO, T000N11_n123TARE_ESTADO
               }
               , new Object[] {
               T000N12_A618TARE_PROYNOM, T000N12_n618TARE_PROYNOM
               }
               , new Object[] {
               T000N13_A599TARE_EST_NOMBRE, T000N13_n599TARE_EST_NOMBRE
               }
               , new Object[] {
               T000N14_A634TARE_UseNomCom, T000N14_n634TARE_UseNomCom, T000N14_A579TARE_ACarCod, T000N14_n579TARE_ACarCod
               }
               , new Object[] {
               T000N15_A580TARE_ACarDes
               }
               , new Object[] {
               T000N16_A633TARE_UseNom, T000N16_n633TARE_UseNom, T000N16_A631TARE_UseApePat, T000N16_n631TARE_UseApePat, T000N16_A630TARE_UseApeMat, T000N16_n630TARE_UseApeMat, T000N16_A632TARE_UseMail, T000N16_n632TARE_UseMail
               }
               , new Object[] {
               T000N17_A71TABL_ID, T000N17_A122TARE_ID, T000N17_A130TARE_ACT_ID
               }
               , new Object[] {
               T000N18_A71TABL_ID, T000N18_A122TARE_ID, T000N18_A130TARE_ACT_ID
               }
               , new Object[] {
               T000N19_A71TABL_ID, T000N19_A122TARE_ID, T000N19_A130TARE_ACT_ID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000N23_A598TARE_DESCRIPCION, T000N23_n598TARE_DESCRIPCION, T000N23_A593TARE_CLIENTE, T000N23_n593TARE_CLIENTE, T000N23_A627TARE_SOLICITADO, T000N23_n627TARE_SOLICITADO, T000N23_A609TARE_PRIORIDAD, T000N23_n609TARE_PRIORIDAD, T000N23_A127TARE_EST_REG, T000N23_n127TARE_EST_REG,
               T000N23_A125TARE_PROYID, T000N23_n125TARE_PROYID, T000N23_A123TARE_ESTADO, T000N23_n123TARE_ESTADO
               }
               , new Object[] {
               T000N24_A618TARE_PROYNOM, T000N24_n618TARE_PROYNOM
               }
               , new Object[] {
               T000N25_A599TARE_EST_NOMBRE, T000N25_n599TARE_EST_NOMBRE
               }
               , new Object[] {
               T000N26_A634TARE_UseNomCom, T000N26_n634TARE_UseNomCom, T000N26_A579TARE_ACarCod, T000N26_n579TARE_ACarCod
               }
               , new Object[] {
               T000N27_A580TARE_ACarDes
               }
               , new Object[] {
               T000N28_A633TARE_UseNom, T000N28_n633TARE_UseNom, T000N28_A631TARE_UseApePat, T000N28_n631TARE_UseApePat, T000N28_A630TARE_UseApeMat, T000N28_n630TARE_UseApeMat, T000N28_A632TARE_UseMail, T000N28_n632TARE_UseMail
               }
               , new Object[] {
               T000N29_A71TABL_ID, T000N29_A122TARE_ID, T000N29_A130TARE_ACT_ID
               }
            }
         );
         // TABL_ID starts at zero in both copies, so no leftover value is carried into a new
         // activity.
         Z71TABL_ID = 0;
         A71TABL_ID = 0;
         // This text is the description shown for this form.
         AV15Pgmdesc = "Actividad";
         // These assignments depend on pr_default being built above, because ServerNow reads the
         // time through that provider. Each call reads the clock separately, so the six values can
         // differ slightly. The end time is read before the start time, so for a new activity
         // HRA_FIN can come out a tick earlier than HRA_INI rather than equal to it.
         Z134TARE_ACT_HRA_FIN = (DateTime)(DateTimeUtil.ServerNow( context, pr_default));
         // The n flag is set to false after each assignment so the date counts as present rather
         // than null. Without it, the server time would be treated as an empty value.
         n134TARE_ACT_HRA_FIN = false;
         A134TARE_ACT_HRA_FIN = (DateTime)(DateTimeUtil.ServerNow( context, pr_default));
         n134TARE_ACT_HRA_FIN = false;
         i134TARE_ACT_HRA_FIN = (DateTime)(DateTimeUtil.ServerNow( context, pr_default));
         n134TARE_ACT_HRA_FIN = false;
         // The start time gets the same treatment as the end time. The Z, A and i copies all start
         // from the current server time, so a new activity opens with start and end at roughly the
         // same moment.
         Z132TARE_ACT_HRA_INI = (DateTime)(DateTimeUtil.ServerNow( context, pr_default));
         n132TARE_ACT_HRA_INI = false;
         A132TARE_ACT_HRA_INI = (DateTime)(DateTimeUtil.ServerNow( context, pr_default));
         n132TARE_ACT_HRA_INI = false;
         i132TARE_ACT_HRA_INI = (DateTime)(DateTimeUtil.ServerNow( context, pr_default));
         n132TARE_ACT_HRA_INI = false;
      }
   }

   /// <summary>
   /// This is the data store helper for the store named AFPRIVADO. It defines no cursors, so the
   /// provider built on it can run no statements and return no rows.
   /// </summary>
   public class trn_act_actividad__afprivado : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions is called first so the shared definition array exists, even though the
      /// cursor list returned is always empty.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {  };
      }

      /// <summary>
      /// The definition array is static, so all instances share it. It is created on the first call
      /// to cursorDefinitions and reused after that.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check means the array is built only once. Later calls leave the existing array
         // in place.
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

    /// <summary>
    /// This has an empty body because no cursor exists to read results for. Any cursor index passed
    /// here leaves buf unchanged.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    /// <summary>
    /// This has an empty body because there are no statements to bind parameters to. The parms
    /// array is never read.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }

    public String getDataStoreName( )
    {
       // Code that looks up this helper by store name relies on this exact string.
       return "AFPRIVADO";
    }

    public trn_act_actividad__afprivado() : base()
    {}

  }
}
