/*
 * Serves an edit form, drawn as a modal dialog, for a record keyed by TABL_ID, TARE_ID and
 * TARE_ACT_ID, with a task drop-down, a description, start and end times, and Cancel and Confirm
 * buttons. It runs either as a whole page or embedded as a web component under a name prefix. A
 * request enters through webExecute, which answers named Ajax load actions and dynamic-component
 * requests early. Otherwise it reads the parameters, keeps a copy of them in the wcpO fields, runs
 * startup and Process, then Draw. As a component, the host calls componentprepare, then
 * componentstart and componentprocess, then componentdraw, each routing messages into the
 * component's own list while it runs.
 */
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
      /// Both paths end without changing any state; webExecute calls it only on the path that is
      /// neither an Ajax load nor a dynamic component.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Top-level constructor: it makes its own context, sets IsMain to true and looks up the
      /// "AFPrivado" and "Default" data stores by name.
      /// </summary>
      public trn_act_actividad( )
      {
         context = new GxContext(  );
         dsAFPrivado = context.GetDataStore("AFPrivado");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Embedded constructor: it uses the caller's context, so the data stores, message list and
      /// HTML output all go through the host's context; IsMain is false.
      /// </summary>
      public trn_act_actividad( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAFPrivado = context.GetDataStore("AFPrivado");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The four mode tests compare Gx_mode exactly with one code each; any other value, including
      /// an empty Mode parameter, makes all four false.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// webExecute calls this first; init_default_properties runs on every call, so control names
      /// and the enabled and visible flags are reset each time.
      /// </summary>
      public override void initialize_properties( )
      {
         // The objects are made once: the Ajax dispatcher sets the iparm fields after this call,
         // and a later componentprepare must keep them.
         if ( initialized == 0 )
         {
            // createObjects must come before init_default_properties, which sets Name and Enabled
            // on the combo that createObjects makes.
            createObjects();
            initialize();
            initialized = 1;
         }
         init_default_properties( ) ;
      }

      public override void webExecute( )
      {
         initialize_properties( ) ;
         // The first parameter is read once and serves every branch below: it is an Ajax action
         // name, "dyncomponent", "viewer", or the TABL_ID value itself.
         gxfirstwebparm = GetFirstPar( "TABL_ID");
         gxfirstwebparm_bkp = gxfirstwebparm;
         // Each gxLoad branch parses only the inputs that its action needs, clears the n flag of
         // each nullable input, switches to Ajax call mode, and returns without drawing.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_"+"gxLoad_19") == 0 )
         {
            // NumberUtil.Val parses with "." as the decimal separator, and the cast to long
            // truncates toward zero, so "12.9" gives 12.
            A71TABL_ID = (long)(NumberUtil.Val( GetPar( "TABL_ID"), "."));
            A122TARE_ID = (long)(NumberUtil.Val( GetPar( "TARE_ID"), "."));
            setAjaxCallMode();
            gxLoad_19( A71TABL_ID, A122TARE_ID) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_"+"gxLoad_20") == 0 )
         {
            A131TARE_ACT_USUARIO = GetPar( "TARE_ACT_USUARIO");
            n131TARE_ACT_USUARIO = false;
            setAjaxCallMode();
            gxLoad_20( A131TARE_ACT_USUARIO) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_"+"gxLoad_21") == 0 )
         {
            A125TARE_PROYID = GetPar( "TARE_PROYID");
            n125TARE_PROYID = false;
            setAjaxCallMode();
            gxLoad_21( A125TARE_PROYID) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_"+"gxLoad_22") == 0 )
         {
            A71TABL_ID = (long)(NumberUtil.Val( GetPar( "TABL_ID"), "."));
            A123TARE_ESTADO = (long)(NumberUtil.Val( GetPar( "TARE_ESTADO"), "."));
            n123TARE_ESTADO = false;
            setAjaxCallMode();
            gxLoad_22( A71TABL_ID, A123TARE_ESTADO) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_"+"gxLoad_23") == 0 )
         {
            A579TARE_ACarCod = GetPar( "TARE_ACarCod");
            n579TARE_ACarCod = false;
            setAjaxCallMode();
            gxLoad_23( A579TARE_ACarCod) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_"+"gxLoad_24") == 0 )
         {
            // Takes the same input as the gxLoad_20 branch but sends it to gxLoad_24.
            A131TARE_ACT_USUARIO = GetPar( "TARE_ACT_USUARIO");
            n131TARE_ACT_USUARIO = false;
            setAjaxCallMode();
            gxLoad_24( A131TARE_ACT_USUARIO) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
         {
            // Builds the component in one request. setjustcreated before componentprepare makes
            // prepare skip its comparison with posted state, and then start and draw run in that
            // order.
            setAjaxEventMode();
            nDynComponent = 1;
            sCompPrefix = GetPar( "sCompPrefix");
            sSFPrefix = GetPar( "sSFPrefix");
            A71TABL_ID = (long)(NumberUtil.Val( GetPar( "TABL_ID"), "."));
            AV9TARE_ID = (long)(NumberUtil.Val( GetPar( "TARE_ID"), "."));
            AV7TARE_ACT_ID = (long)(NumberUtil.Val( GetPar( "TARE_ACT_ID"), "."));
            AV12nameobj = GetPar( "nameobj");
            Gx_mode = GetPar( "Mode");
            setjustcreated();
            // The array order must match the indexes componentprepare reads: prefix, subfile
            // prefix, TABL_ID, TARE_ID, TARE_ACT_ID, nameobj, mode.
            componentprepare(new Object[] {sCompPrefix,sSFPrefix,A71TABL_ID,AV9TARE_ID,AV7TARE_ACT_ID,AV12nameobj,Gx_mode});
            componentstart();
            componentdraw();
            return  ;
         }
         INITENV( ) ;
         // For "viewer" no parameters are read, so the key, nameobj and mode fields keep whatever
         // values they already hold.
         if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
         {
            // On this path the first parameter itself is TABL_ID; the other values are read by
            // name.
            A71TABL_ID = (long)(NumberUtil.Val( gxfirstwebparm, "."));
            AV9TARE_ID = (long)(NumberUtil.Val( GetPar( "TARE_ID"), "."));
            AV7TARE_ACT_ID = (long)(NumberUtil.Val( GetPar( "TARE_ACT_ID"), "."));
            AV12nameobj = GetPar( "nameobj");
            Gx_mode = GetPar( "Mode");
         }
         // Snapshot of the values the form runs with; componentprepare later compares posted
         // copies against such a snapshot to tell a reused component from a new one.
         wcpOA71TABL_ID = A71TABL_ID;
         wcpOAV9TARE_ID = AV9TARE_ID;
         wcpOAV7TARE_ACT_ID = AV7TARE_ACT_ID;
         wcpOAV12nameobj = AV12nameobj;
         wcpOGx_mode = Gx_mode;
         // Startup always runs here, but Process runs only if startup leaves GxWebError at 0.
         standaloneStartupServer( ) ;
         if ( GxWebError == 0 )
         {
            Process( ) ;
         }
         // A page that saved on its own (nUserReturn 1) is answered by the host, not drawn.
         if ( ( GxWebError == 0 ) && ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            Draw( ) ;
         }
      }

      /// <summary>
      /// The host calls this with seven values in the order built by webExecute's dyncomponent
      /// branch. Creation is guarded by initialized because the instance may already be set up.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         sCompPrefix = (string)(obj[0]);
         sSFPrefix = (string)(obj[1]);
         // The full prefix is the component prefix followed by the subfile prefix; for example
         // "W0010" and "" give "W0010". It must be set before init_default_properties so that
         // control names carry it.
         sPrefix = sCompPrefix + sSFPrefix;
         init_default_properties( ) ;
         // Convert.ToInt64 turns a null element into 0 and throws on a string that is not numeric.
         A71TABL_ID = Convert.ToInt64(obj[2]);
         // Each value is also published with AssignAttri under the prefix; numbers are formatted
         // by LTrimStr to 10 digits with no decimals, so 42 becomes "42".
         AssignAttri(sPrefix, false, "A71TABL_ID", StringUtil.LTrimStr( (decimal)(A71TABL_ID), 10, 0));
         AV9TARE_ID = Convert.ToInt64(obj[3]);
         AssignAttri(sPrefix, false, "AV9TARE_ID", StringUtil.LTrimStr( (decimal)(AV9TARE_ID), 10, 0));
         AV7TARE_ACT_ID = Convert.ToInt64(obj[4]);
         AssignAttri(sPrefix, false, "AV7TARE_ACT_ID", StringUtil.LTrimStr( (decimal)(AV7TARE_ACT_ID), 10, 0));
         AV12nameobj = (string)(obj[5]);
         AssignAttri(sPrefix, false, "AV12nameobj", AV12nameobj);
         Gx_mode = (string)(obj[6]);
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         sXEvt = cgiGet( "_EventName");
         // The old values are read back only on a POST aimed at this component (no prefix, or the
         // event name contains the prefix), and only for an instance not just created.
         if ( ( StringUtil.Len( sPrefix) == 0 || StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // CToN reads the hidden value with "." as the decimal separator and "," as the
            // thousands separator before the cast to long.
            wcpOA71TABL_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA71TABL_ID"), ".", ","));
            wcpOAV9TARE_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9TARE_ID"), ".", ","));
            wcpOAV7TARE_ACT_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV7TARE_ACT_ID"), ".", ","));
            wcpOAV12nameobj = cgiGet( sPrefix+"wcpOAV12nameobj");
            wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
            // Parameters other than those it was drawn with make a new component: the post is not
            // read into it.
            if ( ( A71TABL_ID != wcpOA71TABL_ID ) || ( AV9TARE_ID != wcpOAV9TARE_ID ) || ( AV7TARE_ACT_ID != wcpOAV7TARE_ACT_ID ) || ( StringUtil.StrCmp(AV12nameobj, wcpOAV12nameobj) != 0 ) || ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) )
            {
               setjustcreated();
            }
         }
         // Whichever branch ran, the snapshot ends equal to the current parameters.
         wcpOA71TABL_ID = A71TABL_ID;
         wcpOAV9TARE_ID = AV9TARE_ID;
         wcpOAV7TARE_ACT_ID = AV7TARE_ACT_ID;
         wcpOAV12nameobj = AV12nameobj;
         wcpOGx_mode = Gx_mode;
      }

      /// <summary>
      /// Startup runs only while nDoneStart is 0. Messages raised during it go into LclMsgLst, and
      /// the host's list is put back afterwards.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            standaloneStartupServer( ) ;
            context.GX_msglist = BackMsgLst;
         }
      }

      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         // init_default_properties uses dynTARE_ID, which only initialize_properties or
         // componentprepare create; this method does not create it.
         init_default_properties( ) ;
         // Startup, still subject to its own guard, runs before sEvt is set and before Process
         // runs.
         componentstart( ) ;
         sEvt = sCompEvt;
         if ( GxWebError == 0 )
         {
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            Process( ) ;
            context.GX_msglist = BackMsgLst;
         }
      }

      /// <summary>
      /// The component's start, its event and its draw all queue into its own list, LclMsgLst,
      /// which is saved into the component state here.
      /// </summary>
      public override void componentdraw( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         if ( GxWebError == 0 )
         {
            Draw( ) ;
         }
         // The list is saved under sPrefix even when GxWebError has stopped the draw, and this
         // happens before the host's list is restored.
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Creates the combo used for TARE_ID; the other controls are drawn from the name and flag
      /// fields that init_default_properties sets.
      /// </summary>
      protected void createObjects( )
      {
         dynTARE_ID = new GXCombobox();
      }

      /// <summary>
      /// Rebuilds every control's internal name from sPrefix: a prefix of "W0010" names the TARE_ID
      /// combo "W0010TARE_ID". It also puts every enabled and visible flag back to 1, so any change
      /// to those flags has to happen after this runs in the request.
      /// </summary>
      protected void init_default_properties( )
      {
         divTablemain_Internalname = sPrefix+"TABLEMAIN";
         divModal_dialog_Internalname = sPrefix+"MODAL_DIALOG";
         divModal_content_Internalname = sPrefix+"MODAL_CONTENT";
         divModal_header_Internalname = sPrefix+"MODAL_HEADER";
         lblTxt_cabecera_Internalname = sPrefix+"TXT_CABECERA";
         divModal_body_Internalname = sPrefix+"MODAL_BODY";
         divTable1_Internalname = sPrefix+"TABLE1";
         edtavModo_Internalname = sPrefix+"vMODO";
         edtTABL_ID_Internalname = sPrefix+"TABL_ID";
         edtTARE_ACT_ID_Internalname = sPrefix+"TARE_ACT_ID";
         dynTARE_ID_Internalname = sPrefix+"TARE_ID";
         imgprompt_122_Internalname = sPrefix+"PROMPT_122";
         edtTARE_ACT_DESCRIPCION_Internalname = sPrefix+"TARE_ACT_DESCRIPCION";
         edtTARE_ACT_HRA_INI_Internalname = sPrefix+"TARE_ACT_HRA_INI";
         edtTARE_ACT_HRA_FIN_Internalname = sPrefix+"TARE_ACT_HRA_FIN";
         divModal_footer_Internalname = sPrefix+"MODAL_FOOTER";
         bttBtn_cancel_Internalname = sPrefix+"BTN_CANCEL";
         bttBtn_enter_Internalname = sPrefix+"BTN_ENTER";
         lblTxt_script_Internalname = sPrefix+"TXT_SCRIPT";
         // The combo's Name is the bare "TARE_ID", while its internal name carries the prefix.
         dynTARE_ID.Name = "TARE_ID";
         dynTARE_ID.WebTags = "";
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_cancel_Visible = 1;
         edtTARE_ACT_HRA_FIN_Jsonclick = "";
         edtTARE_ACT_HRA_FIN_Enabled = 1;
         edtTARE_ACT_HRA_INI_Jsonclick = "";
         edtTARE_ACT_HRA_INI_Enabled = 1;
         edtTARE_ACT_DESCRIPCION_Enabled = 1;
         imgprompt_122_Visible = 1;
         dynTARE_ID_Jsonclick = "";
         dynTARE_ID.Enabled = 1;
         edtTARE_ACT_ID_Jsonclick = "";
         edtTARE_ACT_ID_Enabled = 1;
         edtTARE_ACT_ID_Visible = 1;
         edtTABL_ID_Jsonclick = "";
         edtTABL_ID_Enabled = 1;
         edtTABL_ID_Visible = 1;
         edtavModo_Jsonclick = "";
         edtavModo_Enabled = 1;
         edtavModo_Visible = 1;
      }

      /// <summary>
      /// disable_std_buttons, enableDisable and set_caption run before any markup is written, so
      /// the flags and captions they change show up in this draw.
      /// </summary>
      protected void Draw( )
      {
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         // HTML headers are written only at top level; with a non-empty prefix the component
         // renders inside its host's page.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            RenderHtmlHeaders( ) ;
         }
         RenderHtmlOpenForm( ) ;
         // Div nesting: TABLEMAIN holds MODAL_DIALOG, which holds MODAL_CONTENT with the header,
         // the body (TABLE1 inside it) and the footer. The script label comes after the dialog but
         // still inside TABLEMAIN. Each gx_div_end closes the most recently opened div, so every
         // added or removed start needs a matching end.
         GxWebStd.gx_div_start( context, divTablemain_Internalname, 1, "Table");
         GxWebStd.gx_div_start( context, divModal_dialog_Internalname, 1, "modal-dialog");
         GxWebStd.gx_div_start( context, divModal_content_Internalname, 1, "modal-content");
         GxWebStd.gx_div_start( context, divModal_header_Internalname, 1, "modal-header");
         GxWebStd.gx_label_ctrl( context, lblTxt_cabecera_Internalname, lblTxt_cabecera_Caption, 1, "TextBlock", 1);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, divModal_body_Internalname, 1, "modal-body");
         GxWebStd.gx_div_start( context, divTable1_Internalname, 1, "Table");
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_single_line_edit( context, edtavModo_Internalname, StringUtil.RTrim( AV13modo), edtavModo_Visible, edtavModo_Enabled, ClassString);
         // Keys are written as plain integers of up to 10 digits with no decimals and "." as the
         // separator, then left-trimmed, so 42 shows as "42".
         GxWebStd.gx_single_line_edit( context, edtTABL_ID_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A71TABL_ID), 10, 0, ".", "")), edtTABL_ID_Visible, edtTABL_ID_Enabled, ClassString);
         GxWebStd.gx_single_line_edit( context, edtTARE_ACT_ID_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A130TARE_ACT_ID), 10, 0, ".", "")), edtTARE_ACT_ID_Visible, edtTARE_ACT_ID_Enabled, ClassString);
         context.WriteHtmlText( "<label for=\""+dynTARE_ID_Internalname+"\" class=\"AttributeLabel control-label\">"+"Tarea"+"</label>") ;
         // The combo's selected value is the trimmed text of A122TARE_ID, and CurrentValue is set
         // to the same text after rendering.
         GxWebStd.gx_combobox_ctrl1( context, dynTARE_ID, dynTARE_ID_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A122TARE_ID), 10, 0)), 1, dynTARE_ID.Enabled, ClassString);
         dynTARE_ID.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A122TARE_ID), 10, 0));
         sImgUrl = "prompt.gif";
         GxWebStd.gx_bitmap( context, imgprompt_122_Internalname, sImgUrl, imgprompt_122_Link, imgprompt_122_Visible, "");
         context.WriteHtmlText( "<label for=\""+edtTARE_ACT_DESCRIPCION_Internalname+"\" class=\"AttributeLabel control-label\">"+"Descripción"+"</label>") ;
         GxWebStd.gx_html_textarea( context, edtTARE_ACT_DESCRIPCION_Internalname, A582TARE_ACT_DESCRIPCION, 1, edtTARE_ACT_DESCRIPCION_Enabled, ClassString);
         context.WriteHtmlText( "<label for=\""+edtTARE_ACT_HRA_INI_Internalname+"\" class=\"AttributeLabel control-label\">"+"Hora de Inicio"+"</label>") ;
         GxWebStd.gx_single_line_edit( context, edtTARE_ACT_HRA_INI_Internalname, context.localUtil.TToC( A132TARE_ACT_HRA_INI, 10, 5, 0, 3, "/", ":", " "), 1, edtTARE_ACT_HRA_INI_Enabled, ClassString);
         context.WriteHtmlText( "<label for=\""+edtTARE_ACT_HRA_FIN_Internalname+"\" class=\"AttributeLabel control-label\">"+"Hora Fin"+"</label>") ;
         GxWebStd.gx_single_line_edit( context, edtTARE_ACT_HRA_FIN_Internalname, context.localUtil.TToC( A134TARE_ACT_HRA_FIN, 10, 5, 0, 3, "/", ":", " "), 1, edtTARE_ACT_HRA_FIN_Enabled, ClassString);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, divModal_footer_Internalname, 1, "modal-footer");
         ClassString = "btn btn-default";
         // Both event strings put sPrefix in front of the event name; with prefix "W0010" Cancel
         // calls gx.evt.execEvt('W0010E\'SALIR\'.'). Cancel is always drawn enabled, while Confirm
         // uses bttBtn_enter_Enabled.
         bttBtn_cancel_Jsonclick = "gx.evt.execEvt('"+sPrefix+"E\\'SALIR\\'.');";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", bttBtn_cancel_Jsonclick, bttBtn_cancel_Visible, 1, ClassString);
         ClassString = "btn btn-primary";
         bttBtn_enter_Jsonclick = "gx.evt.execEvt('"+sPrefix+"EENTER.');";
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", bttBtn_enter_Jsonclick, bttBtn_enter_Visible, bttBtn_enter_Enabled, ClassString);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_label_ctrl( context, lblTxt_script_Internalname, lblTxt_script_Caption, 1, "TextBlock", 1);
         GxWebStd.gx_div_end( context);
         // Closes the form that RenderHtmlOpenForm opened above.
         RenderHtmlCloseForm0N26( ) ;
      }

      protected void define_styles( )
      {
      }

      protected void include_jscripts( )
      {
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Resets the key for a new record. TABL_ID returns to the value in the wcpO snapshot, and
      /// TARE_ID and TARE_ACT_ID are set to 0, each published with AssignAttri, before
      /// InitializeNonKey0N26 handles the other fields.
      /// </summary>
      protected void InitAll0N26( )
      {
         A71TABL_ID = wcpOA71TABL_ID;
         AssignAttri(sPrefix, false, "A71TABL_ID", StringUtil.LTrimStr( (decimal)(A71TABL_ID), 10, 0));
         A122TARE_ID = 0;
         AssignAttri(sPrefix, false, "A122TARE_ID", StringUtil.LTrimStr( (decimal)(A122TARE_ID), 10, 0));
         A130TARE_ACT_ID = 0;
         AssignAttri(sPrefix, false, "A130TARE_ACT_ID", StringUtil.LTrimStr( (decimal)(A130TARE_ACT_ID), 10, 0));
         InitializeNonKey0N26( ) ;
      }

      /// <summary>
      /// Fills two parallel lists, codes and descriptions, for the TARE_ID drop-down. Position 1
      /// always holds code "0" with an empty description, so the lists are never empty. The
      /// parameters hide the fields of the same names, so the passed values filter cursor 28.
      /// </summary>
      protected void GXDLATARE_ID_data0N26( long A71TABL_ID ,
                                            string AV13modo )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add("0");
         gxdynajaxctrldescr.Add("");
         /* Using cursor T000N30 */
         pr_default.execute(28, new Object[] {A71TABL_ID, AV13modo});
         // Each pass takes the row's values from element 0 of the T000N30 buffers; the loop stops
         // when the cursor status is 101, and the cursor is then closed.
         while ( (pr_default.getStatus(28) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T000N30_A122TARE_ID[0]), 10, 0, ".", "")));
            gxdynajaxctrldescr.Add(T000N30_A598TARE_DESCRIPCION[0]);
            pr_default.readNext(28);
         }
         pr_default.close(28);
      }

      /// <summary>
      /// Rebuilds the combo from the lists, walking them from index 1 to Count. Because those lists
      /// always contain the "0" entry, ItemCount is at least 1 and the branch below always runs:
      /// A122TARE_ID goes through getValidValue as text, is parsed back to a long, and is
      /// published.
      /// </summary>
      protected void GXATARE_ID_html0N26( long A71TABL_ID ,
                                          string AV13modo )
      {
         GXDLATARE_ID_data0N26( A71TABL_ID, AV13modo) ;
         gxdynajaxindex = 1;
         dynTARE_ID.removeAllItems();
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynTARE_ID.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = gxdynajaxindex+1;
         }
         if ( dynTARE_ID.ItemCount > 0 )
         {
            A122TARE_ID = (long)(NumberUtil.Val( dynTARE_ID.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A122TARE_ID), 10, 0))), "."));
            AssignAttri(sPrefix, false, "A122TARE_ID", StringUtil.LTrimStr( (decimal)(A122TARE_ID), 10, 0));
         }
      }

      /// <summary>
      /// Handles the Cancel button's 'SALIR' event. returnInSub is cleared first so that only S112
      /// setting it can end the handler early; nothing follows the check, so both paths end here.
      /// </summary>
      protected void E110N26( )
      {
         /* 'Salir' Routine */
         returnInSub = false;
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// A non-zero value stops Process in webExecute and componentprocess, and stops Draw in
      /// webExecute and componentdraw.
      /// </summary>
      private short GxWebError ;
      private short nDynComponent ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Set to 1 once createObjects and initialize have run, so later calls to
      /// initialize_properties or componentprepare keep the existing objects.
      /// </summary>
      private short initialized ;
      private short nDraw ;
      /// <summary>
      /// componentstart runs startup only while this is 0.
      /// </summary>
      private short nDoneStart ;
      private short Gx_BScreen ;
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
      /// <summary>
      /// One-based position in gxdynajaxctrlcodr and gxdynajaxctrldescr while the combo is rebuilt.
      /// </summary>
      private int gxdynajaxindex ;
      /// <summary>
      /// The wcpO fields hold the parameters the component was last prepared or run with;
      /// componentprepare compares posted copies against the current parameters to decide whether
      /// to treat the instance as new.
      /// </summary>
      private long wcpOA71TABL_ID ;
      private long wcpOAV9TARE_ID ;
      private long wcpOAV7TARE_ACT_ID ;
      private long Z71TABL_ID ;
      private long Z122TARE_ID ;
      private long Z130TARE_ACT_ID ;
      private long A71TABL_ID ;
      private long AV9TARE_ID ;
      private long AV7TARE_ACT_ID ;
      private long A122TARE_ID ;
      private long A123TARE_ESTADO ;
      private long A130TARE_ACT_ID ;
      private long Z123TARE_ESTADO ;
      /// <summary>
      /// Component prefix followed by subfile prefix, empty at top level. Every control's internal
      /// name, the event strings, and the message list saved in componentdraw are keyed by it.
      /// </summary>
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string scmdbuf ;
      /// <summary>
      /// The first request parameter: an Ajax action name, "dyncomponent", "viewer", or the TABL_ID
      /// text.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      /// <summary>
      /// Mode code tested by IsIns, IsDlt, IsUpd and IsDsp; it is set from the Mode parameter or
      /// from element 6 in componentprepare.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Shown in the vMODO edit, and passed with TABL_ID to the cursor that fills the TARE_ID
      /// list.
      /// </summary>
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
      private DateTime Z586TARE_ACT_FECHA_REG ;
      private DateTime Z132TARE_ACT_HRA_INI ;
      private DateTime Z134TARE_ACT_HRA_FIN ;
      private DateTime A132TARE_ACT_HRA_INI ;
      private DateTime A134TARE_ACT_HRA_FIN ;
      private DateTime A586TARE_ACT_FECHA_REG ;
      private DateTime i586TARE_ACT_FECHA_REG ;
      private DateTime i132TARE_ACT_HRA_INI ;
      private DateTime i134TARE_ACT_HRA_FIN ;
      private bool entryPointCalled ;
      /// <summary>
      /// Each n flag pairs with the A value of the same number; the Ajax branches of webExecute
      /// clear the flag when they read that value.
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
      /// <summary>
      /// A subroutine sets this to end its calling handler early; E110N26 clears it before calling
      /// S112.
      /// </summary>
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
      /// <summary>
      /// Parallel lists: position k in the codes matches position k in the descriptions, and
      /// GXDLATARE_ID_data0N26 clears and refills both together.
      /// </summary>
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXProperties forbiddenHiddens ;
      private GXWebForm Form ;
      /// <summary>
      /// Both constructors look these data stores up by name in the context.
      /// </summary>
      private IGxDataStore dsAFPrivado ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The TARE_ID drop-down, made in createObjects, refilled by GXATARE_ID_html0N26, and drawn
      /// in Draw.
      /// </summary>
      private GXCombobox dynTARE_ID ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for the data cursors. Each array receives one column of the current row at
      /// element 0, and each bool array with the n prefix pairs with the value array of the same
      /// number.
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
      private long[] T000N17_A71TABL_ID ;
      private long[] T000N17_A122TARE_ID ;
      private long[] T000N17_A130TARE_ACT_ID ;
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
      /// <summary>
      /// Buffers for cursor 28, read in GXDLATARE_ID_data0N26: the code and description of one
      /// TARE_ID row.
      /// </summary>
      private long[] T000N30_A122TARE_ID ;
      private string[] T000N30_A598TARE_DESCRIPCION ;
      private bool[] T000N30_n598TARE_DESCRIPCION ;
      /// <summary>
      /// Holds the host's message list while context.GX_msglist points at LclMsgLst; every swap in
      /// this class is followed by a restore in the same method.
      /// </summary>
      private msglist BackMsgLst ;
      /// <summary>
      /// The component's own message list, filled during start, process and draw, and saved under
      /// sPrefix by componentdraw.
      /// </summary>
      private msglist LclMsgLst ;
      private IDataStoreProvider pr_afprivado ;
   }
}
