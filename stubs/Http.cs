// Stand-in for the GeneXus runtime's web layer (GxClasses) and its web host: the web component base,
// the form, the HTML writers, the Ajax event dispatch and the browser script gxgral.js.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;
using Microsoft.AspNetCore.Http;

namespace GeneXus.Http
{
   public class GXWebForm
   {
      public GXProperties Meta = new GXProperties();
      public GXProperties Metaequiv = new GXProperties();
      public string Class = "";
   }

   public abstract class GXWebComponent
   {
      static readonly JsonSerializerOptions json = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
      protected IGxContext context;
      public bool IsMain;
      bool justCreated;
      readonly Dictionary<string, string> eventMetadata = new Dictionary<string, string>();

      internal GxContext HostContext => (GxContext)context;

      protected msglist GX_msglist => context.GX_msglist;

      public virtual void webExecute( ) { }
      public virtual void initialize( ) { }
      public virtual void initialize_properties( ) { }
      public virtual void cleanup( ) { }
      public virtual void InitializeDynEvents( ) { }
      public virtual bool SupportAjaxEvent( ) { return false; }
      public virtual string GetPgmname( ) { return ""; }
      public virtual string GetPgmdesc( ) { return ""; }
      public virtual void componentprepare( Object[] obj ) { }
      public virtual void componentstart( ) { }
      public virtual void componentprocess( string sPPrefix, string sPSFPrefix, string sCompEvt ) { }
      public virtual void componentdraw( ) { }

      // URL parameters: the comma-separated query; the names only document the caller.
      protected string GetFirstPar( string name ) { return HostContext.NextPar( true ); }
      protected string GetNextPar( ) { return HostContext.NextPar( false ); }
      protected string GetPar( string name ) { return HostContext.NextPar( false ); }

      protected void setAjaxCallMode( ) { HostContext.AjaxRequest = true; }
      protected void setAjaxEventMode( ) { HostContext.AjaxRequest = true; }
      protected bool isAjaxCallMode( ) { return HostContext.AjaxRequest; }
      protected bool GetJustCreated( ) { return justCreated; }
      protected void setjustcreated( ) { justCreated = true; }

      protected string cgiGet( string name ) { return HostContext.cgiGet( name ); }

      public void AssignAttri( string prefix, bool isGrid, string name, string value )
      {
         HostContext.AjaxAttributes[prefix + name] = value;
      }

      public void AssignProp( string prefix, bool isGrid, string ctrl, string prop, string value, bool send )
      {
         Dictionary<string, Dictionary<string, string>> props = HostContext.AjaxProperties;
         if ( ! props.ContainsKey( ctrl ) )
            props[ctrl] = new Dictionary<string, string>();
         props[ctrl][prop] = value;
      }

      protected string Decrypt64( string value, string key ) { return Crypto.Decrypt64( value, key ); }
      protected string GetEncryptedHash( string value, string key ) { return Crypto.Hash( value, key ); }

      protected void enableOutput( ) { HostContext.OutputEnabled = true; }
      protected void disableOutput( ) { HostContext.OutputEnabled = false; }
      protected bool isOutputEnabled( ) { return HostContext.OutputEnabled; }
      protected void enableJsOutput( ) { HostContext.JsOutputEnabled = true; }
      protected void disableJsOutput( ) { HostContext.JsOutputEnabled = false; }
      protected bool isJsOutputEnabled( ) { return HostContext.JsOutputEnabled; }

      protected void AddString( string s ) { HostContext.Buffer.Append( s ); }

      protected void setEventMetadata( string evt, string metadata )
      {
         eventMetadata[evt] = eventMetadata.GetValueOrDefault( evt, "" ) + metadata;
      }

      protected string formatLink( string link ) { return link; }
      protected string UrlEncode( string s ) { return Uri.EscapeDataString( s ?? "" ); }

      // The security token, the Ajax key, the component list and the server commands serve only the
      // browser client of the runtime: nothing is written for them.
      protected void SendSecurityToken( string sPrefix ) { }
      protected void SendAjaxEncryptionKey( ) { }
      protected void SendComponentObjects( ) { }
      protected void SendServerCommands( ) { }

      object State( )
      {
         return new { values = HostContext.AjaxAttributes, properties = HostContext.AjaxProperties, messages = Messages( ) };
      }

      List<GxMessage> Messages( )
      {
         return HostContext.ComponentMessages.Concat( context.GX_msglist.Items ).ToList( );
      }

      // The assigned values and the messages, shown by the gxgral.js stand-in.
      protected void SendState( )
      {
         GxWebStd.gx_hidden_field( context, "GXState", JsonSerializer.Serialize( State( ), json ) );
      }

      protected void SendWebComponentState( )
      {
         GxWebStd.gx_hidden_field( context, "GXCmpState", JsonSerializer.Serialize( State( ), json ) );
      }

      protected void SaveComponentMsgList( string sPrefix )
      {
         HostContext.ComponentMessages.AddRange( context.GX_msglist.Items );
      }

