/*
 * Each test builds its own SQLite database through Host, seeds it with the board tasks and the
 * lookup rows, and drives the activity page as a browser does: it reads the page, takes its
 * fields, changes some and posts them back with an event name. Results are checked in three
 * places: the messages carried in the answer, the HTML or JSON of the answer, and the TMTAREAS30
 * rows read directly with SQL. A Save posts only fields that an earlier GET produced, so the
 * hidden state and hash of that page go back with it. Since the database path and signed-in user
 * are set per Host, tests run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Text.RegularExpressions;
using Xunit;

namespace Backend.Tests
{
   public class ActividadTests
   {
      /// <summary>
      /// Board 1 has task 5 (active, project P1, state 1), task 6 (inactive), task 7 (project P9,
      /// which has no PROYECTOS row), and task 9 (state 4, which has no ESTADOS_TAREA row). Task 8
      /// is on board 2. Each refusal case below points at one of these gaps.
      /// </summary>
      const string Seed = @"
INSERT INTO TAREAS VALUES (1, 5, 'Migrar base', 'ACME', 'Ana', 2, 'A', 'P1', 1), (1, 6, 'Cerrada', 'ACME', 'Ana', 1, 'I', 'P1', 1),
   (1, 7, 'Sin proyecto', 'Beta', 'Luis', 3, 'A', 'P9', 1), (1, 9, 'Sin estado', 'Beta', 'Luis', 3, 'A', 'P1', 4), (2, 8, 'Otro tablero', 'X', 'Y', 1, 'A', 'P1', 1);
INSERT INTO PROYECTOS VALUES ('P1', 'Proyecto Uno');
INSERT INTO ESTADOS_TAREA VALUES (1, 1, 'En curso');
INSERT INTO USUARIOS VALUES ('jperez', 'Juan Pérez', 'C1');
INSERT INTO USUARIOS_DATOS VALUES ('jperez', 'Juan', 'Pérez', 'López', 'jperez@example.com');
INSERT INTO CARGOS VALUES ('C1', 'Analista');";
      /// <summary>
      /// One stored activity, number 1 of task 5 on board 1. Activities reads it back as
      /// "1,5,1,Primera,A,S,jperez".
      /// </summary>
      const string Stored = "INSERT INTO TMTAREAS30 VALUES (1, 5, 1, '2026-12-01 08:00:00', 'A', 'Primera', '2026-12-01 08:00:00', '2026-12-01 09:30:00', 'S', NULL, 'jperez');";

      /// <summary>
      /// The user becomes the signed-in user of the session. A user with no USUARIOS row (such as
      /// "nadie") makes the save fail.
      /// </summary>
      static Host NewHost( string user = "jperez", bool stored = false )
      {
         Host h = new Host( user );
         h.Exec( Seed + ( stored ? Stored : "" ) );
         return h;
      }

      // Opens the page, changes some fields and posts them with the event, as the browser does.
      static (int Status, string Body) Save( Host h, string query, params string[] changes )
      {
         Dictionary<string, string> form = Host.Fields( h.Get( query ).Body );
         for ( int i = 0; i < changes.Length; i += 2 )
            form[changes[i]] = changes[i + 1];
         form["_EventName"] = "EENTER.";
         return h.Post( query, form );
      }

      /// <summary>
      /// Posts an AJAX event with no page read first, so only the given fields and the component
      /// context are sent.
      /// </summary>
      static (int Status, string Body) Event( Host h, string evt, string cmp, params string[] fields )
      {
         Dictionary<string, string> form = new Dictionary<string, string> { ["_EventName"] = evt, ["_CmpCtx"] = cmp };
         for ( int i = 0; i < fields.Length; i += 2 )
            form[fields[i]] = fields[i + 1];
         return h.Post( "gxajaxEvt", form );
      }

      /// <summary>
      /// An AJAX answer is JSON and is parsed as it is. A full page carries its messages in the
      /// HTML-encoded GXState hidden input. If there is no GXState, the gx-message divs are read
      /// instead.
      /// </summary>
      static List<string> Messages( string body )
      {
         string state = body.StartsWith( "{" ) ? body : WebUtility.HtmlDecode( Regex.Match( body, "name=\"GXState\" id=\"GXState\" value=\"([^\"]*)\"" ).Groups[1].Value );
         if ( state == "" )
            return Regex.Matches( body, "<div class=\"gx-message\">(.*)</div>" ).Select( m => m.Groups[1].Value ).ToList( );
         return JsonDocument.Parse( state ).RootElement.GetProperty( "messages" ).EnumerateArray( ).Select( m => m.GetProperty( "Text" ).GetString( ) ).ToList( );
      }

      /// <summary>
      /// Rows are joined with "|" and columns with ",". An empty table gives "", which is what the
      /// refusal tests compare against.
      /// </summary>
      static string Activities( Host h )
      {
         return string.Join( "|", h.Rows( "SELECT TABL_ID, TARE_ID, TARE_ACT_ID, TARE_ACT_DESCRIPCION, TARE_ACT_EST_REG, TARE_ACT_ESTADO_PLAY, TARE_ACT_USUARIO FROM TMTAREAS30 ORDER BY 1, 2, 3" ).Select( r => string.Join( ",", r ) ) );
      }

      [Fact]
      public void New_activity_page_lists_the_active_tasks_of_the_board_with_times_user_and_hash( )
      {
         using Host h = NewHost( );
         (int status, string body) = h.Get( "1,5,0,modalAct,INS" );
         Assert.Equal( 200, status );
         Assert.Contains( "<title>Actividad</title>", body );
         Assert.Contains( "<h4 class=\"modal-title\" id=\"myModalLabel\">Actividad</h4>", body );
         // Option 0 is the "no task" entry. Then 5, 9, 7 follows the alphabetical order of their
         // descriptions, not their numbers. The inactive 6 and board 2's task 8 are left out.
         List<string> tasks = Regex.Matches( body, "<option value=\"(\\d+)\"" ).Select( m => m.Groups[1].Value ).ToList( );
         Assert.Equal( new[] { "0", "5", "9", "7" }, tasks );
         Dictionary<string, string> f = Host.Fields( body );
         DateTime start = DateTime.ParseExact( f["TARE_ACT_HRA_INI"], "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture );
         // The start time is filled from the server clock. Allowing two minutes keeps the test
         // stable on slow runs.
         Assert.InRange( ( DateTime.Now - start ).TotalMinutes, 0, 2 );
         Assert.Equal( f["TARE_ACT_HRA_INI"], f["TARE_ACT_HRA_FIN"] );
         Assert.Equal( "jperez", f["TARE_ACT_USUARIO"] );
         Assert.Contains( "$('#TARE_ACT_HRA_INI').datetimepicker", body );
         Assert.Contains( "$('#TARE_ACT_HRA_FIN').datetimepicker", body );
         // A non-empty hsh shows the page signs its protected values.
         // Changed_protected_value_is_forbidden relies on this signature.
         Assert.NotEqual( "", f["hsh"] );
      }

      [Fact]
      public void Insert_stores_the_next_number_for_the_session_user_and_goes_back( )
      {
         using Host h = NewHost( );
         (int status, string body) = Save( h, "1,5,0,modalAct,INS", "TARE_ID", "5", "TARE_ACT_DESCRIPCION", "Revisar <índices>" );
         Assert.Equal( 200, status );
         // The message is compared verbatim, double space included. The description is
         // HTML-encoded in the message (í as &#237;) but is stored raw, as the Activities check
         // below shows.
         Assert.Equal( new[] { "Se ha guardado  los datos de la actividad <strong>Revisar &lt;&#237;ndices&gt;</strong> satisfactoriamente [[success]]" }, Messages( body ) );
         Assert.Contains( "history.back()", body );
         Save( h, "1,5,0,modalAct,INS", "TARE_ID", "5", "TARE_ACT_DESCRIPCION", "Otra" );
         // The second insert on the same task takes number 2, so the number counts up within task
         // 5. The user column comes from the session and not from the form.
         Assert.Equal( "1,5,1,Revisar <índices>,A,S,jperez|1,5,2,Otra,A,S,jperez", Activities( h ) );
      }

      [Fact]
      public void Update_page_shows_the_row_and_saves_the_changes( )
      {
         using Host h = NewHost( stored: true );
         string page = h.Get( "1,5,1,modalAct,UPD" ).Body;
         Dictionary<string, string> f = Host.Fields( page );
         Assert.Equal( "Primera", f["TARE_ACT_DESCRIPCION"] );
         // The stored '2026-12-01 08:00:00' is shown day-month-year to the minute, the same form
         // the post sends back.
         Assert.Equal( "01/12/2026 08:00", f["TARE_ACT_HRA_INI"] );
         Assert.Equal( "5", f["TARE_ID"] );
         // In update mode the task is disabled, so the key cannot change. Fields still reads its
         // selected value 5 and posts it.
         Assert.Matches( "<select[^>]*name=\"TARE_ID\"[^>]*disabled", page );
         (int status, string body) = Save( h, "1,5,1,modalAct,UPD", "TARE_ACT_DESCRIPCION", "Cambiada", "TARE_ACT_HRA_FIN", "01/12/2026 10:00" );
         Assert.Equal( 200, status );
         // The expected text keeps the trailing blank after "Cambiada" exactly as the page
         // produces it.
         Assert.Contains( "Se ha guardado los cambios de la  actividad <strong>Cambiada </strong> satisfactoriamente [[success]]", Messages( body ) );
         Assert.Equal( "1,5,1,Cambiada,A,S,jperez", Activities( h ) );
         // The end time typed as "01/12/2026 10:00" is stored as text with seconds added.
         Assert.Equal( "2026-12-01 10:00:00", h.Rows( "SELECT TARE_ACT_HRA_FIN FROM TMTAREAS30" )[0][0] );
      }

      [Theory]
      [InlineData( "UPDATE TMTAREAS30 SET TARE_ACT_DESCRIPCION = 'De otro'", "Otro usuario modificó el registro de TMTAREAS30", "1,5,1,De otro,A,S,jperez" )]
      [InlineData( "DELETE FROM TMTAREAS30", "Otro usuario eliminó el registro", "" )]
      public void Update_of_a_row_changed_meanwhile_stores_nothing( string meanwhile, string message, string rows )
      {
         using Host h = NewHost( stored: true );
         // The form is read before the row changes, so the post carries the old values. The save
         // must notice that the row now differs or is gone.
         Dictionary<string, string> form = Host.Fields( h.Get( "1,5,1,modalAct,UPD" ).Body );
         h.Exec( meanwhile );
         form["TARE_ACT_DESCRIPCION"] = "Mía";
         form["_EventName"] = "EENTER.";
         string body = h.Post( "1,5,1,modalAct,UPD", form ).Body;
         Assert.Contains( message, Messages( body ) );
         // In the delete case rows stays "", which shows the refused update did not insert the row
         // again.
         Assert.Equal( rows, Activities( h ) );
      }

      [Fact]
      public void Delete_page_asks_to_confirm_and_its_post_deletes( )
      {
         using Host h = NewHost( stored: true );
         Assert.Contains( "¿Confirma la eliminación de los datos?", Messages( h.Get( "1,5,1,modalAct,DLT" ).Body ) );
         (int status, string body) = Save( h, "1,5,1,modalAct,DLT" );
         Assert.Equal( 200, status );
         Assert.Contains( "history.back()", body );
         Assert.Equal( "", Activities( h ) );
      }

      [Theory]
      [InlineData( "1,5,1,modalAct,DSP" )]
      [InlineData( "viewer,1,5,1" )]
      public void Display_is_read_only_without_confirm_button( string query )
      {
         using Host h = NewHost( stored: true );
         string body = h.Get( query ).Body;
         Assert.Matches( "<textarea[^>]*name=\"TARE_ACT_DESCRIPCION\"[^>]*readonly[^>]*>Primera</textarea>", body );
         Assert.Contains( "<option value=\"5\" selected>Migrar base</option>", body );
         Assert.Equal( "1", Host.Fields( body )["TARE_ACT_ID"] );
         Assert.Matches( "<input type=\"button\" id=\"BTN_ENTER\"[^>]*style=\"display:none\"", body );
         // Even when enter is posted without the button, display mode stores nothing, so the row
         // keeps "Primera".
         Save( h, query, "TARE_ACT_DESCRIPCION", "No" );
         Assert.Equal( "1,5,1,Primera,A,S,jperez", Activities( h ) );
      }

      [Theory]
      [InlineData( "jperez", "TARE_ID", "0", "Selecione una tarea" )]
      [InlineData( "jperez", "TARE_ACT_DESCRIPCION", "", "Ingrese la descripción de la actividad" )]
      [InlineData( "jperez", "TARE_ACT_HRA_INI", "02/12/2030 10:00", "La fecha y hora de inicio debe ser menor a la fecha y hora final" )]
      [InlineData( "jperez", "TARE_ID", "99", "No existe 'Panel de Tareas'." )]
      [InlineData( "jperez", "TARE_ID", "7", "No existe 'Stp_Proyectos'." )]
      [InlineData( "jperez", "TARE_ID", "9", "No existe 'sbt_act_estado_tarea'." )]
      [InlineData( "nadie", "TARE_ID", "5", "No existe 'Usuario Actividad'." )]
      [InlineData( "jperez", "TARE_ACT_ID", "-1", "Número inválido" )]
      [InlineData( "jperez", "TARE_ACT_HRA_FIN", "31/02/2030 10:00", "Fecha u hora inválida en Hora Fin" )]
      public void Refused_save_says_why_and_stores_nothing( string user, string field, string value, string message )
      {
         using Host h = NewHost( user );
         // The collection initializer assigns [field] after the two defaults, so a case that names
         // TARE_ID or TARE_ACT_DESCRIPCION overrides them. For example, TARE_ID "0" replaces "5".
         // The end time stays at now, so a start in 2030 comes after it.
         Dictionary<string, string> change = new Dictionary<string, string> { ["TARE_ID"] = "5", ["TARE_ACT_DESCRIPCION"] = "Algo", [field] = value };
         (int status, string body) = Save( h, "1,5,0,modalAct,INS", change.SelectMany( c => new[] { c.Key, c.Value } ).ToArray( ) );
         Assert.Equal( 200, status );
         Assert.Contains( message, Messages( body ) );
         Assert.Equal( "", Activities( h ) );
      }

      [Fact]
      public void Changed_protected_value_is_forbidden( )
      {
         using Host h = NewHost( );
         (int status, string body) = Save( h, "1,5,0,modalAct,INS", "Mode", "UPD", "TARE_ACT_DESCRIPCION", "Algo" );
         Assert.Equal( 403, status );
         Assert.Contains( "403 Forbidden", body );
         Assert.Equal( "", Activities( h ) );
      }

      [Fact]
      public void Cancel_answers_the_script_that_hides_the_modal( )
      {
         using Host h = NewHost( );
         // vNAMEOBJ names the modal that the returned script hides.
         JsonElement answer = JsonDocument.Parse( Event( h, "E'SALIR'.", "", "vNAMEOBJ", "modalAct" ).Body ).RootElement;
         Assert.Equal( "<script>$('#modalAct').modal('hide')</script>", answer.GetProperty( "oparms" ).GetProperty( "lblTxt_script_Caption" ).GetString( ) );
      }

      [Fact]
      public void Task_chosen_answers_its_data_or_that_it_does_not_exist( )
      {
         using Host h = NewHost( );
         // Choosing task 5 answers its columns. The project and state names come from PROYECTOS P1
         // and ESTADOS_TAREA 1.
         JsonElement o = JsonDocument.Parse( Event( h, "EVALID_TARE_ID.", "", "TABL_ID", "1", "TARE_ID", "5" ).Body ).RootElement.GetProperty( "oparms" );
         string[] names = { "A598TARE_DESCRIPCION", "A593TARE_CLIENTE", "A627TARE_SOLICITADO", "A609TARE_PRIORIDAD", "A127TARE_EST_REG", "A618TARE_PROYNOM", "A599TARE_EST_NOMBRE" };
         Assert.Equal( "Migrar base,ACME,Ana,2,A,Proyecto Uno,En curso", string.Join( ",", names.Select( n => o.GetProperty( n ).GetString( ) ) ) );
         // Task 99 does not exist on board 1, so the same event answers a message instead.
         Assert.Contains( "No existe 'Panel de Tareas'.", Messages( Event( h, "EVALID_TARE_ID.", "", "TABL_ID", "1", "TARE_ID", "99" ).Body ) );
      }

      [Fact]
      public void Mode_changed_rebuilds_the_task_list_for_the_mode( )
      {
         using Host h = NewHost( );
         // In update mode the inactive task 6 stays chosen and is listed.
         JsonElement upd = JsonDocument.Parse( Event( h, "EVALIDV_MODO.", "", "TABL_ID", "1", "vMODO", "UPD", "TARE_ID", "6" ).Body ).RootElement;
         Assert.Equal( "6", upd.GetProperty( "oparms" ).GetProperty( "dynTARE_ID" ).GetString( ) );
         Assert.Contains( "[\"6\",\"Cerrada\"]", upd.GetProperty( "properties" ).GetProperty( "TARE_ID" ).GetProperty( "Values" ).GetString( ) );
         // In insert mode task 6 is not offered, so the choice resets to 0.
         JsonElement ins = JsonDocument.Parse( Event( h, "EVALIDV_MODO.", "", "TABL_ID", "1", "vMODO", "INS", "TARE_ID", "6" ).Body ).RootElement;
         Assert.Equal( "0", ins.GetProperty( "oparms" ).GetProperty( "dynTARE_ID" ).GetString( ) );
         Assert.DoesNotContain( "Cerrada", ins.GetProperty( "properties" ).GetProperty( "TARE_ID" ).GetProperty( "Values" ).GetString( ) );
      }

      [Fact]
      public void Task_lookup_answers_the_array_and_101_when_not_found( )
      {
         using Host h = NewHost( );
         // The lookup answers raw codes ("P1", "1"), not the names that the validation event joins
         // in.
         Assert.Equal( "[[\"Migrar base\",\"ACME\",\"Ana\",\"2\",\"A\",\"P1\",\"1\"]]", h.Get( "gxajaxExecAct_gxLoad_19,1,5" ).Body );
         // For a missing task the array is followed by code 101.
         Assert.EndsWith( "],101]", h.Get( "gxajaxExecAct_gxLoad_19,1,99" ).Body );
      }

      [Fact]
      public void Component_in_a_parent_page_draws_prefixed_and_saves_through_its_enter( )
      {
         using Host h = NewHost( );
         // W0010 is the prefix of the component in its parent. It draws no form of its own, and
         // every field name carries the prefix, including hsh.
         string html = h.Get( "dyncomponent,W0010,,1,5,0,modalAct,INS" ).Body;
         Assert.DoesNotContain( "<form", html );
         Dictionary<string, string> form = Host.Fields( html );
         Assert.Contains( "W0010hsh", form.Keys );
         form["W0010TARE_ID"] = "5";
         form["W0010TARE_ACT_DESCRIPCION"] = "Desde el tablero";
         form["_EventName"] = "W0010EENTER.";
         form["_CmpCtx"] = "W0010";
         (int status, string body) = h.Post( "gxajaxEvt", form );
         Assert.Equal( 200, status );
         JsonElement answer = JsonDocument.Parse( body ).RootElement;
         Assert.Contains( "Se ha guardado  los datos de la actividad <strong>Desde el tablero</strong> satisfactoriamente [[success]]", Messages( body ) );
         // Inside a parent the component closes the modal through its script caption instead of
         // going back in history.
         Assert.Equal( "<script>$('#modalAct').modal('hide')</script>", answer.GetProperty( "properties" ).GetProperty( "W0010TXT_SCRIPT" ).GetProperty( "Caption" ).GetString( ) );
         Assert.Contains( "W0010TARE_ACT_DESCRIPCION", answer.GetProperty( "html" ).GetString( ) );
         Assert.DoesNotContain( "history.back", body );
         Assert.Equal( "1,5,1,Desde el tablero,A,S,jperez", Activities( h ) );
         // The redrawn html is a fresh insert form. Posting it again stores number 2, so the
         // answer can be reused without reloading.
         form = Host.Fields( answer.GetProperty( "html" ).GetString( ) );
         form["W0010TARE_ID"] = "5";
         form["W0010TARE_ACT_DESCRIPCION"] = "Otra desde el tablero";
         form["_EventName"] = "W0010EENTER.";
         form["_CmpCtx"] = "W0010";
         h.Post( "gxajaxEvt", form );
         Assert.Equal( "1,5,1,Desde el tablero,A,S,jperez|1,5,2,Otra desde el tablero,A,S,jperez", Activities( h ) );
      }
   }
}
