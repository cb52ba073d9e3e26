/*
 * Handles one activity record keyed by a table id, a task id and an activity id. It validates the
 * record, loads it together with related task, project, state and user data, and reacts after a
 * save. Load0N26 reads the row through one joined cursor and snapshots it with ZM0N26.
 * standaloneModal applies defaults and control states that depend on the mode, and on the first
 * insert pass it fills the looked-up fields through separate cursors. CheckExtendedTable0N26 sets
 * Gx_BScreen to 1, reruns standaloneModal, then checks references and field rules, raising
 * AnyError on failure. gxLoad_19 answers a client lookup for a task, and E130N2 reports the save,
 * calls a completion procedure and hides the dialog; a cursor status of 101 marks a missing row
 * throughout.
 */
using GeneXus.Utils;
using GeneXus.Http;
using System;
using System.Web;

namespace GeneXus.Programs
{
	public partial class trn_act_actividad : GXWebComponent
	{
		/// <summary>
		/// Picks a success message for insert or update mode; both HTML-encode the description, so
		/// markup typed by the user is shown as text. The " [[success]]" suffix is appended to the
		/// text added to the message list. In display or delete mode no message is added, but the
		/// procedure call, the key refresh and the dialog hiding still run.
		/// </summary>
		protected void E130N2( )
		{
			if (StringUtil.StrCmp(Gx_mode, "INS") == 0)
			{
				AV10Mensaje = "Se ha guardado  los datos de la actividad <strong>" + HttpUtility.HtmlEncode( A582TARE_ACT_DESCRIPCION) + "</strong> satisfactoriamente";
				GX_msglist.addItem(AV10Mensaje+" [[success]]");
			}
			else if (StringUtil.StrCmp(Gx_mode, "UPD") == 0)
			{
				AV10Mensaje = "Se ha guardado los cambios de la  actividad <strong>" + HttpUtility.HtmlEncode( A582TARE_ACT_DESCRIPCION) + " </strong> satisfactoriamente";
				GX_msglist.addItem(AV10Mensaje+" [[success]]");
			}
			// The procedure receives the three key values. Afterwards each key is re-sent to the
			// client as a left-trimmed integer string of up to 10 digits, e.g. 42 becomes "42".
			// The whole form is then refreshed over Ajax.
			new prc_completardatos_actividad(context ).execute( A71TABL_ID, A122TARE_ID, A130TARE_ACT_ID) ;
			AssignAttri(sPrefix, false, "A71TABL_ID", StringUtil.LTrimStr( (decimal)(A71TABL_ID), 10, 0));
			AssignAttri(sPrefix, false, "A122TARE_ID", StringUtil.LTrimStr( (decimal)(A122TARE_ID), 10, 0));
			AssignAttri(sPrefix, false, "A130TARE_ACT_ID", StringUtil.LTrimStr( (decimal)(A130TARE_ACT_ID), 10, 0));
			context.DoAjaxRefreshForm();
			// Hides the dialog only after the form refresh has been requested.
			S112 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Builds a script tag as a label caption that calls modal('hide') on the element whose id
		/// is AV12nameobj. JavaScriptStringEncode keeps quotes in that id from ending the selector
		/// string early. AssignProp sends the new caption to the client.
		/// </summary>
		protected void S112( )
		{
			lblTxt_script_Caption = "<script>$('#"+HttpUtility.JavaScriptStringEncode( AV12nameobj)+"').modal('hide')</script>";
			AssignProp(sPrefix, false, lblTxt_script_Internalname, "Caption", lblTxt_script_Caption, true);
		}

		/// <summary>
		/// Copies current values into the Z-prefixed fields, chosen by a group code. Codes 18 and 0
		/// copy the eight activity columns: from the T000N3 cursor buffer when not inserting, and
		/// from the A fields when inserting. Code -18 copies every field from the A fields,
		/// including keys and the looked-up task, project, state and user values; Load0N26 uses it
		/// after a successful read. Any other code copies nothing.
		/// </summary>
		protected void ZM0N26( short GX_JID )
		{
			if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z586TARE_ACT_FECHA_REG = T000N3_A586TARE_ACT_FECHA_REG[0];
					Z133TARE_ACT_EST_REG = T000N3_A133TARE_ACT_EST_REG[0];
					Z582TARE_ACT_DESCRIPCION = T000N3_A582TARE_ACT_DESCRIPCION[0];
					Z132TARE_ACT_HRA_INI = T000N3_A132TARE_ACT_HRA_INI[0];
					Z134TARE_ACT_HRA_FIN = T000N3_A134TARE_ACT_HRA_FIN[0];
					Z583TARE_ACT_ESTADO_PLAY = T000N3_A583TARE_ACT_ESTADO_PLAY[0];
					Z581TARE_ACT_ADJUNTO = T000N3_A581TARE_ACT_ADJUNTO[0];
					Z131TARE_ACT_USUARIO = T000N3_A131TARE_ACT_USUARIO[0];
				}
				else
				{
					Z586TARE_ACT_FECHA_REG = A586TARE_ACT_FECHA_REG;
					Z133TARE_ACT_EST_REG = A133TARE_ACT_EST_REG;
					Z582TARE_ACT_DESCRIPCION = A582TARE_ACT_DESCRIPCION;
					Z132TARE_ACT_HRA_INI = A132TARE_ACT_HRA_INI;
					Z134TARE_ACT_HRA_FIN = A134TARE_ACT_HRA_FIN;
					Z583TARE_ACT_ESTADO_PLAY = A583TARE_ACT_ESTADO_PLAY;
					Z581TARE_ACT_ADJUNTO = A581TARE_ACT_ADJUNTO;
					Z131TARE_ACT_USUARIO = A131TARE_ACT_USUARIO;
				}
			}
			if ( GX_JID == -18 )
			{
				Z130TARE_ACT_ID = A130TARE_ACT_ID;
				Z586TARE_ACT_FECHA_REG = A586TARE_ACT_FECHA_REG;
				Z133TARE_ACT_EST_REG = A133TARE_ACT_EST_REG;
				Z582TARE_ACT_DESCRIPCION = A582TARE_ACT_DESCRIPCION;
				Z132TARE_ACT_HRA_INI = A132TARE_ACT_HRA_INI;
				Z134TARE_ACT_HRA_FIN = A134TARE_ACT_HRA_FIN;
				Z583TARE_ACT_ESTADO_PLAY = A583TARE_ACT_ESTADO_PLAY;
				Z581TARE_ACT_ADJUNTO = A581TARE_ACT_ADJUNTO;
				Z71TABL_ID = A71TABL_ID;
				Z122TARE_ID = A122TARE_ID;
				Z131TARE_ACT_USUARIO = A131TARE_ACT_USUARIO;
				Z634TARE_UseNomCom = A634TARE_UseNomCom;
				Z579TARE_ACarCod = A579TARE_ACarCod;
				Z580TARE_ACarDes = A580TARE_ACarDes;
				Z633TARE_UseNom = A633TARE_UseNom;
				Z631TARE_UseApePat = A631TARE_UseApePat;
				Z630TARE_UseApeMat = A630TARE_UseApeMat;
				Z632TARE_UseMail = A632TARE_UseMail;
				Z598TARE_DESCRIPCION = A598TARE_DESCRIPCION;
				Z593TARE_CLIENTE = A593TARE_CLIENTE;
				Z627TARE_SOLICITADO = A627TARE_SOLICITADO;
				Z609TARE_PRIORIDAD = A609TARE_PRIORIDAD;
				Z127TARE_EST_REG = A127TARE_EST_REG;
				Z125TARE_PROYID = A125TARE_PROYID;
				Z123TARE_ESTADO = A123TARE_ESTADO;
				Z618TARE_PROYNOM = A618TARE_PROYNOM;
				Z599TARE_EST_NOMBRE = A599TARE_EST_NOMBRE;
			}
		}

