// Stand-in for the GeneXus runtime's utilities (GxClasses): strings, numbers, date-times, the
// application's local formats, the integrity hash and the server key.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using GeneXus.Application;
using GeneXus.Data.NTier;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static int Len( string s ) { return ( s ?? "" ).Length; }

      public static string RTrim( string s ) { return ( s ?? "" ).TrimEnd( ' ' ); }

      public static string LTrim( string s ) { return ( s ?? "" ).TrimStart( ' ' ); }

      public static string Trim( string s ) { return ( s ?? "" ).Trim( ' ' ); }

      // Compares as the application does: trailing blanks do not count.
      public static int StrCmp( string a, string b ) { return string.CompareOrdinal( RTrim( a ), RTrim( b ) ); }

      // 1-based position of sub in s from start, 0 when absent.
      public static int StringSearch( string s, string sub, int start )
      {
         if ( string.IsNullOrEmpty( sub ) || s == null || start > s.Length )
            return 0;
         return s.IndexOf( sub, Math.Max( start - 1, 0 ), StringComparison.Ordinal ) + 1;
      }

      public static string Left( string s, int n ) { s = s ?? ""; return s.Substring( 0, Math.Clamp( n, 0, s.Length ) ); }

      public static string Right( string s, int n ) { s = s ?? ""; return s.Substring( s.Length - Math.Clamp( n, 0, s.Length ) ); }

      public static string StringReplace( string s, string from, string to ) { return ( s ?? "" ).Replace( from, to ); }

      // The number in len characters, right-aligned, dec decimals.
      public static string NToC( decimal v, int len, int dec, string decSep, string thouSep )
      {
         string s = Math.Round( v, dec, MidpointRounding.AwayFromZero ).ToString( "F" + dec, CultureInfo.InvariantCulture );
         if ( decSep != "." )
            s = s.Replace( ".", decSep );
         return s.Length > len ? new string( '*', len ) : s.PadLeft( len );
      }

      public static string Str( decimal v, int len, int dec ) { return NToC( v, len, dec, ".", "" ); }

      public static string LTrimStr( decimal v, int len, int dec ) { return LTrim( Str( v, len, dec ) ); }
   }

   public static class NumberUtil
   {
      // The leading number of s; 0 when s does not start with one.
      public static decimal Val( string s, string decSep )
      {
         s = ( s ?? "" ).Trim( );
         int n = 0;
         while ( n < s.Length && ( char.IsDigit( s[n] ) || ( n == 0 && ( s[n] == '-' || s[n] == '+' ) ) || s.Substring( n, 1 ) == decSep ) )
            n++;
         return decimal.TryParse( s.Substring( 0, n ).Replace( decSep, "." ), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d ) ? d : 0;
      }
   }

   public static class DateTimeUtil
   {
      // The current time to the second, so that stored times round-trip through the hidden fields.
      public static DateTime ServerNow( IGxContext context, IDataStoreProvider dsp )
      {
         // The context and the data store provider are ignored, and the time comes from this
         // process's local clock, while the GeneXus runtime asks the database server for its date
         // and time.
         DateTime n = DateTime.Now;
         return new DateTime( n.Year, n.Month, n.Day, n.Hour, n.Minute, n.Second );
      }
   }

   public class LocalUtil
   {
      static readonly string[] dmy = { "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy HH:mm", "dd/MM/yyyy", "d/M/yyyy H:m:s", "d/M/yyyy H:m", "d/M/yyyy" };
      static readonly string[] ymd = { "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd HH:mm", "yyyy/MM/dd" };

      public decimal CToN( string s, string decSep, string thouSep )
      {
         return NumberUtil.Val( ( s ?? "" ).Replace( thouSep, "" ), decSep );
      }

      static bool Parse( string s, string[] formats, out DateTime d )
      {
         d = DateTime.MinValue;
         s = ( s ?? "" ).Trim( );
         return s == "" || DateTime.TryParseExact( s, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d );
      }

      // The application's date order, day-month-year.
      public DateTime CToT( string s ) { return Parse( s, dmy, out DateTime d ) ? d : DateTime.MinValue; }

      // Date format 0 is the year-month-day of the hidden fields.
      public DateTime CToT( string s, int dateFmt ) { return Parse( s, dateFmt == 0 ? ymd : dmy, out DateTime d ) ? d : DateTime.MinValue; }

      // 1 when s is empty or a date-time in the application's order, else 0.
      public int VCDateTime( string s, int dateFmt, int ampm ) { return Parse( s, dmy, out _ ) ? 1 : 0; }

      public string TToC( DateTime d, int dateLen, int timeLen, int ampm, int dateFmt, string dsep, string tsep, string dtsep )
      {
         if ( d == DateTime.MinValue )
            return "";
         string y = dateLen == 8 ? "yy" : "yyyy";
         string date = dateFmt == 0 ? y + "'" + dsep + "'MM'" + dsep + "'dd" : "dd'" + dsep + "'MM'" + dsep + "'" + y;
         string time = timeLen >= 8 ? "HH'" + tsep + "'mm'" + tsep + "'ss" : timeLen >= 5 ? "HH'" + tsep + "'mm" : "";
         return d.ToString( time == "" ? date : date + "'" + dtsep + "'" + time, CultureInfo.InvariantCulture );
      }

      public string Format( string value, string picture )
      {
         // Only the @! picture, which gives upper case, is applied in this stub, and any other
         // picture returns the value unchanged, while the GeneXus runtime applies the picture's
         // mask.
         return picture == "@!" ? ( value ?? "" ).ToUpperInvariant( ) : value ?? "";
      }

      public DateTime YMDHMSToT( int y, int m, int d, int h, int mi, int s ) { return new DateTime( y, m, d, h, mi, s ); }
   }

   public class GxStringCollection
   {
      readonly List<string> items = new List<string>();

      public int Count => items.Count;

      public void Add( string s ) { items.Add( s ); }

      public void Clear( ) { items.Clear( ); }

      // 1-based.
      public string Item( int i ) { return items[i - 1]; }
   }

   public class GXProperties
   {
      readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

      public void Add( string name, string value ) { items.Add( new KeyValuePair<string, string>( name, value ) ); }

      public string ToJSonString( ) { return JsonSerializer.Serialize( items.ToDictionary( i => i.Key, i => i.Value ) ); }

      public override string ToString( ) { return ToJSonString( ); }
   }

   public class GxContentInfo
   {
   }

   public static class GXUtil
   {
      public static bool CheckEncryptedHash( string value, string hash, string key )
      {
         return CryptographicOperations.FixedTimeEquals( Encoding.ASCII.GetBytes( GeneXus.Encryption.Crypto.Hash( value, key ) ), Encoding.ASCII.GetBytes( hash ?? "" ) );
      }

      public static void WriteLog( string s ) { System.Diagnostics.Trace.WriteLine( s ); }

      public static void WriteLogRaw( string s, object o ) { System.Diagnostics.Trace.WriteLine( s + o ); }

      public static string ValueEncode( string s ) { return Uri.EscapeDataString( s ?? "" ); }

      public static string EncodeJSConstant( string s ) { return System.Web.HttpUtility.JavaScriptStringEncode( s ?? "" ); }
   }
}

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      static readonly string madeKey = Convert.ToHexString( RandomNumberGenerator.GetBytes( 16 ) );

      public static string GetServerKey( )
      {
         return string.IsNullOrEmpty( GxSettings.ServerKey ) ? madeKey : GxSettings.ServerKey;
      }

      static byte[] KeyBytes( string key ) { return SHA256.HashData( Encoding.UTF8.GetBytes( key ?? "" ) ); }

      // AES of the value with the key, as base64url of IV and cipher text.
      public static string Encrypt64( string value, string key )
      {
         using Aes aes = Aes.Create( );
         aes.Key = KeyBytes( key );
         byte[] cipher = aes.EncryptCbc( Encoding.UTF8.GetBytes( value ), aes.IV );
         return System.Buffers.Text.Base64Url.EncodeToString( aes.IV.Concat( cipher ).ToArray( ) );
      }

      // The value, or "" when it was not encrypted with this key.
      public static string Decrypt64( string value, string key )
      {
         try
         {
            byte[] data = System.Buffers.Text.Base64Url.DecodeFromChars( value ?? "" );
            using Aes aes = Aes.Create( );
            aes.Key = KeyBytes( key );
            return Encoding.UTF8.GetString( aes.DecryptCbc( data.AsSpan( 16 ), data.AsSpan( 0, 16 ) ) );
         }
         catch ( Exception )
         {
            return "";
         }
      }

      // HMAC-SHA256 of the value with the key.
      public static string Hash( string value, string key )
      {
         return Convert.ToBase64String( HMACSHA256.HashData( Encoding.UTF8.GetBytes( key ?? "" ), Encoding.UTF8.GetBytes( value ?? "" ) ) );
      }
   }
}
