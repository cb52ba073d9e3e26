// Stand-in for the GeneXus runtime's application layer (GxClasses): the settings, the context of one
// request, its message list and the in-memory web session with the sign-in stand-in.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Utils;
using Microsoft.AspNetCore.Http;

namespace GeneXus.Application
{
   public static class GxSettings
   {
      // The SQLite file of the Default store.
      public static string DatabaseFile = "backend.db";
      // The sign-in stand-in: the user put into SES_CODIGO_USUARIO of each new session.
      public static string SignedInUser = "";
      // The server key; when empty, Crypto.GetServerKey makes one at start.
      public static string ServerKey = "";
   }

   public interface IGxSession
   {
      string Get( string key );
   }

   public class GxWebSession : IGxSession
   {
      static readonly ConcurrentDictionary<string, GxWebSession> sessions = new ConcurrentDictionary<string, GxWebSession>();
      readonly ConcurrentDictionary<string, string> values = new ConcurrentDictionary<string, string>();

      // A new session gets the signed-in user from the sign-in stand-in.
      public static GxWebSession Find( string id )
      {
         return sessions.GetOrAdd( id, _ => { GxWebSession s = new GxWebSession(); s.values["SES_CODIGO_USUARIO"] = GxSettings.SignedInUser ?? ""; return s; } );
      }

      public string Get( string key )
      {
         return values.TryGetValue( key, out string v ) ? v : "";
      }
   }

   public class GxMessage
   {
      public string Text { get; set; }
      public string Id { get; set; }
      public int Type { get; set; }
      public string Att { get; set; }
   }

   public class msglist
   {
      public readonly List<GxMessage> Items = new List<GxMessage>();

      public int ItemCount => Items.Count;

      public void addItem( string msg ) { addItem( msg, "", 0, "" ); }

      public void addItem( string msg, int type, string att ) { addItem( msg, "", type, att ); }

      public void addItem( string msg, int type, string att, bool setfocus ) { addItem( msg, "", type, att ); }

      public void addItem( string msg, string id, int type, string att )
      {
         Items.Add( new GxMessage { Text = msg, Id = id, Type = type, Att = att } );
      }
   }

   public interface IGxContext
   {
      LocalUtil localUtil { get; }
      msglist GX_msglist { get; set; }
      HttpContext HttpContext { get; }
      short wbGlbDoneStart { get; set; }
      short wbHandled { get; set; }
      short nUserReturn { get; set; }
      string wjLoc { get; set; }
      IGxDataStore GetDataStore( string name );
      void CommitDataStores( string pgm, params IDataStoreProvider[] dsps );
      void RollbackDataStores( string pgm, params IDataStoreProvider[] dsps );
      void CloseConnections( );
      string GetMessage( string code, string lang );
      string GetMessage( string code, object[] args );
      IGxSession GetSession( );
      string GetCookie( string name );
      string GetRequestMethod( );
      bool isAjaxRequest( );
      bool isSpaRequest( );
      int GetBrowserType( );
      string GetBrowserVersion( );
      string GetBuildNumber( int build );
      bool WillRedirect( );
      void DoAjaxRefreshForm( );
      void AddJavascriptSource( string name, string query, bool async, bool defer );
      void CloseHtmlHeader( );
      void WriteHtmlText( string s );
      void WriteHtmlTextNl( string s );
      void SendWebValue( string s );
      void skipLines( int n );
   }

   public class GxContext : IGxContext
   {
      // The request that the host is serving on this flow; null outside a request.
      public static readonly AsyncLocal<HttpContext> Current = new AsyncLocal<HttpContext>();

      static readonly Dictionary<string, string> messages = new Dictionary<string, string>
      {
         {"GXM_badnum", "Número inválido"},
         {"GXM_baddatetime", "Fecha u hora inválida en {0}"},
         {"GXM_noinsert", "No existe el registro; en este modo no puede agregarse"},
         {"GXM_confdelete", "¿Confirma la eliminación de los datos?"},
         {"GXM_mustconfirm", "Confirme los datos"},
         {"GXM_getbeforeupd", "Debe leer el registro antes de modificarlo"},
         {"GXM_getbeforedlt", "Debe leer el registro antes de eliminarlo"},
         {"GXM_recdeleted", "Otro usuario eliminó el registro"},
         {"GXM_lock", "Otro usuario tiene bloqueado el registro de {0}"},
         {"GXM_waschg", "Otro usuario modificó el registro de {0}"},
         {"GXM_noupdate", "Ya existe un registro con esa clave"},
         {"GXM_unexp", "Error inesperado"},
      };

      readonly Dictionary<string, GxDataStore> stores = new Dictionary<string, GxDataStore>( StringComparer.OrdinalIgnoreCase );
      readonly List<string> parms = new List<string>();
      int parmIndex;
      string newSessionCookie;
      readonly List<string> headScripts = new List<string>();
      bool headerClosed;

