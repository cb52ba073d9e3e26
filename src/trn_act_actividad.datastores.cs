/*
 * Sets up the state of the activity web component and defines how it reads and writes the
 * database. initialize gives fields their starting values, creates one-element read buffers,
 * registers them with two providers, and then stamps the start and end times with server time.
 * trn_act_actividad__afprivado is an empty helper. trn_act_actividad__default lists 29 statements
 * on TMTAREAS30 and on the lookup tables TAREAS, PROYECTOS, ESTADOS_TAREA, USUARIOS,
 * USUARIOS_DATOS and CARGOS. One cursor index links def[i], case i in getResults and
 * setParameters, and the i-th buffer array given to pr_default, so all four must change together.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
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
         // The wcpO fields start empty, and nothing in this method assigns them anything else.
         wcpOAV12nameobj = "";
         wcpOGx_mode = "";
         // DateTime.MinValue serves as the empty date for the registration date, start time and
         // end time, until real values are loaded or assigned.
         Z586TARE_ACT_FECHA_REG = DateTime.MinValue;
         // The Z fields get the same empty values as their A counterparts further down, so the two
         // copies of each column agree before any row is loaded.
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
         // The activity's own description and its two times start empty here. At the end of this
         // method both times are replaced with the server time.
         A582TARE_ACT_DESCRIPCION = "";
         A132TARE_ACT_HRA_INI = DateTime.MinValue;
         A134TARE_ACT_HRA_FIN = DateTime.MinValue;
         bttBtn_cancel_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         lblTxt_script_Jsonclick = "";
         // The registration date stays at DateTime.MinValue. Unlike the two times, it is not given
         // the server time in this method.
         A586TARE_ACT_FECHA_REG = DateTime.MinValue;
         A133TARE_ACT_EST_REG = "";
         A583TARE_ACT_ESTADO_PLAY = "";
         A581TARE_ACT_ADJUNTO = "";
         // The task, project, state, user and position fields below hold columns that the lookup
         // cursors and the joined cursor T000N10 read from tables other than TMTAREAS30.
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
         // AV15Pgmdesc is emptied here and given its display text again after the providers are
         // built.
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
         // The Z copies of the looked-up columns also start empty, matching their A fields above.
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
         // The CARGOS description buffer has no paired null flag, because getResults reads that
         // column without calling wasNull.
         T000N8_A580TARE_ACarDes = new string[] {""} ;
         T000N9_A633TARE_UseNom = new string[] {""} ;
         T000N9_n633TARE_UseNom = new bool[] {false} ;
         T000N9_A631TARE_UseApePat = new string[] {""} ;
         T000N9_n631TARE_UseApePat = new bool[] {false} ;
         T000N9_A630TARE_UseApeMat = new string[] {""} ;
         T000N9_n630TARE_UseApeMat = new bool[] {false} ;
         T000N9_A632TARE_UseMail = new string[] {""} ;
         T000N9_n632TARE_UseMail = new bool[] {false} ;
         // The T000N4 buffers mirror the seven TAREAS columns in SELECT order, and each column has
         // its own null flag.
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
         // TARE_ESTADO is held as a long, matching the Int64 type of the @TARE_ESTADO parameter in
         // the state lookups.
         T000N4_A123TARE_ESTADO = new long[1] ;
         T000N4_n123TARE_ESTADO = new bool[] {false} ;
         // The project name and state name buffers each take one value and one null flag.
         T000N6_A618TARE_PROYNOM = new string[] {""} ;
         T000N6_n618TARE_PROYNOM = new bool[] {false} ;
         T000N7_A599TARE_EST_NOMBRE = new string[] {""} ;
         T000N7_n599TARE_EST_NOMBRE = new bool[] {false} ;
         // The T000N10 buffers follow the joined SELECT's column order. Every column has a null
         // flag after it except the three identifying columns and CAR_DESCRIPCION, which gives 50
         // buffers for 27 columns.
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
         // T000N11 to T000N16 form a second set of lookup buffers with the same shapes as T000N4
         // to T000N9, serving the second copies of those statements.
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
         // The existence check, the next and previous steps, and the key list return only the
         // three key columns, so each needs just three long buffers.
         T000N17_A71TABL_ID = new long[1] ;
         T000N17_A122TARE_ID = new long[1] ;
         T000N17_A130TARE_ACT_ID = new long[1] ;
         // Cursors 0 and 1 run the same SELECT, yet each has its own buffer set, so a read through
         // one leaves the values held in the other untouched.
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
         // The next and previous navigation cursors return keys only, into three long buffers
         // each.
         T000N18_A71TABL_ID = new long[1] ;
         T000N18_A122TARE_ID = new long[1] ;
         T000N18_A130TARE_ACT_ID = new long[1] ;
         T000N19_A71TABL_ID = new long[1] ;
         T000N19_A122TARE_ID = new long[1] ;
         T000N19_A130TARE_ACT_ID = new long[1] ;
         // T000N2 comes first in the provider list below, so its buffers belong to cursor 0, and
         // the T000N3 buffers belong to cursor 1.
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
         // T000N23 to T000N28 form a third set of lookup buffers, matching cursors 21 to 26.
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
         // The key-list cursor, index 27, uses the same three-long layout as the navigation
         // cursors.
         T000N29_A71TABL_ID = new long[1] ;
         T000N29_A122TARE_ID = new long[1] ;
         T000N29_A130TARE_ACT_ID = new long[1] ;
         // The task-list cursor returns TARE_ID and the description, with a null flag only for the
         // description.
         T000N30_A122TARE_ID = new long[1] ;
         T000N30_A598TARE_DESCRIPCION = new string[] {""} ;
         T000N30_n598TARE_DESCRIPCION = new bool[] {false} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // The i fields start like the Z and A fields. Among them, only the two times are replaced
         // at the end of this method.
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
               , new Object[] {
               T000N30_A122TARE_ID, T000N30_A598TARE_DESCRIPCION, T000N30_n598TARE_DESCRIPCION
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
         Z134TARE_ACT_HRA_FIN = DateTimeUtil.ServerNow( context, pr_default);
         // The n flag is set to false after each assignment so the date counts as present rather
         // than null. Without it, the server time would be treated as an empty value.
         n134TARE_ACT_HRA_FIN = false;
         A134TARE_ACT_HRA_FIN = DateTimeUtil.ServerNow( context, pr_default);
         n134TARE_ACT_HRA_FIN = false;
         // i134 and i132 are the only i fields given the server time. i586TARE_ACT_FECHA_REG,
         // i133TARE_ACT_EST_REG and i131TARE_ACT_USUARIO keep the values set above.
         i134TARE_ACT_HRA_FIN = DateTimeUtil.ServerNow( context, pr_default);
         n134TARE_ACT_HRA_FIN = false;
         // The start time gets the same treatment as the end time. The Z, A and i copies all start
         // from the current server time, so a new activity opens with start and end at roughly the
         // same moment.
         Z132TARE_ACT_HRA_INI = DateTimeUtil.ServerNow( context, pr_default);
         n132TARE_ACT_HRA_INI = false;
         A132TARE_ACT_HRA_INI = DateTimeUtil.ServerNow( context, pr_default);
         n132TARE_ACT_HRA_INI = false;
         i132TARE_ACT_HRA_INI = DateTimeUtil.ServerNow( context, pr_default);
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
         // A new, empty array is built on every call.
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
            // The array has no elements, so def[0] would throw IndexOutOfRangeException, and
            // getCursors never reads an element of it.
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

   /// <summary>
   /// Describes the 29 statements pr_default runs for the activity component. They read one
   /// activity row and look up its task, project, state, user and position data. They also step to
   /// the next or previous key, insert, update and delete an activity, and list keys and tasks.
   /// Several SELECTs appear more than once with identical text under different cursor indexes.
   /// </summary>
   public class trn_act_actividad__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Position i of the returned array must be the cursor built from def[i], because the same
      /// index selects the buffers and the cases in getResults and setParameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // cursorDefinitions must run first, because def stays null until it has been called once.
         cursorDefinitions();
         // Indexes 18, 19 and 20 wrap the INSERT, UPDATE and DELETE statements as UpdateCursor,
         // and their buffer arrays in initialize are empty. All other indexes are SELECTs wrapped
         // as ForEachCursor.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new ForEachCursor(def[22])
         ,new ForEachCursor(def[23])
         ,new ForEachCursor(def[24])
         ,new ForEachCursor(def[25])
         ,new ForEachCursor(def[26])
         ,new ForEachCursor(def[27])
         ,new ForEachCursor(def[28])
         };
      }

      /// <summary>
      /// def is static, so the 29 definitions are built once and then shared by every instance of
      /// this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Once def is set, later calls skip the whole block. A change to the SQL or parameters
         // therefore applies only where def has not yet been built.
         if ( def == null )
         {
            // One parameter array is declared per statement and named after its cursor. prmT000N2
            // goes with index 0 and prmT000N30 with index 28.
            Object[] prmT000N2;
            Object[] prmT000N3;
            Object[] prmT000N4;
            Object[] prmT000N5;
            Object[] prmT000N6;
            Object[] prmT000N7;
            Object[] prmT000N8;
            Object[] prmT000N9;
            Object[] prmT000N10;
            Object[] prmT000N11;
            Object[] prmT000N12;
            Object[] prmT000N13;
            Object[] prmT000N14;
            Object[] prmT000N15;
            Object[] prmT000N16;
            Object[] prmT000N17;
            Object[] prmT000N18;
            Object[] prmT000N19;
            Object[] prmT000N20;
            Object[] prmT000N21;
            Object[] prmT000N22;
            Object[] prmT000N23;
            Object[] prmT000N24;
            Object[] prmT000N25;
            Object[] prmT000N26;
            Object[] prmT000N27;
            Object[] prmT000N28;
            Object[] prmT000N29;
            Object[] prmT000N30;
            // Parameters are listed in the order their @names first appear in the SQL text, each
            // name only once. setParameters fills statement positions in this same order.
            prmT000N2 = new Object[] {
            new ParDef("@TABL_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ACT_ID",GXType.Int64,10,0)
            };
            // Identical to prmT000N2, because cursor 1 runs the same SELECT as cursor 0.
            prmT000N3 = new Object[] {
            new ParDef("@TABL_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ACT_ID",GXType.Int64,10,0)
            };
            // Task lookups take only TABL_ID and TARE_ID, the two columns the TAREAS WHERE clause
            // uses.
            prmT000N4 = new Object[] {
            new ParDef("@TABL_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ID",GXType.Int64,10,0)
            };
            // The user code is a nullable Char of length 20, the same length getResults passes to
            // getString when reading TARE_ACT_USUARIO.
            prmT000N5 = new Object[] {
            new ParDef("@TARE_ACT_USUARIO",GXType.Char,20,0){Nullable=true}
            };
            // The project id is a nullable Char of length 20, the same length getResults uses for
            // TARE_PROYID in the task lookups.
            prmT000N6 = new Object[] {
            new ParDef("@TARE_PROYID",GXType.Char,20,0){Nullable=true}
            };
            // The state lookup needs TABL_ID as well as the state id, because ESTADOS_TAREA is
            // matched on both. Only the state id may be null.
            prmT000N7 = new Object[] {
            new ParDef("@TABL_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ESTADO",GXType.Int64,10,0){Nullable=true}
            };
            // The position code is a nullable Char of length 10, matching the getString(2, 10)
            // used for CAR_CODIGO.
            prmT000N8 = new Object[] {
            new ParDef("@TARE_ACarCod",GXType.Char,10,0){Nullable=true}
            };
            // The user-details lookup keys on the same user code as the USUARIOS lookup, so both
            // return data about the same user.
            prmT000N9 = new Object[] {
            new ParDef("@TARE_ACT_USUARIO",GXType.Char,20,0){Nullable=true}
            };
            // prmT000N10 keys the joined read on the activity's three identifying columns, the
            // same set that cursors 0 and 1 use.
            prmT000N10 = new Object[] {
            new ParDef("@TABL_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ACT_ID",GXType.Int64,10,0)
            };
            // prmT000N11 to prmT000N16 are the second copies of the task, project, state, user,
            // position and user-details lookup lists.
            prmT000N11 = new Object[] {
            new ParDef("@TABL_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ID",GXType.Int64,10,0)
            };
            prmT000N12 = new Object[] {
            new ParDef("@TARE_PROYID",GXType.Char,20,0){Nullable=true}
            };
            prmT000N13 = new Object[] {
            new ParDef("@TABL_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ESTADO",GXType.Int64,10,0){Nullable=true}
            };
            prmT000N14 = new Object[] {
            new ParDef("@TARE_ACT_USUARIO",GXType.Char,20,0){Nullable=true}
            };
            prmT000N15 = new Object[] {
            new ParDef("@TARE_ACarCod",GXType.Char,10,0){Nullable=true}
            };
            prmT000N16 = new Object[] {
            new ParDef("@TARE_ACT_USUARIO",GXType.Char,20,0){Nullable=true}
            };
            // The existence check binds the same three values in the same order as cursors 0 and
            // 1, but selects only the key columns.
            prmT000N17 = new Object[] {
            new ParDef("@TABL_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ACT_ID",GXType.Int64,10,0)
            };
            // Here TARE_ID comes first and TABL_ID last, following where each name first appears
            // in the T000N18 SQL. Callers must pass the values in that order, unlike for cursor
            // 15.
            prmT000N18 = new Object[] {
            new ParDef("@TARE_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ACT_ID",GXType.Int64,10,0) ,
            new ParDef("@TABL_ID",GXType.Int64,10,0)
            };
            // T000N19 uses the same parameter order as T000N18. For a current key of TARE_ID 5 and
            // TARE_ACT_ID 2, T000N18's first row is (5, 3) if that row exists, otherwise the
            // lowest key with TARE_ID above 5. T000N19's first row is (5, 1) if that row exists,
            // otherwise the highest key with TARE_ID below 5. Both stay within the same TABL_ID.
            prmT000N19 = new Object[] {
            new ParDef("@TARE_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ACT_ID",GXType.Int64,10,0) ,
            new ParDef("@TABL_ID",GXType.Int64,10,0)
            };
            // The insert has eleven parameters in the column order of the INSERT list. Every
            // column except TARE_ACT_ID, TABL_ID and TARE_ID may be bound as NULL.
            prmT000N20 = new Object[] {
            new ParDef("@TARE_ACT_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ACT_FECHA_REG",GXType.DateTime,8,0){Nullable=true} ,
            new ParDef("@TARE_ACT_EST_REG",GXType.Char,1,0){Nullable=true} ,
            new ParDef("@TARE_ACT_DESCRIPCION",GXType.VarChar,500,0){Nullable=true} ,
            new ParDef("@TARE_ACT_HRA_INI",GXType.DateTime,8,0){Nullable=true} ,
            new ParDef("@TARE_ACT_HRA_FIN",GXType.DateTime,8,0){Nullable=true} ,
            new ParDef("@TARE_ACT_ESTADO_PLAY",GXType.Char,1,0){Nullable=true} ,
            new ParDef("@TARE_ACT_ADJUNTO",GXType.VarChar,1000,0){Nullable=true} ,
            new ParDef("@TABL_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ACT_USUARIO",GXType.Char,20,0){Nullable=true}
            };
            // The update binds the eight changeable columns first and the three identifying
            // columns last, because the key appears only in the WHERE clause after the SET list.
            prmT000N21 = new Object[] {
            new ParDef("@TARE_ACT_FECHA_REG",GXType.DateTime,8,0){Nullable=true} ,
            new ParDef("@TARE_ACT_EST_REG",GXType.Char,1,0){Nullable=true} ,
            new ParDef("@TARE_ACT_DESCRIPCION",GXType.VarChar,500,0){Nullable=true} ,
            new ParDef("@TARE_ACT_HRA_INI",GXType.DateTime,8,0){Nullable=true} ,
            new ParDef("@TARE_ACT_HRA_FIN",GXType.DateTime,8,0){Nullable=true} ,
            new ParDef("@TARE_ACT_ESTADO_PLAY",GXType.Char,1,0){Nullable=true} ,
            new ParDef("@TARE_ACT_ADJUNTO",GXType.VarChar,1000,0){Nullable=true} ,
            new ParDef("@TARE_ACT_USUARIO",GXType.Char,20,0){Nullable=true} ,
            new ParDef("@TABL_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ACT_ID",GXType.Int64,10,0)
            };
            // The delete takes just the three identifying columns.
            prmT000N22 = new Object[] {
            new ParDef("@TABL_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ACT_ID",GXType.Int64,10,0)
            };
            // prmT000N23 to prmT000N28 repeat the task, project, state, user, position and
            // user-details lookup lists a third time, for statements with identical text.
            prmT000N23 = new Object[] {
            new ParDef("@TABL_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ID",GXType.Int64,10,0)
            };
            prmT000N24 = new Object[] {
            new ParDef("@TARE_PROYID",GXType.Char,20,0){Nullable=true}
            };
            prmT000N25 = new Object[] {
            new ParDef("@TABL_ID",GXType.Int64,10,0) ,
            new ParDef("@TARE_ESTADO",GXType.Int64,10,0){Nullable=true}
            };
            prmT000N26 = new Object[] {
            new ParDef("@TARE_ACT_USUARIO",GXType.Char,20,0){Nullable=true}
            };
            prmT000N27 = new Object[] {
            new ParDef("@TARE_ACarCod",GXType.Char,10,0){Nullable=true}
            };
            prmT000N28 = new Object[] {
            new ParDef("@TARE_ACT_USUARIO",GXType.Char,20,0){Nullable=true}
            };
            // The key list for one TABL_ID is filtered on TABL_ID alone.
            prmT000N29 = new Object[] {
            new ParDef("@TABL_ID",GXType.Int64,10,0)
            };
            // RTRIM drops trailing blanks from the mode before the comparison. When the mode
            // equals 'INS', only tasks whose TARE_EST_REG is 'A' are listed. Any other mode lists
            // every task of the TABL_ID, ordered by description. setParameters never binds this
            // parameter as NULL.
            prmT000N30 = new Object[] {
            new ParDef("@TABL_ID",GXType.Int64,10,0) ,
            new ParDef("@AV13modo",GXType.Char,3,0)
            };
            // The entries are in cursor index order. 0 and 1 read one activity. 2, 9 and 21 read
            // its task, 3, 12 and 24 its user, 4, 10 and 22 the project, 5, 11 and 23 the state,
            // 6, 13 and 25 the position, and 7, 14 and 26 the user details. 8 is the joined read.
            // 15, 16 and 17 check existence and step forward and back. 18, 19 and 20 insert,
            // update and delete. 27 lists keys and 28 lists tasks. Adding an entry anywhere but
            // the end renumbers every entry after it.
            def= new CursorDef[] {
                 new CursorDef("T000N2", "SELECT TARE_ACT_ID, TARE_ACT_FECHA_REG, TARE_ACT_EST_REG, TARE_ACT_DESCRIPCION, TARE_ACT_HRA_INI, TARE_ACT_HRA_FIN, TARE_ACT_ESTADO_PLAY, TARE_ACT_ADJUNTO, TABL_ID, TARE_ID, TARE_ACT_USUARIO FROM TMTAREAS30 WHERE TABL_ID = @TABL_ID AND TARE_ID = @TARE_ID AND TARE_ACT_ID = @TARE_ACT_ID", prmT000N2)
                ,new CursorDef("T000N3", "SELECT TARE_ACT_ID, TARE_ACT_FECHA_REG, TARE_ACT_EST_REG, TARE_ACT_DESCRIPCION, TARE_ACT_HRA_INI, TARE_ACT_HRA_FIN, TARE_ACT_ESTADO_PLAY, TARE_ACT_ADJUNTO, TABL_ID, TARE_ID, TARE_ACT_USUARIO FROM TMTAREAS30 WHERE TABL_ID = @TABL_ID AND TARE_ID = @TARE_ID AND TARE_ACT_ID = @TARE_ACT_ID", prmT000N3)
                ,new CursorDef("T000N4", "SELECT TARE_DESCRIPCION, TARE_CLIENTE, TARE_SOLICITADO, TARE_PRIORIDAD, TARE_EST_REG, TARE_PROYID, TARE_ESTADO FROM TAREAS WHERE TABL_ID = @TABL_ID AND TARE_ID = @TARE_ID", prmT000N4)
                ,new CursorDef("T000N5", "SELECT USU_NOMCOM, CAR_CODIGO FROM USUARIOS WHERE USU_CODIGO = @TARE_ACT_USUARIO", prmT000N5)
                ,new CursorDef("T000N6", "SELECT PROY_NOMBRE FROM PROYECTOS WHERE PROY_ID = @TARE_PROYID", prmT000N6)
                ,new CursorDef("T000N7", "SELECT EST_NOMBRE FROM ESTADOS_TAREA WHERE TABL_ID = @TABL_ID AND EST_ID = @TARE_ESTADO", prmT000N7)
                ,new CursorDef("T000N8", "SELECT CAR_DESCRIPCION FROM CARGOS WHERE CAR_CODIGO = @TARE_ACarCod", prmT000N8)
                ,new CursorDef("T000N9", "SELECT USU_NOMBRE, USU_APEPAT, USU_APEMAT, USU_MAIL FROM USUARIOS_DATOS WHERE USU_CODIGO = @TARE_ACT_USUARIO", prmT000N9)
                ,new CursorDef("T000N10", "SELECT T1.TARE_ACT_ID, T1.TARE_ACT_FECHA_REG, T1.TARE_ACT_EST_REG, T2.TARE_DESCRIPCION, T2.TARE_CLIENTE, T2.TARE_SOLICITADO, T2.TARE_PRIORIDAD, T4.EST_NOMBRE, T3.PROY_NOMBRE, T2.TARE_EST_REG, T1.TARE_ACT_DESCRIPCION, T1.TARE_ACT_HRA_INI, T1.TARE_ACT_HRA_FIN, T6.USU_NOMBRE, T6.USU_APEPAT, T6.USU_APEMAT, T5.USU_NOMCOM, T6.USU_MAIL, T7.CAR_DESCRIPCION, T1.TARE_ACT_ESTADO_PLAY, T1.TARE_ACT_ADJUNTO, T1.TABL_ID, T1.TARE_ID, T1.TARE_ACT_USUARIO, T2.TARE_PROYID, T2.TARE_ESTADO, T5.CAR_CODIGO FROM ((((((TMTAREAS30 T1 LEFT JOIN TAREAS T2 ON T2.TABL_ID = T1.TABL_ID AND T2.TARE_ID = T1.TARE_ID) LEFT JOIN PROYECTOS T3 ON T3.PROY_ID = T2.TARE_PROYID) LEFT JOIN ESTADOS_TAREA T4 ON T4.TABL_ID = T1.TABL_ID AND T4.EST_ID = T2.TARE_ESTADO) LEFT JOIN USUARIOS T5 ON T5.USU_CODIGO = T1.TARE_ACT_USUARIO) LEFT JOIN USUARIOS_DATOS T6 ON T6.USU_CODIGO = T1.TARE_ACT_USUARIO) LEFT JOIN CARGOS T7 ON T7.CAR_CODIGO = T5.CAR_CODIGO) WHERE T1.TABL_ID = @TABL_ID AND T1.TARE_ID = @TARE_ID AND T1.TARE_ACT_ID = @TARE_ACT_ID ORDER BY T1.TABL_ID, T1.TARE_ID, T1.TARE_ACT_ID", prmT000N10)
                ,new CursorDef("T000N11", "SELECT TARE_DESCRIPCION, TARE_CLIENTE, TARE_SOLICITADO, TARE_PRIORIDAD, TARE_EST_REG, TARE_PROYID, TARE_ESTADO FROM TAREAS WHERE TABL_ID = @TABL_ID AND TARE_ID = @TARE_ID", prmT000N11)
                ,new CursorDef("T000N12", "SELECT PROY_NOMBRE FROM PROYECTOS WHERE PROY_ID = @TARE_PROYID", prmT000N12)
                ,new CursorDef("T000N13", "SELECT EST_NOMBRE FROM ESTADOS_TAREA WHERE TABL_ID = @TABL_ID AND EST_ID = @TARE_ESTADO", prmT000N13)
                ,new CursorDef("T000N14", "SELECT USU_NOMCOM, CAR_CODIGO FROM USUARIOS WHERE USU_CODIGO = @TARE_ACT_USUARIO", prmT000N14)
                ,new CursorDef("T000N15", "SELECT CAR_DESCRIPCION FROM CARGOS WHERE CAR_CODIGO = @TARE_ACarCod", prmT000N15)
                ,new CursorDef("T000N16", "SELECT USU_NOMBRE, USU_APEPAT, USU_APEMAT, USU_MAIL FROM USUARIOS_DATOS WHERE USU_CODIGO = @TARE_ACT_USUARIO", prmT000N16)
                ,new CursorDef("T000N17", "SELECT TABL_ID, TARE_ID, TARE_ACT_ID FROM TMTAREAS30 WHERE TABL_ID = @TABL_ID AND TARE_ID = @TARE_ID AND TARE_ACT_ID = @TARE_ACT_ID", prmT000N17)
                ,new CursorDef("T000N18", "SELECT TABL_ID, TARE_ID, TARE_ACT_ID FROM TMTAREAS30 WHERE ( TARE_ID > @TARE_ID OR TARE_ID = @TARE_ID AND TARE_ACT_ID > @TARE_ACT_ID) AND TABL_ID = @TABL_ID ORDER BY TARE_ID, TARE_ACT_ID", prmT000N18)
                ,new CursorDef("T000N19", "SELECT TABL_ID, TARE_ID, TARE_ACT_ID FROM TMTAREAS30 WHERE ( TARE_ID < @TARE_ID OR TARE_ID = @TARE_ID AND TARE_ACT_ID < @TARE_ACT_ID) AND TABL_ID = @TABL_ID ORDER BY TARE_ID DESC, TARE_ACT_ID DESC", prmT000N19)
                ,new CursorDef("T000N20", "INSERT INTO TMTAREAS30(TARE_ACT_ID, TARE_ACT_FECHA_REG, TARE_ACT_EST_REG, TARE_ACT_DESCRIPCION, TARE_ACT_HRA_INI, TARE_ACT_HRA_FIN, TARE_ACT_ESTADO_PLAY, TARE_ACT_ADJUNTO, TABL_ID, TARE_ID, TARE_ACT_USUARIO) VALUES(@TARE_ACT_ID, @TARE_ACT_FECHA_REG, @TARE_ACT_EST_REG, @TARE_ACT_DESCRIPCION, @TARE_ACT_HRA_INI, @TARE_ACT_HRA_FIN, @TARE_ACT_ESTADO_PLAY, @TARE_ACT_ADJUNTO, @TABL_ID, @TARE_ID, @TARE_ACT_USUARIO)", prmT000N20)
                ,new CursorDef("T000N21", "UPDATE TMTAREAS30 SET TARE_ACT_FECHA_REG=@TARE_ACT_FECHA_REG, TARE_ACT_EST_REG=@TARE_ACT_EST_REG, TARE_ACT_DESCRIPCION=@TARE_ACT_DESCRIPCION, TARE_ACT_HRA_INI=@TARE_ACT_HRA_INI, TARE_ACT_HRA_FIN=@TARE_ACT_HRA_FIN, TARE_ACT_ESTADO_PLAY=@TARE_ACT_ESTADO_PLAY, TARE_ACT_ADJUNTO=@TARE_ACT_ADJUNTO, TARE_ACT_USUARIO=@TARE_ACT_USUARIO WHERE TABL_ID = @TABL_ID AND TARE_ID = @TARE_ID AND TARE_ACT_ID = @TARE_ACT_ID", prmT000N21)
                ,new CursorDef("T000N22", "DELETE FROM TMTAREAS30 WHERE TABL_ID = @TABL_ID AND TARE_ID = @TARE_ID AND TARE_ACT_ID = @TARE_ACT_ID", prmT000N22)
                ,new CursorDef("T000N23", "SELECT TARE_DESCRIPCION, TARE_CLIENTE, TARE_SOLICITADO, TARE_PRIORIDAD, TARE_EST_REG, TARE_PROYID, TARE_ESTADO FROM TAREAS WHERE TABL_ID = @TABL_ID AND TARE_ID = @TARE_ID", prmT000N23)
                ,new CursorDef("T000N24", "SELECT PROY_NOMBRE FROM PROYECTOS WHERE PROY_ID = @TARE_PROYID", prmT000N24)
                ,new CursorDef("T000N25", "SELECT EST_NOMBRE FROM ESTADOS_TAREA WHERE TABL_ID = @TABL_ID AND EST_ID = @TARE_ESTADO", prmT000N25)
                ,new CursorDef("T000N26", "SELECT USU_NOMCOM, CAR_CODIGO FROM USUARIOS WHERE USU_CODIGO = @TARE_ACT_USUARIO", prmT000N26)
                ,new CursorDef("T000N27", "SELECT CAR_DESCRIPCION FROM CARGOS WHERE CAR_CODIGO = @TARE_ACarCod", prmT000N27)
                ,new CursorDef("T000N28", "SELECT USU_NOMBRE, USU_APEPAT, USU_APEMAT, USU_MAIL FROM USUARIOS_DATOS WHERE USU_CODIGO = @TARE_ACT_USUARIO", prmT000N28)
                ,new CursorDef("T000N29", "SELECT TABL_ID, TARE_ID, TARE_ACT_ID FROM TMTAREAS30 WHERE TABL_ID = @TABL_ID ORDER BY TABL_ID, TARE_ID, TARE_ACT_ID", prmT000N29)
                ,new CursorDef("T000N30", "SELECT TARE_ID, TARE_DESCRIPCION FROM TAREAS WHERE TABL_ID = @TABL_ID AND ( RTRIM(@AV13modo) <> 'INS' OR TARE_EST_REG = 'A') ORDER BY TARE_DESCRIPCION", prmT000N30)
            };
         }
      }

    /// <summary>
    /// Copies the current row of the given cursor into the buffers registered for it in initialize.
    /// rslt column numbers start at 1, and each null flag is read right after the value of the same
    /// column.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursors with the same column list share one case. Indexes 18, 19 and 20 have no case, and
       // for any index without a case the method returns without writing anything.
       switch ( cursor )
       {
          // Cases 0 and 1 read the eleven TMTAREAS30 columns into 19 buffers. The three
          // identifying columns have no null flag, and each of the other eight has one.
          case 0 :
          case 1 :
             ((long[]) buf[0])[0] = rslt.getLong(1);
             ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
             ((bool[]) buf[2])[0] = rslt.wasNull(2);
             ((string[]) buf[3])[0] = rslt.getString(3, 1);
             ((bool[]) buf[4])[0] = rslt.wasNull(3);
             ((string[]) buf[5])[0] = rslt.getVarchar(4);
             ((bool[]) buf[6])[0] = rslt.wasNull(4);
             ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(5);
             ((bool[]) buf[8])[0] = rslt.wasNull(5);
             ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(6);
             ((bool[]) buf[10])[0] = rslt.wasNull(6);
             ((string[]) buf[11])[0] = rslt.getString(7, 1);
             ((bool[]) buf[12])[0] = rslt.wasNull(7);
             ((string[]) buf[13])[0] = rslt.getVarchar(8);
             ((bool[]) buf[14])[0] = rslt.wasNull(8);
             ((long[]) buf[15])[0] = rslt.getLong(9);
             ((long[]) buf[16])[0] = rslt.getLong(10);
             ((string[]) buf[17])[0] = rslt.getString(11, 20);
             ((bool[]) buf[18])[0] = rslt.wasNull(11);
             return;
          // The task columns arrive in SELECT order. TARE_PRIORIDAD is read with getShort into a
          // short[] buffer, and a buffer of another element type would make the cast throw
          // InvalidCastException.
          case 2 :
          case 9 :
          case 21 :
             ((string[]) buf[0])[0] = rslt.getVarchar(1);
             ((bool[]) buf[1])[0] = rslt.wasNull(1);
             ((string[]) buf[2])[0] = rslt.getVarchar(2);
             ((bool[]) buf[3])[0] = rslt.wasNull(2);
             ((string[]) buf[4])[0] = rslt.getVarchar(3);
             ((bool[]) buf[5])[0] = rslt.wasNull(3);
             ((short[]) buf[6])[0] = rslt.getShort(4);
             ((bool[]) buf[7])[0] = rslt.wasNull(4);
             ((string[]) buf[8])[0] = rslt.getString(5, 1);
             ((bool[]) buf[9])[0] = rslt.wasNull(5);
             ((string[]) buf[10])[0] = rslt.getString(6, 20);
             ((bool[]) buf[11])[0] = rslt.wasNull(6);
             ((long[]) buf[12])[0] = rslt.getLong(7);
             ((bool[]) buf[13])[0] = rslt.wasNull(7);
             return;
          // User lookups return the full name and the position code. getString(2, 10) uses the
          // same length 10 as the @TARE_ACarCod parameter.
          case 3 :
          case 12 :
          case 24 :
             ((string[]) buf[0])[0] = rslt.getVarchar(1);
             ((bool[]) buf[1])[0] = rslt.wasNull(1);
             ((string[]) buf[2])[0] = rslt.getString(2, 10);
             ((bool[]) buf[3])[0] = rslt.wasNull(2);
             return;
          // Project names and state names each come back as one varchar with its flag, so these
          // six cursors share one case.
          case 4 :
          case 5 :
          case 10 :
          case 11 :
          case 22 :
          case 23 :
             ((string[]) buf[0])[0] = rslt.getVarchar(1);
             ((bool[]) buf[1])[0] = rslt.wasNull(1);
             return;
          // The position description is read without a null flag, matching the single-buffer
          // arrays registered for cursors 6, 13 and 25.
          case 6 :
          case 13 :
          case 25 :
             ((string[]) buf[0])[0] = rslt.getVarchar(1);
             return;
          // Each of the four USUARIOS_DATOS columns takes a value slot and a flag slot, eight
          // buffers in all.
          case 7 :
          case 14 :
          case 26 :
             ((string[]) buf[0])[0] = rslt.getVarchar(1);
             ((bool[]) buf[1])[0] = rslt.wasNull(1);
             ((string[]) buf[2])[0] = rslt.getVarchar(2);
             ((bool[]) buf[3])[0] = rslt.wasNull(2);
             ((string[]) buf[4])[0] = rslt.getVarchar(3);
             ((bool[]) buf[5])[0] = rslt.wasNull(3);
             ((string[]) buf[6])[0] = rslt.getVarchar(4);
             ((bool[]) buf[7])[0] = rslt.wasNull(4);
             return;
          // Case 8 reads the joined T000N10 row. Every other table is LEFT JOINed, so the activity
          // row comes back even when its task, project, state, user or position row is missing,
          // and those columns then arrive as null. Column 19, CAR_DESCRIPCION, has no flag, so
          // buf[35] is followed directly by the ESTADO_PLAY value in buf[36]. For example,
          // TARE_ACT_HRA_INI is column 12 and lands in buf[21], with its flag in buf[22].
          case 8 :
             ((long[]) buf[0])[0] = rslt.getLong(1);
             ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
             ((bool[]) buf[2])[0] = rslt.wasNull(2);
             ((string[]) buf[3])[0] = rslt.getString(3, 1);
             ((bool[]) buf[4])[0] = rslt.wasNull(3);
             ((string[]) buf[5])[0] = rslt.getVarchar(4);
             ((bool[]) buf[6])[0] = rslt.wasNull(4);
             ((string[]) buf[7])[0] = rslt.getVarchar(5);
             ((bool[]) buf[8])[0] = rslt.wasNull(5);
             ((string[]) buf[9])[0] = rslt.getVarchar(6);
             ((bool[]) buf[10])[0] = rslt.wasNull(6);
             ((short[]) buf[11])[0] = rslt.getShort(7);
             ((bool[]) buf[12])[0] = rslt.wasNull(7);
             ((string[]) buf[13])[0] = rslt.getVarchar(8);
             ((bool[]) buf[14])[0] = rslt.wasNull(8);
             ((string[]) buf[15])[0] = rslt.getVarchar(9);
             ((bool[]) buf[16])[0] = rslt.wasNull(9);
             ((string[]) buf[17])[0] = rslt.getString(10, 1);
             ((bool[]) buf[18])[0] = rslt.wasNull(10);
             ((string[]) buf[19])[0] = rslt.getVarchar(11);
             ((bool[]) buf[20])[0] = rslt.wasNull(11);
             ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(12);
             ((bool[]) buf[22])[0] = rslt.wasNull(12);
             ((DateTime[]) buf[23])[0] = rslt.getGXDateTime(13);
             ((bool[]) buf[24])[0] = rslt.wasNull(13);
             ((string[]) buf[25])[0] = rslt.getVarchar(14);
             ((bool[]) buf[26])[0] = rslt.wasNull(14);
             ((string[]) buf[27])[0] = rslt.getVarchar(15);
             ((bool[]) buf[28])[0] = rslt.wasNull(15);
             ((string[]) buf[29])[0] = rslt.getVarchar(16);
             ((bool[]) buf[30])[0] = rslt.wasNull(16);
             ((string[]) buf[31])[0] = rslt.getVarchar(17);
             ((bool[]) buf[32])[0] = rslt.wasNull(17);
             ((string[]) buf[33])[0] = rslt.getVarchar(18);
             ((bool[]) buf[34])[0] = rslt.wasNull(18);
             ((string[]) buf[35])[0] = rslt.getVarchar(19);
             ((string[]) buf[36])[0] = rslt.getString(20, 1);
             ((bool[]) buf[37])[0] = rslt.wasNull(20);
             ((string[]) buf[38])[0] = rslt.getVarchar(21);
             ((bool[]) buf[39])[0] = rslt.wasNull(21);
             ((long[]) buf[40])[0] = rslt.getLong(22);
             ((long[]) buf[41])[0] = rslt.getLong(23);
             ((string[]) buf[42])[0] = rslt.getString(24, 20);
             ((bool[]) buf[43])[0] = rslt.wasNull(24);
             ((string[]) buf[44])[0] = rslt.getString(25, 20);
             ((bool[]) buf[45])[0] = rslt.wasNull(25);
             ((long[]) buf[46])[0] = rslt.getLong(26);
             ((bool[]) buf[47])[0] = rslt.wasNull(26);
             ((string[]) buf[48])[0] = rslt.getString(27, 10);
             ((bool[]) buf[49])[0] = rslt.wasNull(27);
             return;
          // The existence, next, previous and key-list cursors all return only TABL_ID, TARE_ID
          // and TARE_ACT_ID, none of them read with a null flag.
          case 15 :
          case 16 :
          case 17 :
          case 27 :
             ((long[]) buf[0])[0] = rslt.getLong(1);
             ((long[]) buf[1])[0] = rslt.getLong(2);
             ((long[]) buf[2])[0] = rslt.getLong(3);
             return;
          // The task-list row carries the task id and its description, with a flag only for the
          // description.
          case 28 :
             ((long[]) buf[0])[0] = rslt.getLong(1);
             ((string[]) buf[1])[0] = rslt.getVarchar(2);
             ((bool[]) buf[2])[0] = rslt.wasNull(2);
             return;
       }
    }

    /// <summary>
    /// Binds the parms of the given cursor to statement positions 1 onward, in the order of that
    /// cursor's ParDef list. A nullable parameter takes two parms slots, the null flag first and
    /// the value second. When the flag is true the value slot is never read and setNull is called
    /// with the parameter's type. An index without a case binds nothing.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
          // These seven cursors take three longs. For 0, 1, 8, 15 and 20 they are TABL_ID, TARE_ID
          // and TARE_ACT_ID. For 16 and 17 the ParDef lists put TARE_ID, TARE_ACT_ID and TABL_ID
          // in those same three positions.
          case 0 :
          case 1 :
          case 8 :
          case 15 :
          case 16 :
          case 17 :
          case 20 :
             stmt.SetParameter(1, (long)parms[0]);
             stmt.SetParameter(2, (long)parms[1]);
             stmt.SetParameter(3, (long)parms[2]);
             return;
          // Task lookups bind only TABL_ID and TARE_ID.
          case 2 :
          case 9 :
          case 21 :
             stmt.SetParameter(1, (long)parms[0]);
             stmt.SetParameter(2, (long)parms[1]);
             return;
          // Each of these takes one nullable Char code: a user, project or position code. A null
          // code binds NULL, and because an SQL comparison with NULL is never true, the lookup
          // then returns no row.
          case 3 :
          case 4 :
          case 6 :
          case 7 :
          case 10 :
          case 12 :
          case 13 :
          case 14 :
          case 22 :
          case 24 :
          case 25 :
          case 26 :
             if ( (bool)parms[0] )
             {
                stmt.setNull( 1 , GXType.Char );
             }
             else
             {
                // A non-null code is bound from parms[1]. The cast throws InvalidCastException if
                // that slot holds anything other than a string.
                stmt.SetParameter(1, (string)parms[1]);
             }
             return;
          // For state lookups, parms[0] is TABL_ID, parms[1] is the null flag of the state id and
          // parms[2] is its value.
          case 5 :
          case 11 :
          case 23 :
             stmt.SetParameter(1, (long)parms[0]);
             if ( (bool)parms[1] )
             {
                stmt.setNull( 2 , GXType.Int64 );
             }
             else
             {
                stmt.SetParameter(2, (long)parms[2]);
             }
             return;
          // The insert uses 19 parms for its 11 positions. parms[0] is TARE_ACT_ID, parms[1] to
          // parms[14] are seven flag-and-value pairs, parms[15] and parms[16] are TABL_ID and
          // TARE_ID, and parms[17] and parms[18] are the user pair. For example, with parms[7]
          // true, position 5 (TARE_ACT_HRA_INI) is stored as NULL and parms[8] is ignored.
          case 18 :
             stmt.SetParameter(1, (long)parms[0]);
             if ( (bool)parms[1] )
             {
                stmt.setNull( 2 , GXType.DateTime );
             }
             else
             {
                stmt.SetParameterDatetime(2, (DateTime)parms[2]);
             }
             if ( (bool)parms[3] )
             {
                stmt.setNull( 3 , GXType.Char );
             }
             else
             {
                stmt.SetParameter(3, (string)parms[4]);
             }
             if ( (bool)parms[5] )
             {
                stmt.setNull( 4 , GXType.VarChar );
             }
             else
             {
                stmt.SetParameter(4, (string)parms[6]);
             }
             if ( (bool)parms[7] )
             {
                stmt.setNull( 5 , GXType.DateTime );
             }
             else
             {
                stmt.SetParameterDatetime(5, (DateTime)parms[8]);
             }
             if ( (bool)parms[9] )
             {
                stmt.setNull( 6 , GXType.DateTime );
             }
             else
             {
                stmt.SetParameterDatetime(6, (DateTime)parms[10]);
             }
             if ( (bool)parms[11] )
             {
                stmt.setNull( 7 , GXType.Char );
             }
             else
             {
                stmt.SetParameter(7, (string)parms[12]);
             }
             if ( (bool)parms[13] )
             {
                stmt.setNull( 8 , GXType.VarChar );
             }
             else
             {
                stmt.SetParameter(8, (string)parms[14]);
             }
             stmt.SetParameter(9, (long)parms[15]);
             stmt.SetParameter(10, (long)parms[16]);
             if ( (bool)parms[17] )
             {
                stmt.setNull( 11 , GXType.Char );
             }
             else
             {
                stmt.SetParameter(11, (string)parms[18]);
             }
             return;
          // The update reads its eight nullable pairs from parms[0] to parms[15] into positions 1
          // to 8. It then reads the key from parms[16] to parms[18] into positions 9 to 11,
          // matching the WHERE clause at the end of the UPDATE text. For example, parms[14] true
          // binds NULL to position 8, TARE_ACT_USUARIO.
          case 19 :
             if ( (bool)parms[0] )
             {
                stmt.setNull( 1 , GXType.DateTime );
             }
             else
             {
                stmt.SetParameterDatetime(1, (DateTime)parms[1]);
             }
             if ( (bool)parms[2] )
             {
                stmt.setNull( 2 , GXType.Char );
             }
             else
             {
                stmt.SetParameter(2, (string)parms[3]);
             }
             if ( (bool)parms[4] )
             {
                stmt.setNull( 3 , GXType.VarChar );
             }
             else
             {
                stmt.SetParameter(3, (string)parms[5]);
             }
             if ( (bool)parms[6] )
             {
                stmt.setNull( 4 , GXType.DateTime );
             }
             else
             {
                stmt.SetParameterDatetime(4, (DateTime)parms[7]);
             }
             if ( (bool)parms[8] )
             {
                stmt.setNull( 5 , GXType.DateTime );
             }
             else
             {
                stmt.SetParameterDatetime(5, (DateTime)parms[9]);
             }
             if ( (bool)parms[10] )
             {
                stmt.setNull( 6 , GXType.Char );
             }
             else
             {
                stmt.SetParameter(6, (string)parms[11]);
             }
             if ( (bool)parms[12] )
             {
                stmt.setNull( 7 , GXType.VarChar );
             }
             else
             {
                stmt.SetParameter(7, (string)parms[13]);
             }
             if ( (bool)parms[14] )
             {
                stmt.setNull( 8 , GXType.Char );
             }
             else
             {
                stmt.SetParameter(8, (string)parms[15]);
             }
             // The key values are bound without null checks, and these three positions decide
             // which row the SET list changes.
             stmt.SetParameter(9, (long)parms[16]);
             stmt.SetParameter(10, (long)parms[17]);
             stmt.SetParameter(11, (long)parms[18]);
             return;
          // The key list needs only TABL_ID.
          case 27 :
             stmt.SetParameter(1, (long)parms[0]);
             return;
          // The mode string is bound directly after TABL_ID, with no null flag.
          case 28 :
             stmt.SetParameter(1, (long)parms[0]);
             stmt.SetParameter(2, (string)parms[1]);
             return;
       }
    }

    /// <summary>
    /// Every cursor of this helper belongs to the store named DEFAULT, while the empty helper
    /// reports AFPRIVADO.
    /// </summary>
    public String getDataStoreName( )
    {
       return "DEFAULT";
    }

    public trn_act_actividad__default() : base()
    {}

  }
}
