/*
 * Holds part of a web component for an activity record keyed by TABL_ID, TARE_ID and TARE_ACT_ID.
 * It reads the related task, project, state and user values through numbered pr_default cursors,
 * ends a transaction level with a commit or a rollback, scans the activities of one TABL_ID and
 * assigns a new activity id on insert. It also writes the page head, the form opening and the form
 * closing with their hidden fields. The methods share state through the A* current values, the n*
 * null flags, the Z* saved values and sPrefix, which is empty for a standalone page and set for an
 * embedded component. RenderHtmlOpenForm sets toggleJsOutput, and RenderHtmlCloseForm0N26 later
 * reads it, so the two must run in that order.
 */
using System;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// trn_act_actividad
   /// </summary>
   public partial class trn_act_actividad : GXWebComponent
   {
      /// <summary>
      /// Reads the display-only values tied to the current activity so they can be shown on a
      /// delete. Reads run in dependency order: cursor 21 loads TARE_PROYID and TARE_ESTADO, then
      /// cursors 22 and 23 use them, and cursor 24 loads TARE_ACarCod before cursor 25 uses it.
      /// Reordering the blocks would feed the later cursors stale keys. Each nullable parameter is
      /// passed with its n-flag just ahead of its value.
      /// </summary>
      protected void OnDeleteControls0N26( )
      {
         standaloneModal( ) ;
         // Every lookup is skipped once standaloneModal or an earlier step has left AnyError
         // non-zero, so the attributes keep their previous values.
         if ( AnyError == 0 )
         {
            /* Using cursor T000N23 */
            pr_default.execute(21, new Object[] {A71TABL_ID, A122TARE_ID});
            // Only the first row of each result buffer is read. Every value is copied together
            // with its null flag so the two stay consistent.
            A598TARE_DESCRIPCION = T000N23_A598TARE_DESCRIPCION[0];
            n598TARE_DESCRIPCION = T000N23_n598TARE_DESCRIPCION[0];
            A593TARE_CLIENTE = T000N23_A593TARE_CLIENTE[0];
            n593TARE_CLIENTE = T000N23_n593TARE_CLIENTE[0];
            A627TARE_SOLICITADO = T000N23_A627TARE_SOLICITADO[0];
            n627TARE_SOLICITADO = T000N23_n627TARE_SOLICITADO[0];
            A609TARE_PRIORIDAD = T000N23_A609TARE_PRIORIDAD[0];
            n609TARE_PRIORIDAD = T000N23_n609TARE_PRIORIDAD[0];
            A127TARE_EST_REG = T000N23_A127TARE_EST_REG[0];
            n127TARE_EST_REG = T000N23_n127TARE_EST_REG[0];
            A125TARE_PROYID = T000N23_A125TARE_PROYID[0];
            n125TARE_PROYID = T000N23_n125TARE_PROYID[0];
            A123TARE_ESTADO = T000N23_A123TARE_ESTADO[0];
            n123TARE_ESTADO = T000N23_n123TARE_ESTADO[0];
            // Each cursor is closed right after its single read, before the next one opens.
            pr_default.close(21);
            /* Using cursor T000N24 */
            pr_default.execute(22, new Object[] {n125TARE_PROYID, A125TARE_PROYID});
            A618TARE_PROYNOM = T000N24_A618TARE_PROYNOM[0];
            n618TARE_PROYNOM = T000N24_n618TARE_PROYNOM[0];
            pr_default.close(22);
            /* Using cursor T000N25 */
            pr_default.execute(23, new Object[] {A71TABL_ID, n123TARE_ESTADO, A123TARE_ESTADO});
            // The state name lookup needs both the table id and the task state, because cursor 23
            // takes A71TABL_ID as well as TARE_ESTADO.
            A599TARE_EST_NOMBRE = T000N25_A599TARE_EST_NOMBRE[0];
            n599TARE_EST_NOMBRE = T000N25_n599TARE_EST_NOMBRE[0];
            pr_default.close(23);
            /* Using cursor T000N26 */
            pr_default.execute(24, new Object[] {n131TARE_ACT_USUARIO, A131TARE_ACT_USUARIO});
            A634TARE_UseNomCom = T000N26_A634TARE_UseNomCom[0];
            n634TARE_UseNomCom = T000N26_n634TARE_UseNomCom[0];
            A579TARE_ACarCod = T000N26_A579TARE_ACarCod[0];
            n579TARE_ACarCod = T000N26_n579TARE_ACarCod[0];
            pr_default.close(24);
            /* Using cursor T000N27 */
            pr_default.execute(25, new Object[] {n579TARE_ACarCod, A579TARE_ACarCod});
            // TARE_ACarDes has no null flag here, unlike the other looked-up values.
            A580TARE_ACarDes = T000N27_A580TARE_ACarDes[0];
            pr_default.close(25);
            /* Using cursor T000N28 */
            pr_default.execute(26, new Object[] {n131TARE_ACT_USUARIO, A131TARE_ACT_USUARIO});
            // Cursor 26 takes the same user parameters as cursor 24 but fills the separate name,
            // surname and mail fields.
            A633TARE_UseNom = T000N28_A633TARE_UseNom[0];
            n633TARE_UseNom = T000N28_n633TARE_UseNom[0];
            A631TARE_UseApePat = T000N28_A631TARE_UseApePat[0];
            n631TARE_UseApePat = T000N28_n631TARE_UseApePat[0];
            A630TARE_UseApeMat = T000N28_A630TARE_UseApeMat[0];
            n630TARE_UseApeMat = T000N28_n630TARE_UseApeMat[0];
            A632TARE_UseMail = T000N28_A632TARE_UseMail[0];
            n632TARE_UseMail = T000N28_n632TARE_UseMail[0];
            pr_default.close(26);
         }
      }

      /// <summary>
      /// Finishes the transaction level. With no error it commits the "trn_act_actividad" data
      /// stores and marks trnEnded; otherwise it rolls them back. Both branches close the same
      /// seven cursors first, so no lookup cursor stays open across the commit or the rollback.
      /// </summary>
      protected void EndLevel0N26( )
      {
         // Cursor 0 is closed here only for a non-insert mode.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            // BeforeComplete0N26 holds no rules, so this call changes nothing today. It runs only
            // while AnyError is zero.
            BeforeComplete0N26( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            pr_default.close(21);
            pr_default.close(24);
            pr_default.close(22);
            pr_default.close(23);
            pr_default.close(25);
            pr_default.close(26);
            context.CommitDataStores( "trn_act_actividad",pr_default);
            // AnyError is tested again after the commit, so ConfirmValues0N0 runs only if the
            // error count is still zero at that point.
            if ( AnyError == 0 )
            {
               ConfirmValues0N0( ) ;
            }
            // trnEnded is set only on the commit path. After a rollback it keeps its previous
            // value.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            pr_default.close(21);
            pr_default.close(24);
            pr_default.close(22);
            pr_default.close(23);
            pr_default.close(25);
            pr_default.close(26);
            context.RollbackDataStores( "trn_act_actividad",pr_default);
         }
         // IsModified is cleared on both paths, so the next SendCloseFormHiddens writes 0 for it.
         IsModified = 0;
         // While an error remains, context.wjLoc is emptied and context.nUserReturn is reset to 0.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 27 over the activities of A71TABL_ID and loads the first row. RcdFound26
      /// becomes 1 when a row is found and 0 otherwise. Callers pair it with ScanNext0N26 while
      /// RcdFound26 is 1, and then with ScanEnd0N26.
      /// </summary>
      public void ScanStart0N26( )
      {
         /* Scan By routine */
         /* Using cursor T000N29 */
         pr_default.execute(27, new Object[] {A71TABL_ID});
         RcdFound26 = 0;
         // A cursor status of 101 counts as no row. Any other status copies the row's keys.
         if ( (pr_default.getStatus(27) != 101) )
         {
            RcdFound26 = 1;
            A122TARE_ID = T000N29_A122TARE_ID[0];
            // Each key is sent to the client as plain digits of up to 10 places with no decimals.
            // For example, A122TARE_ID = 42 is sent as "42".
            AssignAttri(sPrefix, false, "A122TARE_ID", StringUtil.LTrimStr( (decimal)(A122TARE_ID), 10, 0));
            A130TARE_ACT_ID = T000N29_A130TARE_ACT_ID[0];
            AssignAttri(sPrefix, false, "A130TARE_ACT_ID", StringUtil.LTrimStr( (decimal)(A130TARE_ACT_ID), 10, 0));
         }
      }

      /// <summary>
      /// Advances cursor 27 by one row and refreshes the keys exactly as ScanStart0N26 does.
      /// RcdFound26 drops to 0 at the end of data, which stops the caller's loop.
      /// </summary>
      protected void ScanNext0N26( )
      {
         /* Scan next routine */
         pr_default.readNext(27);
         RcdFound26 = 0;
         if ( (pr_default.getStatus(27) != 101) )
         {
            RcdFound26 = 1;
            A122TARE_ID = T000N29_A122TARE_ID[0];
            AssignAttri(sPrefix, false, "A122TARE_ID", StringUtil.LTrimStr( (decimal)(A122TARE_ID), 10, 0));
            A130TARE_ACT_ID = T000N29_A130TARE_ACT_ID[0];
            AssignAttri(sPrefix, false, "A130TARE_ACT_ID", StringUtil.LTrimStr( (decimal)(A130TARE_ACT_ID), 10, 0));
         }
      }

      /// <summary>
      /// Closes the scan cursor. It must follow the last ScanNext0N26 so that cursor 27 is not left
      /// open.
      /// </summary>
      protected void ScanEnd0N26( )
      {
         pr_default.close(27);
      }

      /// <summary>
      /// Only in insert mode, prc_act_actividad_id derives A130TARE_ACT_ID from the table id and
      /// the task id and returns it through the out parameter. All three keys are then sent back to
      /// the client so the form shows the assigned id.
      /// </summary>
      protected void AfterConfirm0N26( )
      {
         /* After Confirm Rules */
         if ( IsIns( ) )
         {
            new prc_act_actividad_id(context ).execute( A71TABL_ID, A122TARE_ID, out  A130TARE_ACT_ID) ;
            AssignAttri(sPrefix, false, "A71TABL_ID", StringUtil.LTrimStr( (decimal)(A71TABL_ID), 10, 0));
            AssignAttri(sPrefix, false, "A122TARE_ID", StringUtil.LTrimStr( (decimal)(A122TARE_ID), 10, 0));
            AssignAttri(sPrefix, false, "A130TARE_ACT_ID", StringUtil.LTrimStr( (decimal)(A130TARE_ACT_ID), 10, 0));
         }
      }

      /// <summary>
      /// The Before* hooks below hold no rules. Of them, only BeforeComplete0N26 is called in the
      /// code shown, from EndLevel0N26.
      /// </summary>
      protected void BeforeInsert0N26( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0N26( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0N26( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0N26( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0N26( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes the form read-only by setting Enabled to 0 on seven controls: the mode, TABL_ID,
      /// TARE_ACT_ID, the TARE_ID list, the description, the start time and the end time. Each
      /// change is pushed to the client as the text "0".
      /// </summary>
      protected void DisableAttributes0N26( )
      {
         edtavModo_Enabled = 0;
         AssignProp(sPrefix, false, edtavModo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavModo_Enabled), 5, 0), true);
         edtTABL_ID_Enabled = 0;
         AssignProp(sPrefix, false, edtTABL_ID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTABL_ID_Enabled), 5, 0), true);
         edtTARE_ACT_ID_Enabled = 0;
         AssignProp(sPrefix, false, edtTARE_ACT_ID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTARE_ACT_ID_Enabled), 5, 0), true);
         // The task id control is a list object, so its state lives in dynTARE_ID.Enabled rather
         // than in a separate field.
         dynTARE_ID.Enabled = 0;
         AssignProp(sPrefix, false, dynTARE_ID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynTARE_ID.Enabled), 5, 0), true);
         edtTARE_ACT_DESCRIPCION_Enabled = 0;
         AssignProp(sPrefix, false, edtTARE_ACT_DESCRIPCION_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTARE_ACT_DESCRIPCION_Enabled), 5, 0), true);
         edtTARE_ACT_HRA_INI_Enabled = 0;
         AssignProp(sPrefix, false, edtTARE_ACT_HRA_INI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTARE_ACT_HRA_INI_Enabled), 5, 0), true);
         edtTARE_ACT_HRA_FIN_Enabled = 0;
         AssignProp(sPrefix, false, edtTARE_ACT_HRA_FIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTARE_ACT_HRA_FIN_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes0N26( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// This method has no body, so the call from EndLevel0N26 after a commit has no effect.
      /// </summary>
      protected void ConfirmValues0N0( )
      {
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the start of the page. When sPrefix is empty it writes a full page: title, optional
      /// BASE tag, styles, body and MAINFORM. When sPrefix is set it writes only a wrapping div for
      /// the embedded component. The scripts are added in both cases.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // On SPA requests, output is switched on just for the title and then switched off
            // again.
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "Actividad") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // json2.js is added only for browser types 1 or 5 whose version string is exactly "7.0".
         if ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 )
         {
            if ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 )
            {
               context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 139369), false, true);
            }
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 139369), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 139369), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+"20208610333916", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            // The body starts at opacity 0.
            FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            bodyStyle = "";
            bodyStyle += "-moz-opacity:0;opacity:0;";
            context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to trn_act_actividad.aspx with five comma-separated, URL-encoded
            // parameters: table id, task id, activity id, right-trimmed nameobj, and mode. For
            // example, the ids 3, 15 and 2 with nameobj "X" give "?3,15,2,X," followed by the
            // mode.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("trn_act_actividad.aspx") + "?" + UrlEncode("" +A71TABL_ID) + "," + UrlEncode("" +AV9TARE_ID) + "," + UrlEncode("" +AV7TARE_ACT_ID) + "," + UrlEncode(StringUtil.RTrim(AV12nameobj)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) + "\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            // This hidden, disabled submit input is written to the form before any visible field.
            context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
            AssignProp(sPrefix, false, "FORM", "Class", "form-horizontal Form", true);
         }
         else
         {
            // Remembers whether output was on before the component's div, so output is switched
            // back on afterwards only if it had been on.
            bool toggleHtmlOutput = isOutputEnabled( );
            // StringSearch returns 1 only when sPrefix starts with "MP". Only then, on SPA
            // requests, is the opening div kept out of the output.
            if ( (StringUtil.StringSearch( sPrefix, "MP", 1) == 1) )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableOutput();
               }
            }
            context.WriteHtmlText( "<div") ;
            // The class is "gxwebcomponent-body " followed by Form.Class, or by "form-horizontal
            // Form" when Form.Class is blank, with "-fx" appended. For example, a blank class
            // gives "gxwebcomponent-body form-horizontal Form-fx".
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            if ( toggleHtmlOutput )
            {
               if ( (StringUtil.StringSearch( sPrefix, "MP", 1) == 1) )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableOutput();
                  }
               }
            }
            // The JS output state is stored in toggleJsOutput so that RenderHtmlCloseForm0N26 can
            // restore it after the component's markup.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         // An empty sPrefix never matches "MP", so this final switch-off applies only to an
         // embedded component whose prefix starts with "MP".
         if ( (StringUtil.StringSearch( sPrefix, "MP", 1) == 1) )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Writes the hidden field named sPrefix+"hsh". It holds an encrypted hash of a salt, the
      /// mode, TARE_ACT_ESTADO_PLAY and TARE_ACT_ADJUNTO, keyed by the GX_SESSION_ID cookie
      /// decrypted with the server key. Only these values go into the hash; the other hidden fields
      /// are not covered by it.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt combines the prefix and the program name, so each component prefix produces a
         // different hash for the same values.
         forbiddenHiddens.Add("hshsalt", sPrefix+"hshtrn_act_actividad");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("TARE_ACT_ESTADO_PLAY", StringUtil.RTrim( context.localUtil.Format( A583TARE_ACT_ESTADO_PLAY, "")));
         forbiddenHiddens.Add("TARE_ACT_ADJUNTO", StringUtil.RTrim( context.localUtil.Format( A581TARE_ACT_ADJUNTO, "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The same property set is written to the log as JSON.
         GXUtil.WriteLog("trn_act_actividad:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes the hidden fields at the end of the form. The integrity hash comes first, then the
      /// saved Z* values, then the wcpO* values, flags, variables and current attributes. Every
      /// field name starts with sPrefix, which keeps each name under the component's own prefix.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         send_integrity_footer_hashes( ) ;
         // Numbers are written with NToC at length 10, no decimals and "." as the separator, then
         // left-trimmed. For example, Z71TABL_ID = 7 becomes "7".
         GxWebStd.gx_hidden_field( context, sPrefix+"Z71TABL_ID", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z71TABL_ID), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z122TARE_ID", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z122TARE_ID), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z130TARE_ACT_ID", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z130TARE_ACT_ID), 10, 0, ".", "")));
         // Date-times are written with TToC at length 10 and 8, using "/" for date parts and ":"
         // for time parts.
         GxWebStd.gx_hidden_field( context, sPrefix+"Z586TARE_ACT_FECHA_REG", context.localUtil.TToC( Z586TARE_ACT_FECHA_REG, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z133TARE_ACT_EST_REG", Z133TARE_ACT_EST_REG);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z582TARE_ACT_DESCRIPCION", Z582TARE_ACT_DESCRIPCION);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z132TARE_ACT_HRA_INI", context.localUtil.TToC( Z132TARE_ACT_HRA_INI, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z134TARE_ACT_HRA_FIN", context.localUtil.TToC( Z134TARE_ACT_HRA_FIN, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z583TARE_ACT_ESTADO_PLAY", Z583TARE_ACT_ESTADO_PLAY);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z581TARE_ACT_ADJUNTO", Z581TARE_ACT_ADJUNTO);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z131TARE_ACT_USUARIO", Z131TARE_ACT_USUARIO);
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA71TABL_ID", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA71TABL_ID), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV9TARE_ID", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV9TARE_ID), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV7TARE_ACT_ID", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV7TARE_ACT_ID), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV12nameobj", wcpOAV12nameobj);
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
         // IsConfirmed and IsModified are written with up to four digits.
         GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
         // The same mode value is written under two names, "Mode" and "vMODE".
         GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vNAMEOBJ", AV12nameobj);
         GxWebStd.gx_hidden_field( context, sPrefix+"vTARE_ACT_ID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7TARE_ACT_ID), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vTARE_ID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9TARE_ID), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_ACT_FECHA_REG", context.localUtil.TToC( A586TARE_ACT_FECHA_REG, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_ACT_EST_REG", A133TARE_ACT_EST_REG);
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_ACT_USUARIO", A131TARE_ACT_USUARIO);
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_ACT_ESTADO_PLAY", A583TARE_ACT_ESTADO_PLAY);
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_ACT_ADJUNTO", A581TARE_ACT_ADJUNTO);
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_DESCRIPCION", A598TARE_DESCRIPCION);
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_CLIENTE", A593TARE_CLIENTE);
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_SOLICITADO", A627TARE_SOLICITADO);
         // Priority is written with length 1, while the task state on the lines below uses length
         // 10.
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_PRIORIDAD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A609TARE_PRIORIDAD), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_EST_REG", A127TARE_EST_REG);
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_PROYID", A125TARE_PROYID);
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_ESTADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A123TARE_ESTADO), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_USENOMCOM", A634TARE_UseNomCom);
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_ACARCOD", A579TARE_ACarCod);
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_PROYNOM", A618TARE_PROYNOM);
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_EST_NOMBRE", A599TARE_EST_NOMBRE);
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_ACARDES", A580TARE_ACarDes);
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_USENOM", StringUtil.RTrim( A633TARE_UseNom));
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_USEAPEPAT", StringUtil.RTrim( A631TARE_UseApePat));
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_USEAPEMAT", StringUtil.RTrim( A630TARE_UseApeMat));
         GxWebStd.gx_hidden_field( context, sPrefix+"TARE_USEMAIL", StringUtil.RTrim( A632TARE_UseMail));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMDESC", StringUtil.RTrim( AV15Pgmdesc));
      }

      /// <summary>
      /// Closes what RenderHtmlOpenForm opened: &lt;/form&gt;, &lt;/body&gt; and &lt;/html&gt; for
      /// a standalone page, or the component's &lt;/div&gt; otherwise. The hidden fields, focus
      /// control, styles and security token are written first in both cases.
      /// </summary>
      protected void RenderHtmlCloseForm0N26( )
      {
         SendCloseFormHiddens( ) ;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            // Only an embedded component on an AJAX or SPA request adds its own
            // trn_act_actividad.js here.
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               context.AddJavascriptSource("trn_act_actividad.js", "?20208610333931", false, true);
            }
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            // On SPA requests the closing </form> tag is kept out of the output, and output is
            // switched back on right after it.
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            context.WriteHtmlTextNl( "</form>") ;
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
         }
         else
         {
            /* Restore readonly state. */
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
            // JS output is switched back on only if it was on when RenderHtmlOpenForm ran, which
            // undoes the disable made there for SPA requests.
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
      }

      public override string GetPgmname( )
      {
         return "trn_act_actividad" ;
      }

      /// <summary>
      /// Returns the same "Actividad" text that RenderHtmlOpenForm writes as the page title.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "Actividad" ;
      }

      /// <summary>
      /// Resets every non-key attribute and its Z* saved value for a fresh record and pushes each
      /// one to the client. The keys TABL_ID, TARE_ID and TARE_ACT_ID are left unchanged. Strings
      /// become "", numbers become 0 and dates become DateTime.MinValue, except the start and end
      /// times, which take the server's current time.
      /// </summary>
      protected void InitializeNonKey0N26( )
      {
         A586TARE_ACT_FECHA_REG = DateTime.MinValue;
         n586TARE_ACT_FECHA_REG = false;
         AssignAttri(sPrefix, false, "A586TARE_ACT_FECHA_REG", context.localUtil.TToC( A586TARE_ACT_FECHA_REG, 10, 8, 0, 3, "/", ":", " "));
         A133TARE_ACT_EST_REG = "";
         n133TARE_ACT_EST_REG = false;
         AssignAttri(sPrefix, false, "A133TARE_ACT_EST_REG", A133TARE_ACT_EST_REG);
         A131TARE_ACT_USUARIO = "";
         n131TARE_ACT_USUARIO = false;
         AssignAttri(sPrefix, false, "A131TARE_ACT_USUARIO", A131TARE_ACT_USUARIO);
         A598TARE_DESCRIPCION = "";
         n598TARE_DESCRIPCION = false;
         AssignAttri(sPrefix, false, "A598TARE_DESCRIPCION", A598TARE_DESCRIPCION);
         A593TARE_CLIENTE = "";
         n593TARE_CLIENTE = false;
         AssignAttri(sPrefix, false, "A593TARE_CLIENTE", A593TARE_CLIENTE);
         A627TARE_SOLICITADO = "";
         n627TARE_SOLICITADO = false;
         AssignAttri(sPrefix, false, "A627TARE_SOLICITADO", A627TARE_SOLICITADO);
         A609TARE_PRIORIDAD = 0;
         n609TARE_PRIORIDAD = false;
         AssignAttri(sPrefix, false, "A609TARE_PRIORIDAD", StringUtil.Str( (decimal)(A609TARE_PRIORIDAD), 1, 0));
         A123TARE_ESTADO = 0;
         n123TARE_ESTADO = false;
         AssignAttri(sPrefix, false, "A123TARE_ESTADO", StringUtil.LTrimStr( (decimal)(A123TARE_ESTADO), 10, 0));
         A599TARE_EST_NOMBRE = "";
         n599TARE_EST_NOMBRE = false;
         AssignAttri(sPrefix, false, "A599TARE_EST_NOMBRE", A599TARE_EST_NOMBRE);
         A125TARE_PROYID = "";
         n125TARE_PROYID = false;
         AssignAttri(sPrefix, false, "A125TARE_PROYID", A125TARE_PROYID);
         A618TARE_PROYNOM = "";
         n618TARE_PROYNOM = false;
         AssignAttri(sPrefix, false, "A618TARE_PROYNOM", A618TARE_PROYNOM);
         A127TARE_EST_REG = "";
         n127TARE_EST_REG = false;
         AssignAttri(sPrefix, false, "A127TARE_EST_REG", A127TARE_EST_REG);
         A582TARE_ACT_DESCRIPCION = "";
         n582TARE_ACT_DESCRIPCION = false;
         AssignAttri(sPrefix, false, "A582TARE_ACT_DESCRIPCION", A582TARE_ACT_DESCRIPCION);
         // The description has just been set to "", so RTrim gives an empty string and
         // n582TARE_ACT_DESCRIPCION ends up true. A new record therefore starts with a null
         // description.
         n582TARE_ACT_DESCRIPCION = (String.IsNullOrEmpty(StringUtil.RTrim( A582TARE_ACT_DESCRIPCION)) ? true : false);
         A633TARE_UseNom = "";
         n633TARE_UseNom = false;
         AssignAttri(sPrefix, false, "A633TARE_UseNom", A633TARE_UseNom);
         A631TARE_UseApePat = "";
         n631TARE_UseApePat = false;
         AssignAttri(sPrefix, false, "A631TARE_UseApePat", A631TARE_UseApePat);
         A630TARE_UseApeMat = "";
         n630TARE_UseApeMat = false;
         AssignAttri(sPrefix, false, "A630TARE_UseApeMat", A630TARE_UseApeMat);
         A634TARE_UseNomCom = "";
         n634TARE_UseNomCom = false;
         AssignAttri(sPrefix, false, "A634TARE_UseNomCom", A634TARE_UseNomCom);
         A632TARE_UseMail = "";
         n632TARE_UseMail = false;
         AssignAttri(sPrefix, false, "A632TARE_UseMail", A632TARE_UseMail);
         A579TARE_ACarCod = "";
         n579TARE_ACarCod = false;
         AssignAttri(sPrefix, false, "A579TARE_ACarCod", A579TARE_ACarCod);
         // TARE_ACarDes is reset without a null flag, just as it is read without one in
         // OnDeleteControls0N26.
         A580TARE_ACarDes = "";
         AssignAttri(sPrefix, false, "A580TARE_ACarDes", A580TARE_ACarDes);
         A583TARE_ACT_ESTADO_PLAY = "";
         n583TARE_ACT_ESTADO_PLAY = false;
         AssignAttri(sPrefix, false, "A583TARE_ACT_ESTADO_PLAY", A583TARE_ACT_ESTADO_PLAY);
         A581TARE_ACT_ADJUNTO = "";
         n581TARE_ACT_ADJUNTO = false;
         AssignAttri(sPrefix, false, "A581TARE_ACT_ADJUNTO", A581TARE_ACT_ADJUNTO);
         // Both times come from DateTimeUtil.ServerNow with the default data store. They are shown
         // in TToC format 10,5, unlike the 10,8 format used for the hidden fields.
         A132TARE_ACT_HRA_INI = DateTimeUtil.ServerNow( context, pr_default);
         n132TARE_ACT_HRA_INI = false;
         AssignAttri(sPrefix, false, "A132TARE_ACT_HRA_INI", context.localUtil.TToC( A132TARE_ACT_HRA_INI, 10, 5, 0, 3, "/", ":", " "));
         A134TARE_ACT_HRA_FIN = DateTimeUtil.ServerNow( context, pr_default);
         n134TARE_ACT_HRA_FIN = false;
         AssignAttri(sPrefix, false, "A134TARE_ACT_HRA_FIN", context.localUtil.TToC( A134TARE_ACT_HRA_FIN, 10, 5, 0, 3, "/", ":", " "));
         // The Z* saved values are cleared to match the fresh attributes. Z586 and the two time
         // fields become DateTime.MinValue even though the current time fields hold the server
         // time.
         Z586TARE_ACT_FECHA_REG = DateTime.MinValue;
         Z133TARE_ACT_EST_REG = "";
         Z582TARE_ACT_DESCRIPCION = "";
         Z132TARE_ACT_HRA_INI = DateTime.MinValue;
         Z134TARE_ACT_HRA_FIN = DateTime.MinValue;
         Z583TARE_ACT_ESTADO_PLAY = "";
         Z581TARE_ACT_ADJUNTO = "";
         Z131TARE_ACT_USUARIO = "";
      }

   }
}
