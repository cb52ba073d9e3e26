/*
 * Runs the activity page in process, one request at a time. Each request is built as an ASP.NET
 * Core context and passed to GxHost.Run, and the answer's status and body are read back. The
 * database path and signed-in user go into the static GxSettings that the page reads, so two hosts
 * cannot run at once, which is why test parallelization is switched off for the assembly. The
 * session cookie the page sets is kept and sent with later requests, so a GET followed by a POST
 * shares one session, as it would in a browser.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Programs;
using Microsoft.AspNetCore.Http;
using Microsoft.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace Backend.Tests
{
   // Drives the component as the example host does: one ASP.NET Core request through the stand-in
   // host, on a new SQLite database made from src/schema.sql, keeping the session cookie.
   public sealed class Host : IDisposable
   {
      /// <summary>
      /// A new file per Host, so no test sees another test's rows.
      /// </summary>
      readonly string db = Path.Combine( Path.GetTempPath( ), "backend-test-" + Guid.NewGuid( ).ToString( "N" ) + ".db" );
      string cookie;

      public Host( string user = "jperez" )
      {
         GxSettings.DatabaseFile = db;
         GxSettings.SignedInUser = user;
         // The schema must exist before any seed or request runs.
         Exec( File.ReadAllText( Path.Combine( AppContext.BaseDirectory, "schema.sql" ) ) );
      }

      public void Exec( string sql )
      {
         using SqliteConnection c = new SqliteConnection( "Data Source=" + db + ";Pooling=False" );
         c.Open( );
         using SqliteCommand cmd = c.CreateCommand( );
         cmd.CommandText = sql;
         cmd.ExecuteNonQuery( );
      }

      public List<object[]> Rows( string sql )
      {
         using SqliteConnection c = new SqliteConnection( "Data Source=" + db + ";Pooling=False" );
         c.Open( );
         using SqliteCommand cmd = c.CreateCommand( );
         cmd.CommandText = sql;
         using SqliteDataReader r = cmd.ExecuteReader( );
         List<object[]> rows = new List<object[]>();
         while ( r.Read( ) )
         {
            object[] row = new object[r.FieldCount];
            r.GetValues( row );
            rows.Add( row );
         }
         return rows;
      }

      public (int Status, string Body) Get( string query ) { return Send( "GET", query, null ); }

      public (int Status, string Body) Post( string query, IDictionary<string, string> form ) { return Send( "POST", query, form ); }

      (int, string) Send( string method, string query, IDictionary<string, string> form )
      {
         DefaultHttpContext http = new DefaultHttpContext();
         http.Request.Method = method;
         http.Request.Path = "/trn_act_actividad.aspx";
         // The query is passed as-is after "?", keeping the comma-separated parameters the page
         // parses.
         http.Request.QueryString = new QueryString( "?" + query );
         if ( cookie != null )
            http.Request.Headers.Cookie = "GX_SESSION_ID=" + cookie;
         if ( form != null )
         {
            http.Request.ContentType = "application/x-www-form-urlencoded";
            http.Request.Body = new MemoryStream( Encoding.UTF8.GetBytes( string.Join( "&", form.Select( f => WebUtility.UrlEncode( f.Key ) + "=" + WebUtility.UrlEncode( f.Value ) ) ) ) );
         }
         MemoryStream body = new MemoryStream();
         http.Response.Body = body;
         // The page is run synchronously, so the response body is complete when read below.
         GxHost.Run<trn_act_actividad>( http ).GetAwaiter( ).GetResult( );
         Match set = Regex.Match( http.Response.Headers.SetCookie.ToString( ), "GX_SESSION_ID=([^;]*)" );
         if ( set.Success )
            cookie = WebUtility.UrlDecode( set.Groups[1].Value );
         return (http.Response.StatusCode, Encoding.UTF8.GetString( body.ToArray( ) ));
      }

      // The fields a browser posts from a page: inputs (not buttons), selects and text areas.
      public static Dictionary<string, string> Fields( string html )
      {
         Dictionary<string, string> f = new Dictionary<string, string>();
         foreach ( Match m in Regex.Matches( html, "<input [^>]*>" ) )
            if ( ! m.Value.Contains( "type=\"button\"" ) )
               f[Attr( m.Value, "name" )] = Attr( m.Value, "value" );
         foreach ( Match m in Regex.Matches( html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>" ) )
            f[m.Groups[1].Value] = Regex.Match( m.Groups[2].Value, "<option value=\"([^\"]*)\" selected" ).Groups[1].Value;
         foreach ( Match m in Regex.Matches( html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline ) )
            f[m.Groups[1].Value] = WebUtility.HtmlDecode( m.Groups[2].Value );
         return f;
      }

      static string Attr( string tag, string name )
      {
         // The leading space keeps, for example, "data-name" from matching "name". A missing
         // attribute gives "".
         return WebUtility.HtmlDecode( Regex.Match( tag, " " + name + "=\"([^\"]*)\"" ).Groups[1].Value );
      }

      public void Dispose( )
      {
         // Clearing pools releases any connection still holding the file before it is deleted.
         SqliteConnection.ClearAllPools( );
         File.Delete( db );
      }
   }
}