      // Writes the buffered answer; a page that saved on its own answers its messages and goes back.
      protected void flushBuffer( )
      {
         GxContext ctx = HostContext;
         if ( ctx.HttpContext == null )
            return;
         string body = ctx.Buffer.ToString( );
         if ( ctx.nUserReturn == 1 && ! ctx.AjaxRequest )
            body = "<!DOCTYPE html>\n<html>\n<head><meta charset=\"utf-8\" /></head>\n<body>\n" + string.Concat( Messages( ).Select( m => "<div class=\"gx-message\">" + m.Text + "</div>\n" ) ) + "<script>history.back();</script>\n</body>\n</html>\n";
         ctx.Buffer.Clear( );
         if ( ! ctx.HttpContext.Response.HasStarted )
            ctx.HttpContext.Response.ContentType = ctx.ContentType;
         ctx.HttpContext.Response.WriteAsync( body ).GetAwaiter( ).GetResult( );
      }

      static List<Dictionary<string, string>> Parms( string list )
      {
         return Regex.Matches( list, @"\{([^{}]*)\}" ).Select( m => Regex.Matches( m.Groups[1].Value, @"(\w+):'([^']*)'" ).ToDictionary( p => p.Groups[1].Value, p => p.Groups[2].Value ) ).ToList( );
      }

      FieldInfo Field( string av ) { return GetType( ).GetField( av, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic ); }

      // An Ajax event: the iparms set from the post, the handler called by name, the oparms answered.
      internal void AjaxEvent( )
      {
         GxContext ctx = HostContext;
         ctx.AjaxRequest = true;
         InitializeDynEvents( );
         initialize_properties( );
         string cmp = ctx.cgiGet( "_CmpCtx" );
         string evt = ctx.cgiGet( "_EventName" );
         if ( evt.StartsWith( cmp, StringComparison.Ordinal ) )
            evt = evt.Substring( cmp.Length );
         if ( evt.Length < 3 || ! eventMetadata.TryGetValue( evt.Substring( 1, evt.Length - 2 ), out string meta ) )
         {
            ctx.HttpContext.Response.StatusCode = 404;
            return;
         }
         int o = meta.IndexOf( ",oparms:", StringComparison.Ordinal );
         foreach ( Dictionary<string, string> p in Parms( meta.Substring( 0, o ) ).Where( p => p.ContainsKey( "av" ) ) )
         {
            FieldInfo f = Field( p["av"] );
            if ( f.GetValue( this ) is GXWebListControl list )
               list.CurrentValue = ctx.cgiGet( cmp + list.Name );
            else if ( f.FieldType == typeof( string ) )
               f.SetValue( this, ctx.cgiGet( cmp + p["fld"] ) );
            else if ( f.FieldType == typeof( DateTime ) )
               f.SetValue( this, ctx.localUtil.CToT( ctx.cgiGet( cmp + p["fld"] ) ) );
            else
               f.SetValue( this, Convert.ChangeType( NumberUtil.Val( ctx.cgiGet( cmp + p["fld"] ), "." ), f.FieldType ) );
         }
         string handler = Regex.Match( meta, "handler:'([^']*)'" ).Groups[1].Value;
         string html = null;
         if ( handler == "componentprocess" )
         {
            componentprocess( cmp, "", evt );
            ctx.Buffer.Clear( );
            ctx.OutputEnabled = true;
            componentdraw( );
            html = ctx.Buffer.ToString( );
         }
         else
         {
            GetType( ).GetMethod( handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic )?.Invoke( this, null );
         }
         Dictionary<string, string> values = new Dictionary<string, string>();
         foreach ( Dictionary<string, string> p in Parms( meta.Substring( o ) ).Where( p => p.ContainsKey( "av" ) ) )
         {
            object v = Field( p["av"] ).GetValue( this );
            values[p["av"]] = v is GXWebListControl list ? list.CurrentValue : v is DateTime d ? ctx.localUtil.TToC( d, 10, 8, 0, 3, "/", ":", " " ) : Convert.ToString( v, CultureInfo.InvariantCulture );
         }
         ctx.Buffer.Clear( );
         ctx.ContentType = "application/json; charset=utf-8";
         ctx.Buffer.Append( JsonSerializer.Serialize( new { oparms = values, values = ctx.AjaxAttributes, properties = ctx.AjaxProperties, messages = Messages( ), html }, json ) );
      }
   }

   // The web host's part: one request to the component, and the browser script it serves.
   public static class GxHost
   {
      public static async Task Run<T>( HttpContext http ) where T : GXWebComponent, new()
      {
         GxContext.Current.Value = http;
         if ( http.Request.HasFormContentType )
            await http.Request.ReadFormAsync( );
         T obj = new T();
         if ( obj.HostContext.NextPar( true ) == "gxajaxEvt" )
            obj.AjaxEvent( );
         else
            obj.webExecute( );
         obj.cleanup( );
      }

