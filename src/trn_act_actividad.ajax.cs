/*
 * Server side of the Ajax interaction for a web component that edits a record tied to a table id
 * (TABL_ID) and a task (TARE_ID) picked from a dropdown. InitializeDynEvents tells the client, for
 * each event, which form fields travel to the server and which are sent back. Valid_Tare_id looks
 * up the chosen task with cursors 21, 22 and 23, in that order. Each later lookup is keyed by
 * values read in the step before it, and the results are pushed back to the page. Validv_Modo
 * rebuilds the task dropdown when the mode variable changes, and cleanup releases output, cursors
 * and, for a main object, connections.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class trn_act_actividad : GXWebComponent
   {
      /// <summary>
      /// Returning true marks the component as answering Ajax event requests, so the metadata
      /// registered below is used.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override void InitializeDynEvents( )
      {
         // Each event is registered in two calls. The first string opens the descriptor with the
         // handler name and the iparms sent to the server. The second starts with ",oparms:" and
         // closes the brace, listing what comes back. A pic such as 'ZZZZZZZZZ9' is the field's
         // display picture: ten digits with leading zeros suppressed. Every event sends and
         // returns A71TABL_ID, AV13modo, dynTARE_ID and A122TARE_ID, so the task dropdown and the
         // values that filter it stay in step.
         setEventMetadata("ENTER","{handler:'componentprocess',iparms:[{postForm:true},{sPrefix:true},{sSFPrefix:true},{sCompEvt:true},{av:'AV9TARE_ID',fld:'vTARE_ID',pic:'ZZZZZZZZZ9'},{av:'AV7TARE_ACT_ID',fld:'vTARE_ACT_ID',pic:'ZZZZZZZZZ9'},{av:'AV12nameobj',fld:'vNAMEOBJ',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]");
         setEventMetadata("ENTER",",oparms:[{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A583TARE_ACT_ESTADO_PLAY',fld:'TARE_ACT_ESTADO_PLAY',pic:''},{av:'A581TARE_ACT_ADJUNTO',fld:'TARE_ACT_ADJUNTO',pic:''},{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]}");
         // AFTER TRN and 'SALIR' also return the Caption of the TXT_SCRIPT label, so their
         // handlers can change that text on the page.
         setEventMetadata("AFTER TRN","{handler:'E130N2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A582TARE_ACT_DESCRIPCION',fld:'TARE_ACT_DESCRIPCION',pic:''},{av:'A130TARE_ACT_ID',fld:'TARE_ACT_ID',pic:'ZZZZZZZZZ9'},{av:'AV12nameobj',fld:'vNAMEOBJ',pic:''},{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'lblTxt_script_Caption',ctrl:'TXT_SCRIPT',prop:'Caption'},{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]}");
         setEventMetadata("'SALIR'","{handler:'E110N26',iparms:[{av:'AV12nameobj',fld:'vNAMEOBJ',pic:''},{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]");
         setEventMetadata("'SALIR'",",oparms:[{av:'lblTxt_script_Caption',ctrl:'TXT_SCRIPT',prop:'Caption'},{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]}");
         setEventMetadata("VALIDV_MODO","{handler:'Validv_Modo',iparms:[{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]");
         setEventMetadata("VALIDV_MODO",",oparms:[{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]}");
         setEventMetadata("VALID_TABL_ID","{handler:'Valid_Tabl_id',iparms:[{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]");
         setEventMetadata("VALID_TABL_ID",",oparms:[{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]}");
         setEventMetadata("VALID_TARE_ACT_ID","{handler:'Valid_Tare_act_id',iparms:[{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]");
         setEventMetadata("VALID_TARE_ACT_ID",",oparms:[{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]}");
         // The task's descriptive fields appear both as inputs and as outputs here, so the values
         // Valid_Tare_id looks up reach the page.
         setEventMetadata("VALID_TARE_ID","{handler:'Valid_Tare_id',iparms:[{av:'A125TARE_PROYID',fld:'TARE_PROYID',pic:''},{av:'A123TARE_ESTADO',fld:'TARE_ESTADO',pic:'ZZZZZZZZZ9'},{av:'A598TARE_DESCRIPCION',fld:'TARE_DESCRIPCION',pic:''},{av:'A593TARE_CLIENTE',fld:'TARE_CLIENTE',pic:''},{av:'A627TARE_SOLICITADO',fld:'TARE_SOLICITADO',pic:''},{av:'A609TARE_PRIORIDAD',fld:'TARE_PRIORIDAD',pic:'9'},{av:'A127TARE_EST_REG',fld:'TARE_EST_REG',pic:''},{av:'A618TARE_PROYNOM',fld:'TARE_PROYNOM',pic:''},{av:'A599TARE_EST_NOMBRE',fld:'TARE_EST_NOMBRE',pic:''},{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]");
         setEventMetadata("VALID_TARE_ID",",oparms:[{av:'A598TARE_DESCRIPCION',fld:'TARE_DESCRIPCION',pic:''},{av:'A593TARE_CLIENTE',fld:'TARE_CLIENTE',pic:''},{av:'A627TARE_SOLICITADO',fld:'TARE_SOLICITADO',pic:''},{av:'A609TARE_PRIORIDAD',fld:'TARE_PRIORIDAD',pic:'9'},{av:'A127TARE_EST_REG',fld:'TARE_EST_REG',pic:''},{av:'A125TARE_PROYID',fld:'TARE_PROYID',pic:''},{av:'A123TARE_ESTADO',fld:'TARE_ESTADO',pic:'ZZZZZZZZZ9'},{av:'A618TARE_PROYNOM',fld:'TARE_PROYNOM',pic:''},{av:'A599TARE_EST_NOMBRE',fld:'TARE_EST_NOMBRE',pic:''},{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]}");
         setEventMetadata("VALID_TARE_ACT_DESCRIPCION","{handler:'Valid_Tare_act_descripcion',iparms:[{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]");
         setEventMetadata("VALID_TARE_ACT_DESCRIPCION",",oparms:[{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]}");
         setEventMetadata("VALID_TARE_ACT_HRA_INI","{handler:'Valid_Tare_act_hra_ini',iparms:[{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]");
         setEventMetadata("VALID_TARE_ACT_HRA_INI",",oparms:[{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]}");
         setEventMetadata("VALID_TARE_ACT_HRA_FIN","{handler:'Valid_Tare_act_hra_fin',iparms:[{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]");
         setEventMetadata("VALID_TARE_ACT_HRA_FIN",",oparms:[{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13modo',fld:'vMODO',pic:''},{av:'dynTARE_ID'},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9'}]}");
      }

      /// <summary>
      /// cleanup calls this so that cursors, including 21, 22 and 23 opened by Valid_Tare_id, are
      /// released when the component is disposed.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(21);
         pr_default.close(24);
         pr_default.close(22);
         pr_default.close(23);
         pr_default.close(25);
         pr_default.close(26);
      }

      public void Valid_Tare_id( )
      {
         // The null indicators are reset before the lookups, so a null left over from an earlier
         // task cannot survive. The cursor results below overwrite them anyway.
         n125TARE_PROYID = false;
         n123TARE_ESTADO = false;
         // The dropdown holds its value as text, so it is parsed into the numeric key; for example
         // "42" becomes 42.
         A122TARE_ID = (long)(NumberUtil.Val( dynTARE_ID.CurrentValue, "."));
         n598TARE_DESCRIPCION = false;
         n593TARE_CLIENTE = false;
         n627TARE_SOLICITADO = false;
         n609TARE_PRIORIDAD = false;
         n127TARE_EST_REG = false;
         n618TARE_PROYNOM = false;
         n599TARE_EST_NOMBRE = false;
         /* Using cursor T000N23 */
         pr_default.execute(21, new Object[] {A71TABL_ID, A122TARE_ID});
         // Status 101 means no row was found. The handler records the error and moves focus to the
         // dropdown but does not return. AnyError = 1 is what marks the failure, and the copies
         // below still run.
         if ( (pr_default.getStatus(21) == 101) )
         {
            GX_msglist.addItem("No existe 'Panel de Tareas'.", "ForeignKeyNotFound", 1, "TARE_ID");
            AnyError = 1;
            GX_FocusControl = dynTARE_ID_Internalname;
         }
         // Each column is copied from element 0 of the cursor buffer together with its null
         // indicator. A125TARE_PROYID and A123TARE_ESTADO then key the next two lookups.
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
         // The cursor is closed before the next one executes, so each lookup leaves none open.
         pr_default.close(21);
         /* Using cursor T000N24 */
         pr_default.execute(22, new Object[] {n125TARE_PROYID, A125TARE_PROYID});
         // A missing project only counts as an error when the project id is non-blank after
         // right-trimming. An id of "   " trims to empty, so no error is raised.
         if ( (pr_default.getStatus(22) == 101) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( A125TARE_PROYID)) ) )
         {
            GX_msglist.addItem("No existe 'Stp_Proyectos'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         // The project name is copied even when no row matched, together with its null flag.
         A618TARE_PROYNOM = T000N24_A618TARE_PROYNOM[0];
         n618TARE_PROYNOM = T000N24_n618TARE_PROYNOM[0];
         pr_default.close(22);
         /* Using cursor T000N25 */
         pr_default.execute(23, new Object[] {A71TABL_ID, n123TARE_ESTADO, A123TARE_ESTADO});
         // The state lookup is keyed by table id and state. It reports an error only when both are
         // non-zero; with A123TARE_ESTADO = 0, for example, no error is raised.
         if ( (pr_default.getStatus(23) == 101) && ! ( (0==A71TABL_ID) || (0==A123TARE_ESTADO) ) )
         {
            GX_msglist.addItem("No existe 'sbt_act_estado_tarea'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A599TARE_EST_NOMBRE = T000N25_A599TARE_EST_NOMBRE[0];
         n599TARE_EST_NOMBRE = T000N25_n599TARE_EST_NOMBRE[0];
         pr_default.close(23);
         // A task id of 0 is treated as no task chosen. It gets its own message, separate from the
         // lookup error above.
         if ( A122TARE_ID == 0 )
         {
            GX_msglist.addItem("Selecione una tarea", 1, "TARE_ID");
            AnyError = 1;
            GX_FocusControl = dynTARE_ID_Internalname;
         }
         /*  Sending validation outputs */
         dynload_actions( ) ;
         // When the dropdown has items, the id is normalised. It is formatted as trimmed text (42
         // becomes "42"), passed through getValidValue and parsed back, so A122TARE_ID ends up
         // holding what the list accepts.
         if ( dynTARE_ID.ItemCount > 0 )
         {
            A122TARE_ID = (long)(NumberUtil.Val( dynTARE_ID.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A122TARE_ID), 10, 0))), "."));
         }
         // Only on an Ajax request is the canonical text written back into the control.
         if ( context.isAjaxRequest( ) )
         {
            dynTARE_ID.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A122TARE_ID), 10, 0));
         }
         // The looked-up fields go back to the client as text. Numbers are formatted with NToC,
         // priority at width 1 and state at width 10, both with no decimals; a priority of 3 is
         // sent as "3".
         AssignAttri(sPrefix, false, "A598TARE_DESCRIPCION", A598TARE_DESCRIPCION);
         AssignAttri(sPrefix, false, "A593TARE_CLIENTE", A593TARE_CLIENTE);
         AssignAttri(sPrefix, false, "A627TARE_SOLICITADO", A627TARE_SOLICITADO);
         AssignAttri(sPrefix, false, "A609TARE_PRIORIDAD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A609TARE_PRIORIDAD), 1, 0, ".", "")));
         AssignAttri(sPrefix, false, "A127TARE_EST_REG", A127TARE_EST_REG);
         AssignAttri(sPrefix, false, "A125TARE_PROYID", A125TARE_PROYID);
         AssignAttri(sPrefix, false, "A123TARE_ESTADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A123TARE_ESTADO), 10, 0, ".", "")));
         AssignAttri(sPrefix, false, "A618TARE_PROYNOM", A618TARE_PROYNOM);
         AssignAttri(sPrefix, false, "A599TARE_EST_NOMBRE", A599TARE_EST_NOMBRE);
      }

      /// <summary>
      /// Runs when vMODO changes. It rebuilds the task dropdown from the table id and the mode,
      /// then re-checks the current selection against the new list.
      /// </summary>
      public void Validv_Modo( )
      {
         // The current selection is read before the list is rebuilt, so it can be matched against
         // the new options afterwards.
         A122TARE_ID = (long)(NumberUtil.Val( dynTARE_ID.CurrentValue, "."));
         GXATARE_ID_html0N26( A71TABL_ID, AV13modo) ;
         dynload_actions( ) ;
         if ( dynTARE_ID.ItemCount > 0 )
         {
            A122TARE_ID = (long)(NumberUtil.Val( dynTARE_ID.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A122TARE_ID), 10, 0))), "."));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynTARE_ID.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A122TARE_ID), 10, 0));
         }
         // Unlike Valid_Tare_id, this returns both the id and the full option list. The "Values"
         // property is sent as JavaScript source, so the browser shows the rebuilt options.
         AssignAttri(sPrefix, false, "A122TARE_ID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A122TARE_ID), 10, 0, ".", "")));
         // The control's value is set here without the Ajax check, so the serialised list below
         // carries the normalised selection.
         dynTARE_ID.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A122TARE_ID), 10, 0));
         AssignProp(sPrefix, false, dynTARE_ID_Internalname, "Values", dynTARE_ID.ToJavascriptSource(), true);
      }

      /// <summary>
      /// The output buffer is flushed before cursors are closed. Connections are closed only when
      /// IsMain is true and are left open otherwise.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer( ) ;
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }
   }
}