      public readonly StringBuilder Buffer = new StringBuilder();
      public readonly Dictionary<string, string> AjaxAttributes = new Dictionary<string, string>();
      public readonly Dictionary<string, Dictionary<string, string>> AjaxProperties = new Dictionary<string, Dictionary<string, string>>();
      public readonly List<GxMessage> ComponentMessages = new List<GxMessage>();
      public bool OutputEnabled = true;
      public bool JsOutputEnabled = true;
      public bool AjaxRequest;
      public string ContentType = "text/html; charset=utf-8";

      public LocalUtil localUtil { get; } = new LocalUtil();
      public msglist GX_msglist { get; set; } = new msglist();
      public HttpContext HttpContext { get; }
      public short wbGlbDoneStart { get; set; }
      public short wbHandled { get; set; }
      public short nUserReturn { get; set; }
      public string wjLoc { get; set; } = "";

      public GxContext( )
      {
         HttpContext = Current.Value;
         if ( HttpContext == null )
            return;
         foreach ( string p in ( HttpContext.Request.QueryString.Value ?? "" ).TrimStart( '?' ).Split( ',' ) )
            parms.Add( Uri.UnescapeDataString( p.Replace( '+', ' ' ) ) );
         // A request without a session cookie gets a new one, set on the response and seen by GetCookie.
         if ( Crypto.Decrypt64( HttpContext.Request.Cookies["GX_SESSION_ID"] ?? "", Crypto.GetServerKey( ) ) == "" )
         {
            newSessionCookie = Crypto.Encrypt64( Guid.NewGuid( ).ToString( "N" ), Crypto.GetServerKey( ) );
            HttpContext.Response.Cookies.Append( "GX_SESSION_ID", newSessionCookie, new CookieOptions { HttpOnly = true } );
         }
      }

      public string NextPar( bool first )
      {
         if ( first )
            parmIndex = 0;
         return parmIndex < parms.Count ? parms[parmIndex++] : "";
      }

      public string cgiGet( string name )
      {
         return HttpContext != null && HttpContext.Request.HasFormContentType ? HttpContext.Request.Form[name].ToString( ) : "";
      }

      public IGxDataStore GetDataStore( string name )
      {
         if ( ! stores.TryGetValue( name, out GxDataStore ds ) )
            stores[name] = ds = new GxDataStore( name );
         return ds;
      }

      public void CommitDataStores( string pgm, params IDataStoreProvider[] dsps )
      {
         foreach ( GxDataStore ds in stores.Values )
            ds.Commit( );
      }

      public void RollbackDataStores( string pgm, params IDataStoreProvider[] dsps )
      {
         foreach ( GxDataStore ds in stores.Values )
            ds.Rollback( );
      }

      public void CloseConnections( )
      {
         foreach ( GxDataStore ds in stores.Values )
            ds.Close( );
         stores.Clear( );
      }

      public string GetMessage( string code, string lang )
      {
         // The lang argument is ignored: every code is looked up in one fixed Spanish table, and
         // an unknown code comes back as the code itself. The GeneXus runtime instead returns the
         // message text for the language it is given.
         return GetMessage( code, new object[0] );
      }

      public string GetMessage( string code, object[] args )
      {
         return messages.TryGetValue( code, out string text ) ? string.Format( text, args ) : code;
      }

      public IGxSession GetSession( )
      {
         return GxWebSession.Find( Crypto.Decrypt64( GetCookie( "GX_SESSION_ID" ), Crypto.GetServerKey( ) ) );
      }

      public string GetCookie( string name )
      {
         if ( name == "GX_SESSION_ID" && newSessionCookie != null )
            return newSessionCookie;
         return HttpContext?.Request.Cookies[name] ?? "";
      }

      public string GetRequestMethod( ) { return HttpContext?.Request.Method ?? "GET"; }

      public bool isAjaxRequest( ) { return AjaxRequest; }

      public bool isSpaRequest( ) { return false; }

      /// <summary>
      /// This stub always returns 0 for every request. The GeneXus runtime instead works out the
      /// browser type from the request's user agent.
      /// </summary>
      public int GetBrowserType( ) { return 0; }

      public string GetBrowserVersion( ) { return ""; }

      public string GetBuildNumber( int build ) { return build.ToString( ); }

      public bool WillRedirect( ) { return ! string.IsNullOrEmpty( wjLoc ); }

      // Only the browser client refreshes the form after an Ajax event; the stand-in answers the values themselves.
      public void DoAjaxRefreshForm( ) { }

      // Scripts are written into the page head; the later ones serve only the browser client and are not written.
      public void AddJavascriptSource( string name, string query, bool async, bool defer )
      {
         if ( ! headerClosed )
            headScripts.Add( "<script src=\"" + name + query + "\"></script>" );
      }

      public void CloseHtmlHeader( )
      {
         foreach ( string s in headScripts )
            WriteHtmlTextNl( s );
         WriteHtmlTextNl( "</head>" );
         headerClosed = true;
      }

      public void WriteHtmlText( string s )
      {
         if ( OutputEnabled )
            Buffer.Append( s );
      }

      public void WriteHtmlTextNl( string s ) { WriteHtmlText( s + "\n" ); }

      public void SendWebValue( string s ) { WriteHtmlText( System.Net.WebUtility.HtmlEncode( s ) ); }

      public void skipLines( int n ) { WriteHtmlText( new string( '\n', n ) ); }
   }
}