		/// <summary>
		/// Runs in every mode. It mirrors Gx_mode into AV13modo, sets the program description and
		/// resets Gx_BScreen to 0, so the next standaloneModal pass counts as the first screen. It
		/// then fills the task dropdown for the current table id and mode.
		/// </summary>
		protected void standaloneNotModal( )
		{
			AV13modo = Gx_mode;
			AssignAttri(sPrefix, false, "AV13modo", AV13modo);
			AV15Pgmdesc = "Actividad";
			AssignAttri(sPrefix, false, "AV15Pgmdesc", AV15Pgmdesc);
			Gx_BScreen = 0;
			AssignAttri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			GXATARE_ID_html0N26( A71TABL_ID, AV13modo) ;
			// In display mode the prompt link is empty. Otherwise it opens gx00z1.aspx with the
			// table id passed as quoted text, with single quotes escaped (7 becomes '7'), and
			// writes the chosen value back into the prefixed TARE_ID control as an output.
			imgprompt_122_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? "" : "javascript:gx.popup.openPrompt('"+"gx00z1.aspx"+"',["+"'"+GXUtil.ValueEncode(StringUtil.StringReplace( StringUtil.LTrim( StringUtil.NToC( (decimal)(A71TABL_ID), 10, 0, ".", "")), "'", "\\'"))+"',"+"{Ctrl:gx.dom.el('"+sPrefix+"TARE_ID'), id:'"+sPrefix+"TARE_ID'"+",IOType:'out'}],null,'"+sPrefix+"', false,true);");
		}

		/// <summary>
		/// Applies state that depends on the mode. The task dropdown is enabled only when
		/// inserting. In other modes the activity id and task id are taken from AV7TARE_ACT_ID and
		/// AV9TARE_ID instead of the form.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! IsIns() )
			{
				dynTARE_ID.Enabled = 0;
				AssignProp(sPrefix, false, dynTARE_ID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynTARE_ID.Enabled), 5, 0), true);
			}
			else
			{
				dynTARE_ID.Enabled = 1;
				AssignProp(sPrefix, false, dynTARE_ID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynTARE_ID.Enabled), 5, 0), true);
			}
			if ( IsIns( )  )
			{
				// On insert, the registration timestamp defaults to the server's current time. Its
				// null flag is cleared so it is treated as a real value.
				A586TARE_ACT_FECHA_REG = DateTimeUtil.ServerNow( context, pr_default);
				n586TARE_ACT_FECHA_REG = false;
				AssignAttri(sPrefix, false, "A586TARE_ACT_FECHA_REG", context.localUtil.TToC( A586TARE_ACT_FECHA_REG, 10, 8, 0, 3, "/", ":", " "));
			}
			if ( IsIns( )  )
			{
				// New records start with status "A".
				A133TARE_ACT_EST_REG = "A";
				n133TARE_ACT_EST_REG = false;
				AssignAttri(sPrefix, false, "A133TARE_ACT_EST_REG", A133TARE_ACT_EST_REG);
			}
			if ( ! IsIns() )
			{
				dynTARE_ID.Enabled = 0;
				AssignProp(sPrefix, false, dynTARE_ID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynTARE_ID.Enabled), 5, 0), true);
			}
			if ( IsIns( )  )
			{
				// On insert, the activity user comes from the web session value SES_CODIGO_USUARIO
				// rather than from the form, and it drives the user lookups below.
				A131TARE_ACT_USUARIO = AV11WEBSESSION.Get("SES_CODIGO_USUARIO");
				n131TARE_ACT_USUARIO = false;
				AssignAttri(sPrefix, false, "A131TARE_ACT_USUARIO", A131TARE_ACT_USUARIO);
			}
			// The confirm button is disabled only in display mode.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter_Enabled = 0;
				AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_enter_Enabled = 1;
				AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			}
			if ( ! ( IsIns( ) ) )
			{
				A130TARE_ACT_ID = AV7TARE_ACT_ID;
				AssignAttri(sPrefix, false, "A130TARE_ACT_ID", StringUtil.LTrimStr( (decimal)(A130TARE_ACT_ID), 10, 0));
			}
			if ( ! ( IsIns( ) ) )
			{
				A122TARE_ID = AV9TARE_ID;
				AssignAttri(sPrefix, false, "A122TARE_ID", StringUtil.LTrimStr( (decimal)(A122TARE_ID), 10, 0));
			}
			// The start time defaults to now only when all three hold: inserting, still empty
			// (DateTime.MinValue), and Gx_BScreen is 0. A time the user entered, or a validation
			// pass where Gx_BScreen is 1, keeps its value.
			if ( IsIns( )  && (DateTime.MinValue==A132TARE_ACT_HRA_INI) && ( Gx_BScreen == 0 ) )
			{
				A132TARE_ACT_HRA_INI = DateTimeUtil.ServerNow( context, pr_default);
				n132TARE_ACT_HRA_INI = false;
				AssignAttri(sPrefix, false, "A132TARE_ACT_HRA_INI", context.localUtil.TToC( A132TARE_ACT_HRA_INI, 10, 5, 0, 3, "/", ":", " "));
			}
			// Same rule for the end time. Both times default to the same moment, so a fresh record
			// passes the start-not-after-end check.
			if ( IsIns( )  && (DateTime.MinValue==A134TARE_ACT_HRA_FIN) && ( Gx_BScreen == 0 ) )
			{
				A134TARE_ACT_HRA_FIN = DateTimeUtil.ServerNow( context, pr_default);
				n134TARE_ACT_HRA_FIN = false;
				AssignAttri(sPrefix, false, "A134TARE_ACT_HRA_FIN", context.localUtil.TToC( A134TARE_ACT_HRA_FIN, 10, 5, 0, 3, "/", ":", " "));
			}
			// On the first insert pass, the looked-up fields are filled by a chain of cursors
			// whose order matters. T000N5 (user) yields A579TARE_ACarCod, which T000N8 needs to
			// read A580TARE_ACarDes. T000N4 (task) yields the project id and state code, which
			// T000N6 and T000N7 use. No status is checked here; values are taken straight from the
			// first buffer slot.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				/* Using cursor T000N5 */
				pr_default.execute(3, new Object[] {n131TARE_ACT_USUARIO, A131TARE_ACT_USUARIO});
				A634TARE_UseNomCom = T000N5_A634TARE_UseNomCom[0];
				n634TARE_UseNomCom = T000N5_n634TARE_UseNomCom[0];
				A579TARE_ACarCod = T000N5_A579TARE_ACarCod[0];
				n579TARE_ACarCod = T000N5_n579TARE_ACarCod[0];
				pr_default.close(3);
				/* Using cursor T000N8 */
				pr_default.execute(6, new Object[] {n579TARE_ACarCod, A579TARE_ACarCod});
				A580TARE_ACarDes = T000N8_A580TARE_ACarDes[0];
				pr_default.close(6);
				/* Using cursor T000N9 */
				pr_default.execute(7, new Object[] {n131TARE_ACT_USUARIO, A131TARE_ACT_USUARIO});
				A633TARE_UseNom = T000N9_A633TARE_UseNom[0];
				n633TARE_UseNom = T000N9_n633TARE_UseNom[0];
				A631TARE_UseApePat = T000N9_A631TARE_UseApePat[0];
				n631TARE_UseApePat = T000N9_n631TARE_UseApePat[0];
				A630TARE_UseApeMat = T000N9_A630TARE_UseApeMat[0];
				n630TARE_UseApeMat = T000N9_n630TARE_UseApeMat[0];
				A632TARE_UseMail = T000N9_A632TARE_UseMail[0];
				n632TARE_UseMail = T000N9_n632TARE_UseMail[0];
				pr_default.close(7);
				/* Using cursor T000N4 */
				pr_default.execute(2, new Object[] {A71TABL_ID, A122TARE_ID});
				A598TARE_DESCRIPCION = T000N4_A598TARE_DESCRIPCION[0];
				n598TARE_DESCRIPCION = T000N4_n598TARE_DESCRIPCION[0];
				A593TARE_CLIENTE = T000N4_A593TARE_CLIENTE[0];
				n593TARE_CLIENTE = T000N4_n593TARE_CLIENTE[0];
				A627TARE_SOLICITADO = T000N4_A627TARE_SOLICITADO[0];
				n627TARE_SOLICITADO = T000N4_n627TARE_SOLICITADO[0];
				A609TARE_PRIORIDAD = T000N4_A609TARE_PRIORIDAD[0];
				n609TARE_PRIORIDAD = T000N4_n609TARE_PRIORIDAD[0];
				A127TARE_EST_REG = T000N4_A127TARE_EST_REG[0];
				n127TARE_EST_REG = T000N4_n127TARE_EST_REG[0];
				A125TARE_PROYID = T000N4_A125TARE_PROYID[0];
				n125TARE_PROYID = T000N4_n125TARE_PROYID[0];
				A123TARE_ESTADO = T000N4_A123TARE_ESTADO[0];
				n123TARE_ESTADO = T000N4_n123TARE_ESTADO[0];
				pr_default.close(2);
				/* Using cursor T000N6 */
				pr_default.execute(4, new Object[] {n125TARE_PROYID, A125TARE_PROYID});
				A618TARE_PROYNOM = T000N6_A618TARE_PROYNOM[0];
				n618TARE_PROYNOM = T000N6_n618TARE_PROYNOM[0];
				pr_default.close(4);
				/* Using cursor T000N7 */
				pr_default.execute(5, new Object[] {A71TABL_ID, n123TARE_ESTADO, A123TARE_ESTADO});
				A599TARE_EST_NOMBRE = T000N7_A599TARE_EST_NOMBRE[0];
				n599TARE_EST_NOMBRE = T000N7_n599TARE_EST_NOMBRE[0];
				pr_default.close(5);
			}
		}

		/// <summary>
		/// Reads the activity and its joined task, project, state and user fields with one cursor,
		/// keyed by table id, task id and activity id. On a hit it sets RcdFound26 to 1, copies
		/// every value with its null flag, pushes the description and both times to the client, and
		/// snapshots everything via ZM0N26(-18). On a miss (status 101) RcdFound26 and the fields
		/// are left as they were. OnLoadActions0N26, whose body is empty, runs in both cases.
		/// </summary>
		protected void Load0N26( )
		{
			/* Using cursor T000N10 */
			pr_default.execute(8, new Object[] {A71TABL_ID, A122TARE_ID, A130TARE_ACT_ID});
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound26 = 1;
				A586TARE_ACT_FECHA_REG = T000N10_A586TARE_ACT_FECHA_REG[0];
				n586TARE_ACT_FECHA_REG = T000N10_n586TARE_ACT_FECHA_REG[0];
				A133TARE_ACT_EST_REG = T000N10_A133TARE_ACT_EST_REG[0];
				n133TARE_ACT_EST_REG = T000N10_n133TARE_ACT_EST_REG[0];
				A598TARE_DESCRIPCION = T000N10_A598TARE_DESCRIPCION[0];
				n598TARE_DESCRIPCION = T000N10_n598TARE_DESCRIPCION[0];
				A593TARE_CLIENTE = T000N10_A593TARE_CLIENTE[0];
				n593TARE_CLIENTE = T000N10_n593TARE_CLIENTE[0];
				A627TARE_SOLICITADO = T000N10_A627TARE_SOLICITADO[0];
				n627TARE_SOLICITADO = T000N10_n627TARE_SOLICITADO[0];
				A609TARE_PRIORIDAD = T000N10_A609TARE_PRIORIDAD[0];
				n609TARE_PRIORIDAD = T000N10_n609TARE_PRIORIDAD[0];
				A599TARE_EST_NOMBRE = T000N10_A599TARE_EST_NOMBRE[0];
				n599TARE_EST_NOMBRE = T000N10_n599TARE_EST_NOMBRE[0];
				A618TARE_PROYNOM = T000N10_A618TARE_PROYNOM[0];
				n618TARE_PROYNOM = T000N10_n618TARE_PROYNOM[0];
				A127TARE_EST_REG = T000N10_A127TARE_EST_REG[0];
				n127TARE_EST_REG = T000N10_n127TARE_EST_REG[0];
				A582TARE_ACT_DESCRIPCION = T000N10_A582TARE_ACT_DESCRIPCION[0];
				AssignAttri(sPrefix, false, "A582TARE_ACT_DESCRIPCION", A582TARE_ACT_DESCRIPCION);
				n582TARE_ACT_DESCRIPCION = T000N10_n582TARE_ACT_DESCRIPCION[0];
				A132TARE_ACT_HRA_INI = T000N10_A132TARE_ACT_HRA_INI[0];
				AssignAttri(sPrefix, false, "A132TARE_ACT_HRA_INI", context.localUtil.TToC( A132TARE_ACT_HRA_INI, 10, 5, 0, 3, "/", ":", " "));
				n132TARE_ACT_HRA_INI = T000N10_n132TARE_ACT_HRA_INI[0];
				A134TARE_ACT_HRA_FIN = T000N10_A134TARE_ACT_HRA_FIN[0];
				AssignAttri(sPrefix, false, "A134TARE_ACT_HRA_FIN", context.localUtil.TToC( A134TARE_ACT_HRA_FIN, 10, 5, 0, 3, "/", ":", " "));
				n134TARE_ACT_HRA_FIN = T000N10_n134TARE_ACT_HRA_FIN[0];
				A633TARE_UseNom = T000N10_A633TARE_UseNom[0];
				n633TARE_UseNom = T000N10_n633TARE_UseNom[0];
				A631TARE_UseApePat = T000N10_A631TARE_UseApePat[0];
				n631TARE_UseApePat = T000N10_n631TARE_UseApePat[0];
				A630TARE_UseApeMat = T000N10_A630TARE_UseApeMat[0];
				n630TARE_UseApeMat = T000N10_n630TARE_UseApeMat[0];
				A634TARE_UseNomCom = T000N10_A634TARE_UseNomCom[0];
				n634TARE_UseNomCom = T000N10_n634TARE_UseNomCom[0];
				A632TARE_UseMail = T000N10_A632TARE_UseMail[0];
				n632TARE_UseMail = T000N10_n632TARE_UseMail[0];
				A580TARE_ACarDes = T000N10_A580TARE_ACarDes[0];
				A583TARE_ACT_ESTADO_PLAY = T000N10_A583TARE_ACT_ESTADO_PLAY[0];
				n583TARE_ACT_ESTADO_PLAY = T000N10_n583TARE_ACT_ESTADO_PLAY[0];
				A581TARE_ACT_ADJUNTO = T000N10_A581TARE_ACT_ADJUNTO[0];
				n581TARE_ACT_ADJUNTO = T000N10_n581TARE_ACT_ADJUNTO[0];
				A131TARE_ACT_USUARIO = T000N10_A131TARE_ACT_USUARIO[0];
				n131TARE_ACT_USUARIO = T000N10_n131TARE_ACT_USUARIO[0];
				A125TARE_PROYID = T000N10_A125TARE_PROYID[0];
				n125TARE_PROYID = T000N10_n125TARE_PROYID[0];
				A123TARE_ESTADO = T000N10_A123TARE_ESTADO[0];
				n123TARE_ESTADO = T000N10_n123TARE_ESTADO[0];
				A579TARE_ACarCod = T000N10_A579TARE_ACarCod[0];
				n579TARE_ACarCod = T000N10_n579TARE_ACarCod[0];
				ZM0N26( -18) ;
			}
			pr_default.close(8);
			OnLoadActions0N26( ) ;
		}

		protected void OnLoadActions0N26( )
		{
		}

		/// <summary>
		/// Validates the record field by field. Gx_BScreen is set to 1 before standaloneModal is
		/// rerun, so the insert defaults for the times and the lookup chain are skipped and the
		/// user's entries stand. Each failed check adds a message, sets AnyError to 1 and often
		/// moves focus. Checks do not stop at the first failure, so several messages can appear
		/// together.
		/// </summary>
		protected void CheckExtendedTable0N26( )
		{
			nIsDirty_26 = 0;
			Gx_BScreen = 1;
			AssignAttri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T000N4 */
			pr_default.execute(2, new Object[] {A71TABL_ID, A122TARE_ID});
			// A missing task is always an error. A missing project or state below counts only when
			// its key is set, so an empty reference passes.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Panel de Tareas'.", "ForeignKeyNotFound", 1, "TARE_ID");
				AnyError = 1;
				GX_FocusControl = dynTARE_ID_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			A598TARE_DESCRIPCION = T000N4_A598TARE_DESCRIPCION[0];
			n598TARE_DESCRIPCION = T000N4_n598TARE_DESCRIPCION[0];
			A593TARE_CLIENTE = T000N4_A593TARE_CLIENTE[0];
			n593TARE_CLIENTE = T000N4_n593TARE_CLIENTE[0];
			A627TARE_SOLICITADO = T000N4_A627TARE_SOLICITADO[0];
			n627TARE_SOLICITADO = T000N4_n627TARE_SOLICITADO[0];
			A609TARE_PRIORIDAD = T000N4_A609TARE_PRIORIDAD[0];
			n609TARE_PRIORIDAD = T000N4_n609TARE_PRIORIDAD[0];
			A127TARE_EST_REG = T000N4_A127TARE_EST_REG[0];
			n127TARE_EST_REG = T000N4_n127TARE_EST_REG[0];
			A125TARE_PROYID = T000N4_A125TARE_PROYID[0];
			n125TARE_PROYID = T000N4_n125TARE_PROYID[0];
			A123TARE_ESTADO = T000N4_A123TARE_ESTADO[0];
			n123TARE_ESTADO = T000N4_n123TARE_ESTADO[0];
			pr_default.close(2);
			/* Using cursor T000N6 */
			pr_default.execute(4, new Object[] {n125TARE_PROYID, A125TARE_PROYID});
			if ( (pr_default.getStatus(4) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A125TARE_PROYID)) ) )
				{
					GX_msglist.addItem("No existe 'Stp_Proyectos'.", "ForeignKeyNotFound", 1, "");
					AnyError = 1;
				}
			}
			A618TARE_PROYNOM = T000N6_A618TARE_PROYNOM[0];
			n618TARE_PROYNOM = T000N6_n618TARE_PROYNOM[0];
			pr_default.close(4);
			/* Using cursor T000N7 */
			pr_default.execute(5, new Object[] {A71TABL_ID, n123TARE_ESTADO, A123TARE_ESTADO});
			if ( (pr_default.getStatus(5) == 101) )
			{
				// The state lookup uses the table id together with the state code. If either is 0,
				// a miss is not reported.
				if ( ! ( (0==A71TABL_ID) || (0==A123TARE_ESTADO) ) )
				{
					GX_msglist.addItem("No existe 'sbt_act_estado_tarea'.", "ForeignKeyNotFound", 1, "");
					AnyError = 1;
				}
			}
			A599TARE_EST_NOMBRE = T000N7_A599TARE_EST_NOMBRE[0];
			n599TARE_EST_NOMBRE = T000N7_n599TARE_EST_NOMBRE[0];
			pr_default.close(5);
			// A task id of 0 means no task was chosen and is rejected even before any save.
			if ( (0==A122TARE_ID) )
			{
				GX_msglist.addItem("Selecione una tarea", 1, "TARE_ID");
				AnyError = 1;
				GX_FocusControl = dynTARE_ID_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A582TARE_ACT_DESCRIPCION)) )
			{
				GX_msglist.addItem("Ingrese la descripción de la actividad", 1, "TARE_ACT_DESCRIPCION");
				AnyError = 1;
				GX_FocusControl = edtTARE_ACT_DESCRIPCION_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			// The start time must be empty or at least 1753-01-01 00:00:00; a value in 1700 fails
			// with OutOfRange.
			if ( ! ( (DateTime.MinValue==A132TARE_ACT_HRA_INI) || ( A132TARE_ACT_HRA_INI >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
			{
				GX_msglist.addItem("Campo Hora de Inicio fuera de rango", "OutOfRange", 1, "TARE_ACT_HRA_INI");
				AnyError = 1;
				GX_FocusControl = edtTARE_ACT_HRA_INI_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			// Compares the raw values. Start 10:00 with end 09:30 on the same day fails, and a set
			// start with an empty end (DateTime.MinValue) also fails.
			if ( A132TARE_ACT_HRA_INI > A134TARE_ACT_HRA_FIN )
			{
				GX_msglist.addItem("La fecha y hora de inicio debe ser menor a la fecha y hora final", 1, "TARE_ACT_HRA_INI");
				AnyError = 1;
				GX_FocusControl = edtTARE_ACT_HRA_INI_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A134TARE_ACT_HRA_FIN) || ( A134TARE_ACT_HRA_FIN >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
			{
				GX_msglist.addItem("Campo Hora Fin fuera de rango", "OutOfRange", 1, "TARE_ACT_HRA_FIN");
				AnyError = 1;
				GX_FocusControl = edtTARE_ACT_HRA_FIN_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			/* Using cursor T000N5 */
			pr_default.execute(3, new Object[] {n131TARE_ACT_USUARIO, A131TARE_ACT_USUARIO});
			if ( (pr_default.getStatus(3) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A131TARE_ACT_USUARIO)) ) )
				{
					GX_msglist.addItem("No existe 'Usuario Actividad'.", "ForeignKeyNotFound", 1, "");
					AnyError = 1;
				}
			}
			A634TARE_UseNomCom = T000N5_A634TARE_UseNomCom[0];
			n634TARE_UseNomCom = T000N5_n634TARE_UseNomCom[0];
			A579TARE_ACarCod = T000N5_A579TARE_ACarCod[0];
			n579TARE_ACarCod = T000N5_n579TARE_ACarCod[0];
			pr_default.close(3);
			/* Using cursor T000N8 */
			pr_default.execute(6, new Object[] {n579TARE_ACarCod, A579TARE_ACarCod});
			if ( (pr_default.getStatus(6) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A579TARE_ACarCod)) ) )
				{
					GX_msglist.addItem("No existe 'Usuario Actividad'.", "ForeignKeyNotFound", 1, "");
					AnyError = 1;
				}
			}
			A580TARE_ACarDes = T000N8_A580TARE_ACarDes[0];
			pr_default.close(6);
			/* Using cursor T000N9 */
			pr_default.execute(7, new Object[] {n131TARE_ACT_USUARIO, A131TARE_ACT_USUARIO});
			if ( (pr_default.getStatus(7) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A131TARE_ACT_USUARIO)) ) )
				{
					GX_msglist.addItem("No existe 'Usuario Actividad'.", "ForeignKeyNotFound", 1, "");
					AnyError = 1;
				}
			}
			A633TARE_UseNom = T000N9_A633TARE_UseNom[0];
			n633TARE_UseNom = T000N9_n633TARE_UseNom[0];
			A631TARE_UseApePat = T000N9_A631TARE_UseApePat[0];
			n631TARE_UseApePat = T000N9_n631TARE_UseApePat[0];
			A630TARE_UseApeMat = T000N9_A630TARE_UseApeMat[0];
			n630TARE_UseApeMat = T000N9_n630TARE_UseApeMat[0];
			A632TARE_UseMail = T000N9_A632TARE_UseMail[0];
			n632TARE_UseMail = T000N9_n632TARE_UseMail[0];
			pr_default.close(7);
		}

		/// <summary>
		/// Closes the six lookup cursors that CheckExtendedTable0N26 opens, numbers 2 through 7.
		/// The activity cursors 8 and 9 are closed where they are used.
		/// </summary>
		protected void CloseExtendedTableCursors0N26( )
		{
			pr_default.close(2);
			pr_default.close(4);
			pr_default.close(5);
			pr_default.close(3);
			pr_default.close(6);
			pr_default.close(7);
		}

		/// <summary>
		/// Has an empty body, so it changes no control state.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a client lookup for a table id and task id pair. The parameters hide the class
		/// fields of the same names, but the A fields assigned here are the class fields. It reads
		/// the task fields through T000N11 and writes one array of seven encoded strings. Priority
		/// is formatted with one digit and the state code with up to ten.
		/// </summary>
		protected void gxLoad_19( long A71TABL_ID ,
                                  long A122TARE_ID )
		{
			/* Using cursor T000N11 */
			pr_default.execute(9, new Object[] {A71TABL_ID, A122TARE_ID});
			if ( (pr_default.getStatus(9) == 101) )
			{
				GX_msglist.addItem("No existe 'Panel de Tareas'.", "ForeignKeyNotFound", 1, "TARE_ID");
				AnyError = 1;
				GX_FocusControl = dynTARE_ID_Internalname;
				AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			A598TARE_DESCRIPCION = T000N11_A598TARE_DESCRIPCION[0];
			n598TARE_DESCRIPCION = T000N11_n598TARE_DESCRIPCION[0];
			A593TARE_CLIENTE = T000N11_A593TARE_CLIENTE[0];
			n593TARE_CLIENTE = T000N11_n593TARE_CLIENTE[0];
			A627TARE_SOLICITADO = T000N11_A627TARE_SOLICITADO[0];
			n627TARE_SOLICITADO = T000N11_n627TARE_SOLICITADO[0];
			A609TARE_PRIORIDAD = T000N11_A609TARE_PRIORIDAD[0];
			n609TARE_PRIORIDAD = T000N11_n609TARE_PRIORIDAD[0];
			A127TARE_EST_REG = T000N11_A127TARE_EST_REG[0];
			n127TARE_EST_REG = T000N11_n127TARE_EST_REG[0];
			A125TARE_PROYID = T000N11_A125TARE_PROYID[0];
			n125TARE_PROYID = T000N11_n125TARE_PROYID[0];
			A123TARE_ESTADO = T000N11_A123TARE_ESTADO[0];
			n123TARE_ESTADO = T000N11_n123TARE_ESTADO[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\""+GXUtil.EncodeJSConstant( A598TARE_DESCRIPCION)+"\","+"\""+GXUtil.EncodeJSConstant( A593TARE_CLIENTE)+"\","+"\""+GXUtil.EncodeJSConstant( A627TARE_SOLICITADO)+"\","+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A609TARE_PRIORIDAD), 1, 0, ".", "")))+"\","+"\""+GXUtil.EncodeJSConstant( A127TARE_EST_REG)+"\","+"\""+GXUtil.EncodeJSConstant( A125TARE_PROYID)+"\","+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A123TARE_ESTADO), 10, 0, ".", "")))+"\"");
			AddString( "]");
			// When the task is missing, ",101" follows the inner array, giving output such as
			// [["","",...],101]. This lets the caller tell a missing row from a row with empty
			// values; a message and a focus change are also queued in that case.
			if ( (pr_default.getStatus(9) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(9);
		}

	}
}
