/*
 * Serves one activity record in a web component form. It reads posted values, routes posted events
 * and resets the form after a transaction. standaloneStartupServer runs the start routine E120N2
 * first. On a POST aimed at this component, it then reads old (Z), hidden and visible values into
 * A fields and their n null flags, validates the id and two date-times, and checks a hash of
 * hidden fields. Otherwise it loads keys from URL parameters or from the stored record. Process
 * decodes "_EventName" and runs startup first for a prefixed component that has not started.
 * AnyError, wbErr, Gx_mode and nDoneStart carry state between these steps.
 */
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	public partial class trn_act_actividad : GXWebComponent {
		/// <summary>
		/// wbGlbDoneStart is 0 only while E120N2 runs and 1 afterwards. E120N2 runs here before
		/// vPGMDESC is read below, so this first header uses whatever AV15Pgmdesc already holds.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			context.wbGlbDoneStart = 0;
			E120N2 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// Marks startup as done, so Process does not call this method again for a prefixed
			// component.
			nDoneStart = 1;
			// An error raised earlier skips all reading, validating and loading below.
			if (AnyError == 0)
			{
				sXEvt = cgiGet( "_EventName");
				// Posted values are read only when all of these hold: there is no prefix or the
				// event name contains it, the component was not just created, and the request is a
				// POST. Any other request takes the else branch, which loads keys from URL
				// parameters or from the record.
				if ( ( StringUtil.Len( sPrefix) == 0 || StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
				{
						// The Z hidden fields carry values as they were when the form was
						// rendered. The key pair Z122/Z130 is compared with A122/A130 before the
						// hash check below.
						Z71TABL_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z71TABL_ID"), ".", ","));
						Z122TARE_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z122TARE_ID"), ".", ","));
						Z130TARE_ACT_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z130TARE_ACT_ID"), ".", ","));
						Z586TARE_ACT_FECHA_REG = context.localUtil.CToT( cgiGet( sPrefix+"Z586TARE_ACT_FECHA_REG"), 0);
						n586TARE_ACT_FECHA_REG = ((DateTime.MinValue==A586TARE_ACT_FECHA_REG) ? true : false);
						Z133TARE_ACT_EST_REG = cgiGet( sPrefix+"Z133TARE_ACT_EST_REG");
						n133TARE_ACT_EST_REG = (String.IsNullOrEmpty(StringUtil.RTrim( A133TARE_ACT_EST_REG)) ? true : false);
						Z582TARE_ACT_DESCRIPCION = cgiGet( sPrefix+"Z582TARE_ACT_DESCRIPCION");
						n582TARE_ACT_DESCRIPCION = (String.IsNullOrEmpty(StringUtil.RTrim( A582TARE_ACT_DESCRIPCION)) ? true : false);
						Z132TARE_ACT_HRA_INI = context.localUtil.CToT( cgiGet( sPrefix+"Z132TARE_ACT_HRA_INI"), 0);
						n132TARE_ACT_HRA_INI = ((DateTime.MinValue==A132TARE_ACT_HRA_INI) ? true : false);
						Z134TARE_ACT_HRA_FIN = context.localUtil.CToT( cgiGet( sPrefix+"Z134TARE_ACT_HRA_FIN"), 0);
						n134TARE_ACT_HRA_FIN = ((DateTime.MinValue==A134TARE_ACT_HRA_FIN) ? true : false);
						Z583TARE_ACT_ESTADO_PLAY = cgiGet( sPrefix+"Z583TARE_ACT_ESTADO_PLAY");
						n583TARE_ACT_ESTADO_PLAY = (String.IsNullOrEmpty(StringUtil.RTrim( A583TARE_ACT_ESTADO_PLAY)) ? true : false);
						Z581TARE_ACT_ADJUNTO = cgiGet( sPrefix+"Z581TARE_ACT_ADJUNTO");
						n581TARE_ACT_ADJUNTO = (String.IsNullOrEmpty(StringUtil.RTrim( A581TARE_ACT_ADJUNTO)) ? true : false);
						Z131TARE_ACT_USUARIO = cgiGet( sPrefix+"Z131TARE_ACT_USUARIO");
						n131TARE_ACT_USUARIO = (String.IsNullOrEmpty(StringUtil.RTrim( A131TARE_ACT_USUARIO)) ? true : false);
						// The wcpO fields are the component's previous parameter values, posted
						// back as hidden fields.
						wcpOA71TABL_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA71TABL_ID"), ".", ","));
						wcpOAV9TARE_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9TARE_ID"), ".", ","));
						wcpOAV7TARE_ACT_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV7TARE_ACT_ID"), ".", ","));
						wcpOAV12nameobj = cgiGet( sPrefix+"wcpOAV12nameobj");
						wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
						A586TARE_ACT_FECHA_REG = context.localUtil.CToT( cgiGet( sPrefix+"Z586TARE_ACT_FECHA_REG"), 0);
						n586TARE_ACT_FECHA_REG = false;
						// Throughout, an n flag is true when its value counts as null: a date-time
						// equal to DateTime.MinValue, or a string that is empty after right
						// trimming.
						n586TARE_ACT_FECHA_REG = (DateTime.MinValue==A586TARE_ACT_FECHA_REG) ? true : false;
						A133TARE_ACT_EST_REG = cgiGet( sPrefix+"Z133TARE_ACT_EST_REG");
						n133TARE_ACT_EST_REG = false;
						n133TARE_ACT_EST_REG = (String.IsNullOrEmpty(StringUtil.RTrim( A133TARE_ACT_EST_REG)) ? true : false);
						A583TARE_ACT_ESTADO_PLAY = cgiGet( sPrefix+"Z583TARE_ACT_ESTADO_PLAY");
						n583TARE_ACT_ESTADO_PLAY = false;
						n583TARE_ACT_ESTADO_PLAY = (String.IsNullOrEmpty(StringUtil.RTrim( A583TARE_ACT_ESTADO_PLAY)) ? true : false);
						A581TARE_ACT_ADJUNTO = cgiGet( sPrefix+"Z581TARE_ACT_ADJUNTO");
						n581TARE_ACT_ADJUNTO = false;
						n581TARE_ACT_ADJUNTO = (String.IsNullOrEmpty(StringUtil.RTrim( A581TARE_ACT_ADJUNTO)) ? true : false);
						A131TARE_ACT_USUARIO = cgiGet( sPrefix+"Z131TARE_ACT_USUARIO");
						n131TARE_ACT_USUARIO = false;
						n131TARE_ACT_USUARIO = (String.IsNullOrEmpty(StringUtil.RTrim( A131TARE_ACT_USUARIO)) ? true : false);
						// Numeric hidden fields are parsed with CToN, which is passed "." and ","
						// as separators. The (short) and (long) casts drop any fraction.
						IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ".", ","));
						IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ".", ","));
						// Gx_mode comes from the hidden "Mode" field. The INS, UPD and DSP values
						// and IsDlt decide the branches that follow.
						Gx_mode = cgiGet( sPrefix+"Mode");
						AV12nameobj = cgiGet( sPrefix+"vNAMEOBJ");
						AV7TARE_ACT_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vTARE_ACT_ID"), ".", ","));
						AV9TARE_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vTARE_ID"), ".", ","));
						// These hidden fields overwrite the A values just taken from the Z fields,
						// so the current values win.
						A586TARE_ACT_FECHA_REG = context.localUtil.CToT( cgiGet( sPrefix+"TARE_ACT_FECHA_REG"), 0);
						n586TARE_ACT_FECHA_REG = ((DateTime.MinValue==A586TARE_ACT_FECHA_REG) ? true : false);
						A133TARE_ACT_EST_REG = cgiGet( sPrefix+"TARE_ACT_EST_REG");
						n133TARE_ACT_EST_REG = (String.IsNullOrEmpty(StringUtil.RTrim( A133TARE_ACT_EST_REG)) ? true : false);
						A131TARE_ACT_USUARIO = cgiGet( sPrefix+"TARE_ACT_USUARIO");
						n131TARE_ACT_USUARIO = (String.IsNullOrEmpty(StringUtil.RTrim( A131TARE_ACT_USUARIO)) ? true : false);
						Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vGXBSCREEN"), ".", ","));
						A583TARE_ACT_ESTADO_PLAY = cgiGet( sPrefix+"TARE_ACT_ESTADO_PLAY");
						n583TARE_ACT_ESTADO_PLAY = (String.IsNullOrEmpty(StringUtil.RTrim( A583TARE_ACT_ESTADO_PLAY)) ? true : false);
						A581TARE_ACT_ADJUNTO = cgiGet( sPrefix+"TARE_ACT_ADJUNTO");
						n581TARE_ACT_ADJUNTO = (String.IsNullOrEmpty(StringUtil.RTrim( A581TARE_ACT_ADJUNTO)) ? true : false);
						// For the TARE_ fields, the null flag is forced to false even when the
						// posted text is empty, unlike the TARE_ACT_ fields above.
						A598TARE_DESCRIPCION = cgiGet( sPrefix+"TARE_DESCRIPCION");
						n598TARE_DESCRIPCION = false;
						A593TARE_CLIENTE = cgiGet( sPrefix+"TARE_CLIENTE");
						n593TARE_CLIENTE = false;
						A627TARE_SOLICITADO = cgiGet( sPrefix+"TARE_SOLICITADO");
						n627TARE_SOLICITADO = false;
						A609TARE_PRIORIDAD = (short)(context.localUtil.CToN( cgiGet( sPrefix+"TARE_PRIORIDAD"), ".", ","));
						n609TARE_PRIORIDAD = false;
						A127TARE_EST_REG = cgiGet( sPrefix+"TARE_EST_REG");
						n127TARE_EST_REG = false;
						// TARE_PROYID, TARE_ESTADO, TARE_ACARCOD and TARE_ACARDES have no null
						// flag set here.
						A125TARE_PROYID = cgiGet( sPrefix+"TARE_PROYID");
						A123TARE_ESTADO = (long)(context.localUtil.CToN( cgiGet( sPrefix+"TARE_ESTADO"), ".", ","));
						A634TARE_UseNomCom = cgiGet( sPrefix+"TARE_USENOMCOM");
						n634TARE_UseNomCom = false;
						A579TARE_ACarCod = cgiGet( sPrefix+"TARE_ACARCOD");
						A618TARE_PROYNOM = cgiGet( sPrefix+"TARE_PROYNOM");
						n618TARE_PROYNOM = false;
						A599TARE_EST_NOMBRE = cgiGet( sPrefix+"TARE_EST_NOMBRE");
						n599TARE_EST_NOMBRE = false;
						A580TARE_ACarDes = cgiGet( sPrefix+"TARE_ACARDES");
						A633TARE_UseNom = cgiGet( sPrefix+"TARE_USENOM");
						n633TARE_UseNom = false;
						A631TARE_UseApePat = cgiGet( sPrefix+"TARE_USEAPEPAT");
						n631TARE_UseApePat = false;
						A630TARE_UseApeMat = cgiGet( sPrefix+"TARE_USEAPEMAT");
						n630TARE_UseApeMat = false;
						A632TARE_UseMail = cgiGet( sPrefix+"TARE_USEMAIL");
						n632TARE_UseMail = false;
						AV15Pgmdesc = cgiGet( sPrefix+"vPGMDESC");
						/* Read variables values. */
						AV13modo = cgiGet( edtavModo_Internalname);
						AssignAttri(sPrefix, false, "AV13modo", AV13modo);
						// TABL_ID is read from its edit only when there is no prefix. In a
						// prefixed component, A71TABL_ID keeps the value it already had.
						if ( StringUtil.Len( sPrefix) == 0 )
						{
							A71TABL_ID = (long)(context.localUtil.CToN( cgiGet( edtTABL_ID_Internalname), ".", ","));
							AssignAttri(sPrefix, false, "A71TABL_ID", StringUtil.LTrimStr( (decimal)(A71TABL_ID), 10, 0));
						}
						// Accepts 0 through 9999999999, ten digits. For example, "-1" or
						// "12345678901" adds GXM_badnum, sets AnyError and wbErr, moves focus to
						// the field and resets the id to 0.
						if ( ( context.localUtil.CToN( cgiGet( edtTARE_ACT_ID_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtTARE_ACT_ID_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L ) ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TARE_ACT_ID");
							AnyError = 1;
							GX_FocusControl = edtTARE_ACT_ID_Internalname;
							AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
							wbErr = true;
							A130TARE_ACT_ID = 0;
							AssignAttri(sPrefix, false, "A130TARE_ACT_ID", StringUtil.LTrimStr( (decimal)(A130TARE_ACT_ID), 10, 0));
						}
						else
						{
							A130TARE_ACT_ID = (long)(context.localUtil.CToN( cgiGet( edtTARE_ACT_ID_Internalname), ".", ","));
							AssignAttri(sPrefix, false, "A130TARE_ACT_ID", StringUtil.LTrimStr( (decimal)(A130TARE_ACT_ID), 10, 0));
						}
						dynTARE_ID.CurrentValue = cgiGet( dynTARE_ID_Internalname);
						// The task id comes from a dynamic combo. The raw text goes into
						// CurrentValue, and the parsed number goes into A122TARE_ID.
						A122TARE_ID = (long)(NumberUtil.Val( cgiGet( dynTARE_ID_Internalname), "."));
						AssignAttri(sPrefix, false, "A122TARE_ID", StringUtil.LTrimStr( (decimal)(A122TARE_ID), 10, 0));
						A582TARE_ACT_DESCRIPCION = cgiGet( edtTARE_ACT_DESCRIPCION_Internalname);
						n582TARE_ACT_DESCRIPCION = false;
						AssignAttri(sPrefix, false, "A582TARE_ACT_DESCRIPCION", A582TARE_ACT_DESCRIPCION);
						// The flag is first set to false and then recomputed, so an empty or blank
						// description ends up null.
						n582TARE_ACT_DESCRIPCION = (String.IsNullOrEmpty(StringUtil.RTrim( A582TARE_ACT_DESCRIPCION)) ? true : false);
						// VCDateTime returns 0 for text that is not a valid date-time. The value
						// is then set to DateTime.MinValue, which the line after the if/else turns
						// into null alongside the error.
						if ( context.localUtil.VCDateTime( cgiGet( edtTARE_ACT_HRA_INI_Internalname), 2, 0) == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Hora de Inicio"}), 1, "TARE_ACT_HRA_INI");
							AnyError = 1;
							GX_FocusControl = edtTARE_ACT_HRA_INI_Internalname;
							AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
							wbErr = true;
							A132TARE_ACT_HRA_INI = DateTime.MinValue;
							n132TARE_ACT_HRA_INI = false;
							AssignAttri(sPrefix, false, "A132TARE_ACT_HRA_INI", context.localUtil.TToC( A132TARE_ACT_HRA_INI, 10, 5, 0, 3, "/", ":", " "));
						}
						else
						{
							A132TARE_ACT_HRA_INI = context.localUtil.CToT( cgiGet( edtTARE_ACT_HRA_INI_Internalname));
							n132TARE_ACT_HRA_INI = false;
							AssignAttri(sPrefix, false, "A132TARE_ACT_HRA_INI", context.localUtil.TToC( A132TARE_ACT_HRA_INI, 10, 5, 0, 3, "/", ":", " "));
						}
						// After either branch, MinValue marks the start time as null. An invalid
						// entry therefore leaves AnyError set and a null value.
						n132TARE_ACT_HRA_INI = ((DateTime.MinValue==A132TARE_ACT_HRA_INI) ? true : false);
						// Same validation as the start time, reporting under "Hora Fin" and
						// TARE_ACT_HRA_FIN.
						if ( context.localUtil.VCDateTime( cgiGet( edtTARE_ACT_HRA_FIN_Internalname), 2, 0) == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Hora Fin"}), 1, "TARE_ACT_HRA_FIN");
							AnyError = 1;
							GX_FocusControl = edtTARE_ACT_HRA_FIN_Internalname;
							AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
							wbErr = true;
							A134TARE_ACT_HRA_FIN = DateTime.MinValue;
							n134TARE_ACT_HRA_FIN = false;
							AssignAttri(sPrefix, false, "A134TARE_ACT_HRA_FIN", context.localUtil.TToC( A134TARE_ACT_HRA_FIN, 10, 5, 0, 3, "/", ":", " "));
						}
						else
						{
							A134TARE_ACT_HRA_FIN = context.localUtil.CToT( cgiGet( edtTARE_ACT_HRA_FIN_Internalname));
							n134TARE_ACT_HRA_FIN = false;
							AssignAttri(sPrefix, false, "A134TARE_ACT_HRA_FIN", context.localUtil.TToC( A134TARE_ACT_HRA_FIN, 10, 5, 0, 3, "/", ":", " "));
						}
						n134TARE_ACT_HRA_FIN = ((DateTime.MinValue==A134TARE_ACT_HRA_FIN) ? true : false);
						/* Read saved values. */
						GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
						// The hashed set is a prefix-based salt, Gx_mode formatted with picture
						// "@!", and the two hidden TARE_ACT_ESTADO_PLAY and TARE_ACT_ADJUNTO
						// values. Changing any of them on the client makes CheckEncryptedHash
						// fail.
						forbiddenHiddens = new GXProperties();
						forbiddenHiddens.Add("hshsalt", sPrefix+"hshtrn_act_actividad");
						forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
						forbiddenHiddens.Add("TARE_ACT_ESTADO_PLAY", StringUtil.RTrim( context.localUtil.Format( A583TARE_ACT_ESTADO_PLAY, "")));
						forbiddenHiddens.Add("TARE_ACT_ADJUNTO", StringUtil.RTrim( context.localUtil.Format( A581TARE_ACT_ADJUNTO, "")));
						hsh = cgiGet( sPrefix+"hsh");
						// The hash is checked only when both key fields equal their Z values, or
						// in INS mode. For example, in UPD with Z130=5 and A130=7, the check is
						// skipped.
						if ( ( ( A122TARE_ID == Z122TARE_ID ) && ( A130TARE_ACT_ID == Z130TARE_ACT_ID ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
						{
							if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
							{
								GXUtil.WriteLog("trn_act_actividad:[ SecurityCheckFailed value for]"+forbiddenHiddens.ToJSonString());
								GxWebError = 1;
								context.HttpContext.Response.StatusCode = 403;
								context.WriteHtmlText( "<title>403 Forbidden</title>") ;
								context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
								context.WriteHtmlText( "<p /><hr />") ;
								GXUtil.WriteLog("send_http_error_code " + 403.ToString());
								AnyError = 1;
								return  ;
							}
						}
						standaloneNotModal( ) ;
					}
					else
					{
						// Non-posted path. standaloneNotModal runs before the mode and key
						// handling below.
						standaloneNotModal( ) ;
						// With "viewer" as the first web parameter, the form opens in DSP mode.
						// The next three URL parameters are taken in order as TABL_ID, TARE_ID and
						// TARE_ACT_ID and copied into AV9TARE_ID and AV7TARE_ACT_ID.
						if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
						{
							Gx_mode = "DSP";
							AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
							A71TABL_ID = (long)(NumberUtil.Val( GetNextPar( ), "."));
							AssignAttri(sPrefix, false, "A71TABL_ID", StringUtil.LTrimStr( (decimal)(A71TABL_ID), 10, 0));
							A122TARE_ID = (long)(NumberUtil.Val( GetNextPar( ), "."));
							AssignAttri(sPrefix, false, "A122TARE_ID", StringUtil.LTrimStr( (decimal)(A122TARE_ID), 10, 0));
							A130TARE_ACT_ID = (long)(NumberUtil.Val( GetNextPar( ), "."));
							AssignAttri(sPrefix, false, "A130TARE_ACT_ID", StringUtil.LTrimStr( (decimal)(A130TARE_ACT_ID), 10, 0));
							AV9TARE_ID = A122TARE_ID;
							AV7TARE_ACT_ID = A130TARE_ACT_ID;
							// The task combo is filled for this TABL_ID and mode before
							// getEqualNoModal runs.
							GXATARE_ID_html0N26( A71TABL_ID, Gx_mode) ;
							getEqualNoModal( ) ;
							// Outside insert mode, the key attributes are restored from the AV
							// copies. Gx_mode is then set to DSP again before disable_std_buttons
							// hides Enter and disables the attributes.
							if ( ! IsIns( ) )
							{
								A122TARE_ID = AV9TARE_ID;
								AssignAttri(sPrefix, false, "A122TARE_ID", StringUtil.LTrimStr( (decimal)(A122TARE_ID), 10, 0));
							}
							if ( ! IsIns( ) )
							{
								A130TARE_ACT_ID = AV7TARE_ACT_ID;
								AssignAttri(sPrefix, false, "A130TARE_ACT_ID", StringUtil.LTrimStr( (decimal)(A130TARE_ACT_ID), 10, 0));
							}
							Gx_mode = "DSP";
							AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
							disable_std_buttons( ) ;
							standaloneModal( ) ;
						}
						else
						{
							// In DSP mode the mode is saved in sMode26 and briefly set to UPD
							// while the keys are copied from AV9/AV7. It is restored afterwards.
							if ( IsDsp( ) )
							{
								sMode26 = Gx_mode;
								Gx_mode = "UPD";
								AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
								if ( ! IsIns( ) )
								{
									A122TARE_ID = AV9TARE_ID;
									AssignAttri(sPrefix, false, "A122TARE_ID", StringUtil.LTrimStr( (decimal)(A122TARE_ID), 10, 0));
								}
								if ( ! IsIns( ) )
								{
									A130TARE_ACT_ID = AV7TARE_ACT_ID;
									AssignAttri(sPrefix, false, "A130TARE_ACT_ID", StringUtil.LTrimStr( (decimal)(A130TARE_ACT_ID), 10, 0));
								}
								Gx_mode = sMode26;
								AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
							}
							standaloneModal( ) ;
							// Except in insert mode, the record is loaded by key. RcdFound26 equal
							// to 1 means it was found.
							if ( ! IsIns( ) )
							{
								getByPrimaryKey( ) ;
								if ( RcdFound26 == 1 )
								{
									// When deleting a found record, CONFIRM_0N0 validates it
									// immediately. Focus moves to the Enter button only if that
									// validation raised no error.
									if ( IsDlt() )
									{
										/* Confirm record */
										CONFIRM_0N0( ) ;
										if ( AnyError == 0 )
										{
											GX_FocusControl = bttBtn_enter_Internalname;
											AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
										}
									}
								}
								else
								{
									/* Access If NOT Found for the mode. */
									GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TABL_ID");
									// A missing record in a non-insert mode reports GXM_noinsert
									// on TABL_ID and sets AnyError.
									AnyError = 1;
									GX_FocusControl = edtTABL_ID_Internalname;
									AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
								}
							}
						}
					}
			}
		}

		/// <summary>
		/// The event name is a type letter followed by a name ending in ".". For example, "ESTART."
		/// gives type "E" and, once the dot is stripped, "START". Only "E" events with a trailing
		/// dot are dispatched.
		/// </summary>
		protected void Process( )
		{
			sXEvt = cgiGet( "_EventName");
			if (StringUtil.Len( sPrefix) == 0 || StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0)
			{
				if (! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbHandled == 0 ) )
				{
					// Event fields are read here only without a prefix. A prefixed component
					// dispatches on whatever sEvt it already holds.
					if ( StringUtil.Len( sPrefix) == 0 )
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
					}
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									// Runs the startup once, on the first event, for a prefixed
									// component whose startup has not run yet.
									if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
									{
										standaloneStartupServer( ) ;
									}
									// The event is skipped when a redirect is pending or
									// nUserReturn is 1.
									if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										/* Read Web Panel buttons. */
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											E120N2 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
								{
									if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
									{
										standaloneStartupServer( ) ;
									}
									if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										/* Read Web Panel buttons. */
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											E130N2 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
									{
										standaloneStartupServer( ) ;
									}
									if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										/* Read Web Panel buttons. */
										if ( ! wbErr )
										{
											// In display mode, ENTER does nothing.
											if ( ! IsDsp() )
											{
												btn_enter( ) ;
											}
										}
									}
								}
							}
						}
						// Any non-empty event is marked handled, including names that matched no
						// branch.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs E130N2 only when trnEnded is 1 and then clears the flag, so each ended transaction
		/// is handled once. After an insert, InitAll0N26 clears the fields and both standalone
		/// routines run again for the new blank record.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				/* Execute user event: E130N2 */
				E130N2 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					/* Clear variables for new insert */
					InitAll0N26( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// The component has an empty string representation.
		/// </summary>
		public override string ToString( )
		{
			return "" ;
		}

		/// <summary>
		/// No content info is provided; callers receive null.
		/// </summary>
		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null;
		}

		/// <summary>
		/// Hides Enter only in DSP, and disables attributes in DSP and delete modes. Every call
		/// then sends the current Enabled state of the five edits and Enter's visibility to the
		/// client, whatever the mode.
		/// </summary>
		protected void disable_std_buttons( )
		{
			if ( IsDsp() || IsDlt() )
			{
				if ( IsDsp( ) )
				{
					bttBtn_enter_Visible = 0;
					AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
				}
				DisableAttributes0N26( ) ;
			}
			AssignProp(sPrefix, false, edtavModo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavModo_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtTABL_ID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTABL_ID_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtTARE_ACT_ID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTARE_ACT_ID_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtTARE_ACT_DESCRIPCION_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTARE_ACT_DESCRIPCION_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtTARE_ACT_HRA_INI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTARE_ACT_HRA_INI_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtTARE_ACT_HRA_FIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTARE_ACT_HRA_FIN_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
		}

		/// <summary>
		/// Adds a message only when IsConfirmed is 1 and there are no errors: GXM_confdelete when
		/// deleting, GXM_mustconfirm otherwise.
		/// </summary>
		protected void set_caption( )
		{
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		/// <summary>
		/// BeforeValidate0N26 runs first. If it passes, delete mode runs the delete controls, while
		/// other modes check the extended table and close its cursors.
		/// </summary>
		protected void CONFIRM_0N0( )
		{
			BeforeValidate0N26( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls0N26( ) ;
				}
				else
				{
					CheckExtendedTable0N26( ) ;
					CloseExtendedTableCursors0N26( ) ;
				}
			}
			// IsConfirmed becomes 1 only if every step left AnyError at 0, and the value is sent
			// to the client.
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
				AssignAttri(sPrefix, false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
		}

		protected void ResetCaption0N0( )
		{
		}

		/// <summary>
		/// Builds the modal header from the close-button markup plus a title. AV15Pgmdesc is
		/// HTML-encoded, so characters such as "&lt;" show as text. The caption is pushed to the
		/// client twice, first with the button alone and then with the title.
		/// </summary>
		protected void E120N2( )
		{
			/* Start Routine */
			lblTxt_cabecera_Caption = "<button type=\"button\" class=\"close\" data-dismiss=\"modal\" aria-label=\"Close\"><span aria-hidden=\"true\">&times;</span></button>";
			AssignProp(sPrefix, false, lblTxt_cabecera_Internalname, "Caption", lblTxt_cabecera_Caption, true);
			lblTxt_cabecera_Caption = lblTxt_cabecera_Caption + "<h4 class=\"modal-title\" id=\"myModalLabel\">" + System.Net.WebUtility.HtmlEncode( AV15Pgmdesc) + "</h4>";
			AssignProp(sPrefix, false, lblTxt_cabecera_Internalname, "Caption", lblTxt_cabecera_Caption, true);
			// The TABL_ID, TARE_ACT_ID and modo edits are hidden from the user but still posted.
			edtTABL_ID_Visible = 0;
			AssignProp(sPrefix, false, edtTABL_ID_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtTABL_ID_Visible), 5, 0), true);
			edtTARE_ACT_ID_Visible = 0;
			AssignProp(sPrefix, false, edtTARE_ACT_ID_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtTARE_ACT_ID_Visible), 5, 0), true);
			edtavModo_Visible = 0;
			AssignProp(sPrefix, false, edtavModo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavModo_Visible), 5, 0), true);
			// prc_get_formt_fecha_hora returns script text for each date-time edit. The text for
			// the end-time edit is appended to that for the start-time edit in one label caption.
			new prc_get_formt_fecha_hora(context ).execute( edtTARE_ACT_HRA_INI_Internalname, out  lblTxt_script_Caption) ;
			AssignProp(sPrefix, false, lblTxt_script_Internalname, "Caption", lblTxt_script_Caption, true);
			new prc_get_formt_fecha_hora(context ).execute( edtTARE_ACT_HRA_FIN_Internalname, out  GXt_char1) ;
			lblTxt_script_Caption += GXt_char1;
			AssignProp(sPrefix, false, lblTxt_script_Internalname, "Caption", lblTxt_script_Caption, true);
		}

	}
}
