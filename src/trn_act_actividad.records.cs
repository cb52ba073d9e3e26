/*
 * Loads, navigates and saves records keyed by the triple A71TABL_ID, A122TARE_ID and
 * A130TARE_ACT_ID, and checks related rows for a web component. The gxLoad_* handlers each run one
 * lookup cursor on pr_default and write its description fields back as a small bracketed array,
 * adding 101 when no row was found. GetKey0N26, getByPrimaryKey and move_next/move_previous fill
 * the A* fields and the RcdFound26 flag. btn_enter and btn_delete read those results and pick
 * Insert0N26, Update0N26 or delete. Each step shares the AnyError flag, stops once it is 1, and
 * compares against the Z* snapshot of the last loaded key.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class trn_act_actividad : GXWebComponent
   {
      /// <summary>
      /// Checks the project reference on its own and answers with the project name. Cursor 10 gets
      /// the null flag and the id. Status 101 means no row, but that is only an error when the id
      /// is non-blank after right-trimming. A blank id with no row still gets the trailing 101
      /// marker below and adds no message.
      /// </summary>
      protected void gxLoad_21( string A125TARE_PROYID )
      {
         pr_default.execute(10, new Object[] {n125TARE_PROYID, A125TARE_PROYID});
         if ( (pr_default.getStatus(10) == 101) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( A125TARE_PROYID)) ) )
         {
            GX_msglist.addItem("No existe 'Stp_Proyectos'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         // The name is copied from the cursor buffer even when status is 101, so on a miss the
         // reply carries whatever that buffer holds.
         A618TARE_PROYNOM = T000N12_A618TARE_PROYNOM[0];
         n618TARE_PROYNOM = T000N12_n618TARE_PROYNOM[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         // The reply is built by hand: a found row gives [["name"]] and a miss gives
         // [["name"],101]. EncodeJSConstant escapes the value so it can sit inside the double
         // quotes.
         AddString( "[[");
         AddString( "\""+GXUtil.EncodeJSConstant( A618TARE_PROYNOM)+"\"");
         AddString( "]");
         // The status is read a second time here, so the cursor must stay open until the close
         // call at the end.
         if ( (pr_default.getStatus(10) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(10);
      }

      /// <summary>
      /// Checks the estado reference, which uses a two-part key: the table id plus the state value,
      /// with the state's null flag passed to cursor 11.
      /// </summary>
      protected void gxLoad_22( long A71TABL_ID ,
                                long A123TARE_ESTADO )
      {
         pr_default.execute(11, new Object[] {A71TABL_ID, n123TARE_ESTADO, A123TARE_ESTADO});
         // The missing-row error is skipped when either key part is zero. For example, TABL_ID 7
         // with state 0 and no row gives no message, but the reply still ends with ,101.
         if ( (pr_default.getStatus(11) == 101) && ! ( (0==A71TABL_ID) || (0==A123TARE_ESTADO) ) )
         {
            GX_msglist.addItem("No existe 'sbt_act_estado_tarea'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A599TARE_EST_NOMBRE = T000N13_A599TARE_EST_NOMBRE[0];
         n599TARE_EST_NOMBRE = T000N13_n599TARE_EST_NOMBRE[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\""+GXUtil.EncodeJSConstant( A599TARE_EST_NOMBRE)+"\"");
         AddString( "]");
         if ( (pr_default.getStatus(11) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(11);
      }

      /// <summary>
      /// Checks the activity user and returns two values: the full name and A579TARE_ACarCod. That
      /// second value is the key that gxLoad_23 takes, so a caller can chain the two lookups.
      /// </summary>
      protected void gxLoad_20( string A131TARE_ACT_USUARIO )
      {
         pr_default.execute(12, new Object[] {n131TARE_ACT_USUARIO, A131TARE_ACT_USUARIO});
         if ( (pr_default.getStatus(12) == 101) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( A131TARE_ACT_USUARIO)) ) )
         {
            GX_msglist.addItem("No existe 'Usuario Actividad'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A634TARE_UseNomCom = T000N14_A634TARE_UseNomCom[0];
         n634TARE_UseNomCom = T000N14_n634TARE_UseNomCom[0];
         A579TARE_ACarCod = T000N14_A579TARE_ACarCod[0];
         n579TARE_ACarCod = T000N14_n579TARE_ACarCod[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         // Two quoted values are separated by a comma inside the inner brackets, for example
         // [["full name","code"]].
         AddString( "\""+GXUtil.EncodeJSConstant( A634TARE_UseNomCom)+"\""+",");
         AddString( "\""+GXUtil.EncodeJSConstant( A579TARE_ACarCod)+"\"");
         AddString( "]");
         if ( (pr_default.getStatus(12) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(12);
      }

      /// <summary>
      /// Checks the code that gxLoad_20 returns and answers with its description. The error text is
      /// the same as the user check, so the message alone does not say which lookup failed.
      /// </summary>
      protected void gxLoad_23( string A579TARE_ACarCod )
      {
         pr_default.execute(13, new Object[] {n579TARE_ACarCod, A579TARE_ACarCod});
         if ( (pr_default.getStatus(13) == 101) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( A579TARE_ACarCod)) ) )
         {
            GX_msglist.addItem("No existe 'Usuario Actividad'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         // Only the value is copied here. This lookup has no matching null-flag assignment for
         // A580TARE_ACarDes.
         A580TARE_ACarDes = T000N15_A580TARE_ACarDes[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\""+GXUtil.EncodeJSConstant( A580TARE_ACarDes)+"\"");
         AddString( "]");
         if ( (pr_default.getStatus(13) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(13);
      }

      /// <summary>
      /// Uses the same user key as gxLoad_20 but a different cursor (14). It returns four fields
      /// instead: first name, both surnames and mail, in that fixed order.
      /// </summary>
      protected void gxLoad_24( string A131TARE_ACT_USUARIO )
      {
         pr_default.execute(14, new Object[] {n131TARE_ACT_USUARIO, A131TARE_ACT_USUARIO});
         if ( (pr_default.getStatus(14) == 101) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( A131TARE_ACT_USUARIO)) ) )
         {
            GX_msglist.addItem("No existe 'Usuario Actividad'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A633TARE_UseNom = T000N16_A633TARE_UseNom[0];
         n633TARE_UseNom = T000N16_n633TARE_UseNom[0];
         A631TARE_UseApePat = T000N16_A631TARE_UseApePat[0];
         n631TARE_UseApePat = T000N16_n631TARE_UseApePat[0];
         A630TARE_UseApeMat = T000N16_A630TARE_UseApeMat[0];
         n630TARE_UseApeMat = T000N16_n630TARE_UseApeMat[0];
         A632TARE_UseMail = T000N16_A632TARE_UseMail[0];
         n632TARE_UseMail = T000N16_n632TARE_UseMail[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         // Unlike the other handlers, each value is right-trimmed before encoding, so fixed-width
         // padding does not reach the client.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A633TARE_UseNom))+"\""+",");
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A631TARE_UseApePat))+"\""+",");
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A630TARE_UseApeMat))+"\""+",");
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A632TARE_UseMail))+"\"");
         AddString( "]");
         if ( (pr_default.getStatus(14) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(14);
      }

      /// <summary>
      /// Only tests whether a row exists for the current three-part key. It sets RcdFound26 to 1 or
      /// 0 and loads no fields, so callers that need the data must call getByPrimaryKey afterwards.
      /// </summary>
      protected void GetKey0N26( )
      {
         /* Using cursor T000N17 */
         pr_default.execute(15, new Object[] {A71TABL_ID, A122TARE_ID, A130TARE_ACT_ID});
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound26 = 1;
         }
         else
         {
            RcdFound26 = 0;
         }
         pr_default.close(15);
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T000N3 */
         pr_default.execute(1, new Object[] {A71TABL_ID, A122TARE_ID, A130TARE_ACT_ID});
         // A row counts as found only if cursor 1 returned something and its TABL_ID equals the
         // current one. A row from another table id is handled as not found.
         if ( (pr_default.getStatus(1) != 101) && ( T000N3_A71TABL_ID[0] == A71TABL_ID ) )
         {
            // Every column read is copied into its A* field and null flag, and only the visible
            // ones are also pushed to the page through AssignAttri.
            ZM0N26( 18) ;
            RcdFound26 = 1;
            A130TARE_ACT_ID = T000N3_A130TARE_ACT_ID[0];
            AssignAttri(sPrefix, false, "A130TARE_ACT_ID", StringUtil.LTrimStr( (decimal)(A130TARE_ACT_ID), 10, 0));
            A586TARE_ACT_FECHA_REG = T000N3_A586TARE_ACT_FECHA_REG[0];
            n586TARE_ACT_FECHA_REG = T000N3_n586TARE_ACT_FECHA_REG[0];
            A133TARE_ACT_EST_REG = T000N3_A133TARE_ACT_EST_REG[0];
            n133TARE_ACT_EST_REG = T000N3_n133TARE_ACT_EST_REG[0];
            A582TARE_ACT_DESCRIPCION = T000N3_A582TARE_ACT_DESCRIPCION[0];
            AssignAttri(sPrefix, false, "A582TARE_ACT_DESCRIPCION", A582TARE_ACT_DESCRIPCION);
            n582TARE_ACT_DESCRIPCION = T000N3_n582TARE_ACT_DESCRIPCION[0];
            A132TARE_ACT_HRA_INI = T000N3_A132TARE_ACT_HRA_INI[0];
            AssignAttri(sPrefix, false, "A132TARE_ACT_HRA_INI", context.localUtil.TToC( A132TARE_ACT_HRA_INI, 10, 5, 0, 3, "/", ":", " "));
            n132TARE_ACT_HRA_INI = T000N3_n132TARE_ACT_HRA_INI[0];
            A134TARE_ACT_HRA_FIN = T000N3_A134TARE_ACT_HRA_FIN[0];
            AssignAttri(sPrefix, false, "A134TARE_ACT_HRA_FIN", context.localUtil.TToC( A134TARE_ACT_HRA_FIN, 10, 5, 0, 3, "/", ":", " "));
            n134TARE_ACT_HRA_FIN = T000N3_n134TARE_ACT_HRA_FIN[0];
            A583TARE_ACT_ESTADO_PLAY = T000N3_A583TARE_ACT_ESTADO_PLAY[0];
            n583TARE_ACT_ESTADO_PLAY = T000N3_n583TARE_ACT_ESTADO_PLAY[0];
            A581TARE_ACT_ADJUNTO = T000N3_A581TARE_ACT_ADJUNTO[0];
            n581TARE_ACT_ADJUNTO = T000N3_n581TARE_ACT_ADJUNTO[0];
            A122TARE_ID = T000N3_A122TARE_ID[0];
            AssignAttri(sPrefix, false, "A122TARE_ID", StringUtil.LTrimStr( (decimal)(A122TARE_ID), 10, 0));
            A131TARE_ACT_USUARIO = T000N3_A131TARE_ACT_USUARIO[0];
            n131TARE_ACT_USUARIO = T000N3_n131TARE_ACT_USUARIO[0];
            // The loaded key is saved as the Z* snapshot. btn_enter and btn_delete later compare
            // against it to tell whether the user typed a different key.
            Z71TABL_ID = A71TABL_ID;
            Z122TARE_ID = A122TARE_ID;
            Z130TARE_ACT_ID = A130TARE_ACT_ID;
            // The mode is switched to DSP only while Load0N26 runs and then restored, so the
            // caller's INS/UPD/DLT mode survives the lookup.
            sMode26 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            Load0N26( ) ;
            // If Load0N26 reports an error, the row is treated as missing and the non-key fields
            // are cleared, so the form never shows a half-loaded record.
            if ( AnyError == 1 )
            {
               RcdFound26 = 0;
               InitializeNonKey0N26( ) ;
            }
            Gx_mode = sMode26;
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss the non-key fields are cleared and standaloneModal runs in DSP mode. The
            // mode is restored after the same save/restore pattern as the found branch.
            RcdFound26 = 0;
            InitializeNonKey0N26( ) ;
            sMode26 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode26;
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Runs the existence check and then the full load. RcdFound26 ends up with the value from
      /// getByPrimaryKey, which also applies the TABL_ID match rule.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0N26( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next key inside the same TABL_ID. Keys are ordered by TARE_ID and then
      /// TARE_ACT_ID. Only the two key fields are set, so the caller must load the rest of the
      /// record.
      /// </summary>
      protected void move_next( )
      {
         RcdFound26 = 0;
         /* Using cursor T000N18 */
         pr_default.execute(16, new Object[] {A122TARE_ID, A130TARE_ACT_ID, A71TABL_ID});
         if ( (pr_default.getStatus(16) != 101) )
         {
            // Skips rows whose (TARE_ID, ACT_ID) pair is below the current one and stops at a
            // TABL_ID change or at the end. For example, with current (5,3) and rows
            // (4,9),(5,1),(5,7), it skips the first two and stops on (5,7).
            while ( (pr_default.getStatus(16) != 101) && ( ( T000N18_A122TARE_ID[0] < A122TARE_ID ) || ( T000N18_A122TARE_ID[0] == A122TARE_ID ) && ( T000N18_A130TARE_ACT_ID[0] < A130TARE_ACT_ID ) ) && ( T000N18_A71TABL_ID[0] == A71TABL_ID ) )
            {
               pr_default.readNext(16);
            }
            // A stopping row is taken only if it is strictly greater and has the same TABL_ID. A
            // row equal to the current key, or one from another TABL_ID, leaves RcdFound26 at 0.
            if ( (pr_default.getStatus(16) != 101) && ( ( T000N18_A122TARE_ID[0] > A122TARE_ID ) || ( T000N18_A122TARE_ID[0] == A122TARE_ID ) && ( T000N18_A130TARE_ACT_ID[0] > A130TARE_ACT_ID ) ) && ( T000N18_A71TABL_ID[0] == A71TABL_ID ) )
            {
               A122TARE_ID = T000N18_A122TARE_ID[0];
               AssignAttri(sPrefix, false, "A122TARE_ID", StringUtil.LTrimStr( (decimal)(A122TARE_ID), 10, 0));
               A130TARE_ACT_ID = T000N18_A130TARE_ACT_ID[0];
               AssignAttri(sPrefix, false, "A130TARE_ACT_ID", StringUtil.LTrimStr( (decimal)(A130TARE_ACT_ID), 10, 0));
               RcdFound26 = 1;
            }
         }
         pr_default.close(16);
      }

      /// <summary>
      /// Mirror of move_next using cursor 17. It skips rows above the current pair and takes the
      /// first one strictly below it within the same TABL_ID. For example, with current (5,3) and
      /// rows (6,1),(5,7),(5,1), the result is (5,1).
      /// </summary>
      protected void move_previous( )
      {
         RcdFound26 = 0;
         /* Using cursor T000N19 */
         pr_default.execute(17, new Object[] {A122TARE_ID, A130TARE_ACT_ID, A71TABL_ID});
         if ( (pr_default.getStatus(17) != 101) )
         {
            while ( (pr_default.getStatus(17) != 101) && ( ( T000N19_A122TARE_ID[0] > A122TARE_ID ) || ( T000N19_A122TARE_ID[0] == A122TARE_ID ) && ( T000N19_A130TARE_ACT_ID[0] > A130TARE_ACT_ID ) ) && ( T000N19_A71TABL_ID[0] == A71TABL_ID ) )
            {
               pr_default.readNext(17);
            }
            if ( (pr_default.getStatus(17) != 101) && ( ( T000N19_A122TARE_ID[0] < A122TARE_ID ) || ( T000N19_A122TARE_ID[0] == A122TARE_ID ) && ( T000N19_A130TARE_ACT_ID[0] < A130TARE_ACT_ID ) ) && ( T000N19_A71TABL_ID[0] == A71TABL_ID ) )
            {
               A122TARE_ID = T000N19_A122TARE_ID[0];
               AssignAttri(sPrefix, false, "A122TARE_ID", StringUtil.LTrimStr( (decimal)(A122TARE_ID), 10, 0));
               A130TARE_ACT_ID = T000N19_A130TARE_ACT_ID[0];
               AssignAttri(sPrefix, false, "A130TARE_ACT_ID", StringUtil.LTrimStr( (decimal)(A130TARE_ACT_ID), 10, 0));
               RcdFound26 = 1;
            }
         }
         pr_default.close(17);
      }

      /// <summary>
      /// Handles the confirm action. It first refreshes RcdFound26 for the key now on screen, then
      /// picks the operation from the mode, from whether the row exists, and from whether the key
      /// differs from the Z* snapshot.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0N26( ) ;
         // In insert mode the row is inserted without looking at RcdFound26. A duplicate key is
         // then caught by the insert's own status check.
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edtTARE_ACT_ID_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            Insert0N26( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound26 == 1 )
            {
               // The row exists but the key on screen is not the one loaded. TARE_ID and ACT_ID
               // are put back to the snapshot and the update is refused, so an update is never
               // written to a row the user did not load. TABL_ID itself is not restored here.
               if ( ( A71TABL_ID != Z71TABL_ID ) || ( A122TARE_ID != Z122TARE_ID ) || ( A130TARE_ACT_ID != Z130TARE_ACT_ID ) )
               {
                  A122TARE_ID = Z122TARE_ID;
                  AssignAttri(sPrefix, false, "A122TARE_ID", StringUtil.LTrimStr( (decimal)(A122TARE_ID), 10, 0));
                  A130TARE_ACT_ID = Z130TARE_ACT_ID;
                  AssignAttri(sPrefix, false, "A130TARE_ACT_ID", StringUtil.LTrimStr( (decimal)(A130TARE_ACT_ID), 10, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TABL_ID");
                  AnyError = 1;
                  GX_FocusControl = edtTABL_ID_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtTARE_ACT_ID_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Update0N26( ) ;
                  GX_FocusControl = edtTARE_ACT_ID_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row exists and the key differs from the one loaded, so the new key is inserted
               // even though the mode is not INS.
               if ( ( A71TABL_ID != Z71TABL_ID ) || ( A122TARE_ID != Z122TARE_ID ) || ( A130TARE_ACT_ID != Z130TARE_ACT_ID ) )
               {
                  /* Insert record */
                  GX_FocusControl = edtTARE_ACT_ID_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  Insert0N26( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Same key as loaded, but the row is gone: in UPD mode this is reported as a
                  // deleted record instead of silently inserting it again.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TABL_ID");
                     AnyError = 1;
                     GX_FocusControl = edtTABL_ID_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edtTARE_ACT_ID_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     Insert0N26( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs again here for every branch, including the delete branch, which already
         // called it.
         AfterTrn( ) ;
         if ( ( IsIns( ) ) || ( IsUpd( ) ) || ( IsDlt( ) ) )
         {
            // A successful insert, update or delete sets nUserReturn only when sPrefix is empty.
            if ( ( AnyError == 0 ) && StringUtil.Len( sPrefix)==0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes only when the key on screen matches the loaded snapshot. Otherwise it restores
      /// TARE_ID and ACT_ID, reports GXM_getbeforedlt and focuses the TABL_ID field.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( A71TABL_ID != Z71TABL_ID ) || ( A122TARE_ID != Z122TARE_ID ) || ( A130TARE_ACT_ID != Z130TARE_ACT_ID ) )
         {
            A122TARE_ID = Z122TARE_ID;
            AssignAttri(sPrefix, false, "A122TARE_ID", StringUtil.LTrimStr( (decimal)(A122TARE_ID), 10, 0));
            A130TARE_ACT_ID = Z130TARE_ACT_ID;
            AssignAttri(sPrefix, false, "A130TARE_ACT_ID", StringUtil.LTrimStr( (decimal)(A130TARE_ACT_ID), 10, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TABL_ID");
            AnyError = 1;
            GX_FocusControl = edtTABL_ID_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtTARE_ACT_ID_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Rereads the stored row and refuses the write if another user locked or changed it after it
      /// was loaded. Insert mode skips the check because there is no earlier copy to compare.
      /// </summary>
      protected void CheckOptimisticConcurrency0N26( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000N2 */
            pr_default.execute(0, new Object[] {A71TABL_ID, A122TARE_ID, A130TARE_ACT_ID});
            // Status 103 means the row is locked, so the method stops right away with a lock
            // message and compares no values.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"TMTAREAS30"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // The comparison is split over two conditions through Gx_longc, but the two together
            // act as one OR. A missing row (101) or any differing field leads to the same refusal.
            Gx_longc = false;
            if ( (pr_default.getStatus(0) == 101) || ( Z586TARE_ACT_FECHA_REG != T000N2_A586TARE_ACT_FECHA_REG[0] ) || ( StringUtil.StrCmp(Z133TARE_ACT_EST_REG, T000N2_A133TARE_ACT_EST_REG[0]) != 0 ) || ( StringUtil.StrCmp(Z582TARE_ACT_DESCRIPCION, T000N2_A582TARE_ACT_DESCRIPCION[0]) != 0 ) || ( Z132TARE_ACT_HRA_INI != T000N2_A132TARE_ACT_HRA_INI[0] ) || ( Z134TARE_ACT_HRA_FIN != T000N2_A134TARE_ACT_HRA_FIN[0] ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( StringUtil.StrCmp(Z583TARE_ACT_ESTADO_PLAY, T000N2_A583TARE_ACT_ESTADO_PLAY[0]) != 0 ) || ( StringUtil.StrCmp(Z581TARE_ACT_ADJUNTO, T000N2_A581TARE_ACT_ADJUNTO[0]) != 0 ) || ( StringUtil.StrCmp(Z131TARE_ACT_USUARIO, T000N2_A131TARE_ACT_USUARIO[0]) != 0 ) )
            {
               // Each field is compared again only to log its old and current value. Several lines
               // can be written before the single 'was changed' message.
               if ( Z586TARE_ACT_FECHA_REG != T000N2_A586TARE_ACT_FECHA_REG[0] )
               {
                  GXUtil.WriteLog("trn_act_actividad:[seudo value changed for attri]"+"TARE_ACT_FECHA_REG");
                  GXUtil.WriteLogRaw("Old: ",Z586TARE_ACT_FECHA_REG);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A586TARE_ACT_FECHA_REG[0]);
               }
               if ( StringUtil.StrCmp(Z133TARE_ACT_EST_REG, T000N2_A133TARE_ACT_EST_REG[0]) != 0 )
               {
                  GXUtil.WriteLog("trn_act_actividad:[seudo value changed for attri]"+"TARE_ACT_EST_REG");
                  GXUtil.WriteLogRaw("Old: ",Z133TARE_ACT_EST_REG);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A133TARE_ACT_EST_REG[0]);
               }
               if ( StringUtil.StrCmp(Z582TARE_ACT_DESCRIPCION, T000N2_A582TARE_ACT_DESCRIPCION[0]) != 0 )
               {
                  GXUtil.WriteLog("trn_act_actividad:[seudo value changed for attri]"+"TARE_ACT_DESCRIPCION");
                  GXUtil.WriteLogRaw("Old: ",Z582TARE_ACT_DESCRIPCION);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A582TARE_ACT_DESCRIPCION[0]);
               }
               if ( Z132TARE_ACT_HRA_INI != T000N2_A132TARE_ACT_HRA_INI[0] )
               {
                  GXUtil.WriteLog("trn_act_actividad:[seudo value changed for attri]"+"TARE_ACT_HRA_INI");
                  GXUtil.WriteLogRaw("Old: ",Z132TARE_ACT_HRA_INI);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A132TARE_ACT_HRA_INI[0]);
               }
               if ( Z134TARE_ACT_HRA_FIN != T000N2_A134TARE_ACT_HRA_FIN[0] )
               {
                  GXUtil.WriteLog("trn_act_actividad:[seudo value changed for attri]"+"TARE_ACT_HRA_FIN");
                  GXUtil.WriteLogRaw("Old: ",Z134TARE_ACT_HRA_FIN);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A134TARE_ACT_HRA_FIN[0]);
               }
               if ( StringUtil.StrCmp(Z583TARE_ACT_ESTADO_PLAY, T000N2_A583TARE_ACT_ESTADO_PLAY[0]) != 0 )
               {
                  GXUtil.WriteLog("trn_act_actividad:[seudo value changed for attri]"+"TARE_ACT_ESTADO_PLAY");
                  GXUtil.WriteLogRaw("Old: ",Z583TARE_ACT_ESTADO_PLAY);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A583TARE_ACT_ESTADO_PLAY[0]);
               }
               if ( StringUtil.StrCmp(Z581TARE_ACT_ADJUNTO, T000N2_A581TARE_ACT_ADJUNTO[0]) != 0 )
               {
                  GXUtil.WriteLog("trn_act_actividad:[seudo value changed for attri]"+"TARE_ACT_ADJUNTO");
                  GXUtil.WriteLogRaw("Old: ",Z581TARE_ACT_ADJUNTO);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A581TARE_ACT_ADJUNTO[0]);
               }
               if ( StringUtil.StrCmp(Z131TARE_ACT_USUARIO, T000N2_A131TARE_ACT_USUARIO[0]) != 0 )
               {
                  GXUtil.WriteLog("trn_act_actividad:[seudo value changed for attri]"+"TARE_ACT_USUARIO");
                  GXUtil.WriteLogRaw("Old: ",Z131TARE_ACT_USUARIO);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A131TARE_ACT_USUARIO[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"TMTAREAS30"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Runs the insert steps in a fixed order: validate, check the related tables, concurrency
      /// check, confirm hooks, and then the write on cursor 18. Each step runs only while AnyError
      /// is still 0.
      /// </summary>
      protected void Insert0N26( )
      {
         BeforeValidate0N26( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0N26( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM0N26(0) runs before the concurrency check. That check does nothing in INS mode but
            // does run when btn_enter inserts a changed key outside insert mode.
            ZM0N26( 0) ;
            CheckOptimisticConcurrency0N26( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0N26( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0N26( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000N20 */
                     pr_default.execute(18, new Object[] {A130TARE_ACT_ID, n586TARE_ACT_FECHA_REG, A586TARE_ACT_FECHA_REG, n133TARE_ACT_EST_REG, A133TARE_ACT_EST_REG, n582TARE_ACT_DESCRIPCION, A582TARE_ACT_DESCRIPCION, n132TARE_ACT_HRA_INI, A132TARE_ACT_HRA_INI, n134TARE_ACT_HRA_FIN, A134TARE_ACT_HRA_FIN, n583TARE_ACT_ESTADO_PLAY, A583TARE_ACT_ESTADO_PLAY, n581TARE_ACT_ADJUNTO, A581TARE_ACT_ADJUNTO, A71TABL_ID, A122TARE_ID, n131TARE_ACT_USUARIO, A131TARE_ACT_USUARIO});
                     // The cursor is closed and the cache entry for TMTAREAS30 is marked updated
                     // before the status is read. Status 1 after the write is reported as a
                     // duplicate primary key, and the cache is marked even in that case.
                     pr_default.close(18);
                     dsDefault.SmartCacheProvider.SetUpdated("TMTAREAS30");
                     if ( (pr_default.getStatus(18) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( ( IsIns( ) ) || ( IsUpd( ) ) || ( IsDlt( ) ) )
                           {
                              if ( ( AnyError == 0 ) && StringUtil.Len( sPrefix)==0 )
                              {
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the stored row is loaded again so the form
               // shows current data.
               Load0N26( ) ;
            }
            // EndLevel0N26 runs whenever validation passed, whether or not the write succeeded.
            // CloseExtendedTableCursors0N26 runs on every path.
            EndLevel0N26( ) ;
         }
         CloseExtendedTableCursors0N26( ) ;
      }

      /// <summary>
      /// Same steps as Insert0N26 without the ZM0N26(0) call. The write on cursor 19 sets every
      /// non-key column with its null flag and picks the row by the three key values.
      /// </summary>
      protected void Update0N26( )
      {
         BeforeValidate0N26( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0N26( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0N26( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0N26( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0N26( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000N21 */
                     pr_default.execute(19, new Object[] {n586TARE_ACT_FECHA_REG, A586TARE_ACT_FECHA_REG, n133TARE_ACT_EST_REG, A133TARE_ACT_EST_REG, n582TARE_ACT_DESCRIPCION, A582TARE_ACT_DESCRIPCION, n132TARE_ACT_HRA_INI, A132TARE_ACT_HRA_INI, n134TARE_ACT_HRA_FIN, A134TARE_ACT_HRA_FIN, n583TARE_ACT_ESTADO_PLAY, A583TARE_ACT_ESTADO_PLAY, n581TARE_ACT_ADJUNTO, A581TARE_ACT_ADJUNTO, n131TARE_ACT_USUARIO, A131TARE_ACT_USUARIO, A71TABL_ID, A122TARE_ID, A130TARE_ACT_ID});
                     pr_default.close(19);
                     dsDefault.SmartCacheProvider.SetUpdated("TMTAREAS30");
                     // Status 103 on the update means the row is locked. DeferredUpdate0N26 still
                     // runs after it, and its result only changes which message is added.
                     if ( (pr_default.getStatus(19) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"TMTAREAS30"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0N26( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( ( IsIns( ) ) || ( IsUpd( ) ) || ( IsDlt( ) ) )
                           {
                              if ( ( AnyError == 0 ) && StringUtil.Len( sPrefix)==0 )
                              {
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0N26( ) ;
         }
         CloseExtendedTableCursors0N26( ) ;
      }

      /// <summary>
      /// Hook that runs after the update statement. It has no body, so it never changes AnyError.
      /// </summary>
      protected void DeferredUpdate0N26( )
      {
      }

      /// <summary>
      /// Removes the row with the current three-part key on cursor 20. Before that it runs
      /// validation, the concurrency check, OnDeleteControls0N26 and the confirm hooks, without the
      /// related-table check that insert and update run.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0N26( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0N26( ) ;
         }
         if ( AnyError == 0 )
         {
            // AfterConfirm0N26 runs right after OnDeleteControls0N26 without checking AnyError
            // between them. Only the check after both decides whether BeforeDelete0N26 runs.
            OnDeleteControls0N26( ) ;
            AfterConfirm0N26( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0N26( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T000N22 */
                  pr_default.execute(20, new Object[] {A71TABL_ID, A122TARE_ID, A130TARE_ACT_ID});
                  pr_default.close(20);
                  dsDefault.SmartCacheProvider.SetUpdated("TMTAREAS30");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( ( IsIns( ) ) || ( IsUpd( ) ) || ( IsDlt( ) ) )
                        {
                           if ( ( AnyError == 0 ) && StringUtil.Len( sPrefix)==0 )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // The mode is forced to DLT while EndLevel0N26 runs and then restored. This happens
         // whether or not the delete succeeded, so level-end logic always sees delete mode here.
         sMode26 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         EndLevel0N26( ) ;
         Gx_mode = sMode26;
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
      }
   }
}