      // Stand-in for gxgral.js: shows the page and its messages, and posts the form for an event.
      public const string GxgralJs = @"var gx = { evt: { execEvt: function (name) { var f = document.forms.MAINFORM; f._EventName.value = name; f.submit(); } } };
document.addEventListener('DOMContentLoaded', function () {
  document.body.style.opacity = 1;
  var st = document.getElementsByName('GXState')[0];
  (st ? JSON.parse(st.value).messages : []).forEach(function (m) {
    var d = document.createElement('div'); d.className = m.Type == 1 ? 'gx-error' : 'gx-message'; d.innerHTML = m.Text;
    document.body.insertBefore(d, document.body.firstChild);
  });
});
";
   }
}

namespace GeneXus.Utils
{
   // HTML writers of the runtime, written plainly.
   public static class GxWebStd
   {
      static string Attr( string name, string value ) { return " " + name + "=\"" + WebUtility.HtmlEncode( value ?? "" ) + "\""; }

      // A browser posts no disabled control: a disabled edit is written read-only.
      static string Common( string id, int visible, int enabled, string className, string off = " readonly" )
      {
         return Attr( "id", id ) + Attr( "name", id ) + Attr( "class", className ) + ( visible == 0 ? " style=\"display:none\"" : "" ) + ( enabled == 0 ? off : "" );
      }

      public static void gx_html_headers( IGxContext context, int type, string a, string b, GXProperties meta, GXProperties metaequiv, bool c )
      {
         // The type, meta and metaequiv arguments are ignored in this stub, so only the doctype
         // and the charset meta tag are written, while the GeneXus runtime also writes the form's
         // meta tags into the head.
         context.WriteHtmlTextNl( "<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\" />" );
      }

      public static void set_html_headers( IGxContext context, int type, string a, string b )
      {
         ( (GxContext)context ).ContentType = "application/json; charset=utf-8";
      }

      public static void gx_hidden_field( IGxContext context, string name, string value )
      {
         context.WriteHtmlTextNl( "<input type=\"hidden\"" + Attr( "name", name ) + Attr( "id", name ) + Attr( "value", value ) + " />" );
      }

      public static void ClassAttribute( IGxContext context, string className ) { context.WriteHtmlText( Attr( "class", className ) ); }

      public static void gx_div_start( IGxContext context, string id, int visible, string className )
      {
         context.WriteHtmlTextNl( "<div" + Attr( "id", id ) + Attr( "class", className ) + ( visible == 0 ? " style=\"display:none\"" : "" ) + ">" );
      }

      public static void gx_div_end( IGxContext context ) { context.WriteHtmlTextNl( "</div>" ); }

      public static void gx_label_ctrl( IGxContext context, string id, string caption, int visible, string className, int format )
      {
         context.WriteHtmlTextNl( "<span" + Attr( "id", id ) + Attr( "class", className ) + ( visible == 0 ? " style=\"display:none\"" : "" ) + ">" + ( format == 1 ? caption : WebUtility.HtmlEncode( caption ) ) + "</span>" );
      }

      public static void gx_single_line_edit( IGxContext context, string id, string value, int visible, int enabled, string className )
      {
         context.WriteHtmlTextNl( "<input type=\"text\"" + Common( id, visible, enabled, className ) + Attr( "value", value ) + " />" );
      }

      public static void gx_html_textarea( IGxContext context, string id, string value, int visible, int enabled, string className )
      {
         context.WriteHtmlTextNl( "<textarea" + Common( id, visible, enabled, className ) + ">" + WebUtility.HtmlEncode( value ) + "</textarea>" );
      }

      // A disabled list is posted through a hidden field of the same name.
      public static void gx_combobox_ctrl1( IGxContext context, GXCombobox combo, string id, string value, int visible, int enabled, string className )
      {
         context.WriteHtmlTextNl( "<select" + Common( id, visible, enabled, className, " disabled" ) + ">" + string.Concat( combo.Items.Select( i => "<option" + Attr( "value", i.Key ) + ( i.Key == value ? " selected" : "" ) + ">" + WebUtility.HtmlEncode( i.Value ) + "</option>" ) ) + "</select>" );
         if ( enabled == 0 )
            gx_hidden_field( context, id, value );
      }

      public static void gx_bitmap( IGxContext context, string id, string imgUrl, string link, int visible, string className )
      {
         context.WriteHtmlTextNl( "<a" + Attr( "href", link ) + "><img" + Attr( "id", id ) + Attr( "src", imgUrl ) + Attr( "class", className ) + ( visible == 0 ? " style=\"display:none\"" : "" ) + " /></a>" );
      }

      public static void gx_button_ctrl( IGxContext context, string id, string caption, string jsonclick, int visible, int enabled, string className )
      {
         context.WriteHtmlTextNl( "<input type=\"button\"" + Common( id, visible, enabled, className, " disabled" ) + Attr( "value", caption ) + Attr( "onclick", jsonclick ) + " />" );
      }
   }
}
