// Stand-in for the runtime library that src/ was generated against (not to be had): text, number
// and date conversions, messages and logging. Written from its callers in src/.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static int StrCmp( string a, string b ) { return string.CompareOrdinal( a ?? "", b ?? ""); }
      public static int Len( string s ) { return (s ?? "").Length; }
      public static string Left( string s, int n ) { s = s ?? ""; return n >= s.Length ? s : s.Substring( 0, Math.Max( 0, n)); }
      public static string Right( string s, int n ) { s = s ?? ""; return n >= s.Length ? s : s.Substring( s.Length - Math.Max( 0, n)); }
      public static string Trim( string s ) { return (s ?? "").Trim( ' '); }
      public static string LTrim( string s ) { return (s ?? "").TrimStart( ' '); }
      public static string RTrim( string s ) { return (s ?? "").TrimEnd( ' '); }
      public static string BoolToStr( bool b ) { return b ? "true" : "false"; }

      public static bool StrToBool( string s )
      {
         s = Trim( s).ToLowerInvariant();
         return s == "true" || s == "1" || s == "on";
      }

      /// <summary>The number right-aligned in len characters with dec decimals; asterisks when it
      /// does not fit.</summary>
      public static string Str( decimal v, int len, int dec )
      {
         return NToC( v, len, dec, ".", "");
      }

      public static string LTrimStr( decimal v, int len, int dec ) { return LTrim( Str( v, len, dec)); }

      public static string NToC( decimal v, int len, int dec, string decSep, string thousandSep )
      {
         string s = Math.Round( v, dec, MidpointRounding.AwayFromZero).ToString( (thousandSep.Length > 0 ? "#,0" : "0") + (dec > 0 ? "." + new string( '0', dec) : ""), CultureInfo.InvariantCulture);
         StringBuilder sb = new StringBuilder();
         foreach ( char c in s )
            sb.Append( c == ',' ? thousandSep : c == '.' ? decSep : c.ToString());
         s = sb.ToString();
         return s.Length > len ? new string( '*', len) : s.PadLeft( len);
      }
   }

   public static class NumberUtil
   {
      /// <summary>The number at the start of s, read with decSep as decimal separator; 0 when there
      /// is none.</summary>
      public static decimal Val( string s, string decSep )
      {
         s = StringUtil.Trim( s);
         int i = 0;
         if ( i < s.Length && (s[i] == '-' || s[i] == '+') ) i++;
         while ( i < s.Length && (char.IsDigit( s[i]) || (decSep.Length > 0 && s[i] == decSep[0])) ) i++;
         decimal d;
         return decimal.TryParse( s.Substring( 0, i).Replace( decSep, "."), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
      }
   }

   public static class DateTimeUtil
   {
      public static DateTime Today( IGxContext context ) { return DateTime.Today; }
   }

   /// <summary>Date and number conversions. Date format codes: 0 month/day/year, 1 year/month/day,
   /// 2 day/month/year, 3 the locale's own order (day/month/year, Spanish).</summary>
   public class LocalUtil
   {
      static readonly string[] Orders = { "MDY", "YMD", "DMY", "DMY" };

      public decimal CToN( string s, string decSep, string thousandSep )
      {
         s = StringUtil.Trim( s);
         if ( thousandSep.Length > 0 ) s = s.Replace( thousandSep, "");
         decimal d;
         return decimal.TryParse( s.Replace( decSep, "."), NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out d) ? d : 0;
      }

      public DateTime YMDToD( int y, int m, int d ) { return new DateTime( y, m, d); }
      public DateTime YMDHMSToT( int y, int m, int d, int h, int mi, int s ) { return new DateTime( y, m, d, h, mi, s); }

      public string DToC( DateTime d, int fmt, string sep )
      {
         if ( d == DateTime.MinValue ) return "";
         string[] parts = new string[3];
         for ( int i = 0; i < 3; i++ )
         {
            char c = Orders[fmt][i];
            parts[i] = c == 'Y' ? d.Year.ToString( "0000") : c == 'M' ? d.Month.ToString( "00") : d.Day.ToString( "00");
         }
         return string.Join( sep, parts);
      }

      /// <summary>Date and time; the time part has timeLen characters (8: hh:mm:ss, 5: hh:mm).</summary>
      public string TToC( DateTime d, int dateLen, int timeLen, int ampm, int fmt, string dsep, string tsep, string sep )
      {
         if ( d == DateTime.MinValue ) return "";
         string t = d.ToString( "HH" + tsep + "mm" + tsep + "ss", CultureInfo.InvariantCulture);
         return DToC( d, fmt, dsep) + (timeLen > 0 ? sep + t.Substring( 0, Math.Min( timeLen, t.Length)) : "");
      }

      /// <summary>Only the pictures of this screen: a date (99/99/9999) or a date-time.</summary>
      public string Format( DateTime d, string picture )
      {
         return picture.Length > 10 ? TToC( d, 10, 8, 0, 3, "/", ":", " ") : DToC( d, 3, "/");
      }

      /// <summary>Reads a date in format fmt; an empty text is the empty date. Null when the text is
      /// no date.</summary>
      static DateTime? ParseDate( string s, int fmt )
      {
         s = StringUtil.Trim( s);
         if ( s.Trim( '/', '-', '.', ' ').Length == 0 ) return DateTime.MinValue;
         string[] p = s.Split( '/', '-', '.');
         int y = 0, m = 0, d = 0;
         if ( p.Length != 3 ) return null;
         for ( int i = 0; i < 3; i++ )
         {
            int n;
            if ( !int.TryParse( p[i].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out n) ) return null;
            char c = Orders[fmt][i];
            if ( c == 'Y' ) y = p[i].Trim().Length <= 2 ? 2000 + n : n; else if ( c == 'M' ) m = n; else d = n;
         }
         if ( y < 1 || y > 9999 || m < 1 || m > 12 || d < 1 || d > DateTime.DaysInMonth( y, m) ) return null;
         return new DateTime( y, m, d);
      }

      static DateTime? ParseDateTime( string s, int fmt )
      {
         s = StringUtil.Trim( s);
         int sp = s.IndexOf( ' ');
         DateTime? d = ParseDate( sp < 0 ? s : s.Substring( 0, sp), fmt);
         if ( d == null || sp < 0 ) return d;
         string[] t = s.Substring( sp + 1).Trim().Split( ':');
         int[] hms = new int[3];
         if ( t.Length < 2 || t.Length > 3 ) return null;
         for ( int i = 0; i < t.Length; i++ )
            if ( !int.TryParse( t[i], NumberStyles.None, CultureInfo.InvariantCulture, out hms[i]) ) return null;
         if ( hms[0] > 23 || hms[1] > 59 || hms[2] > 59 ) return null;
         return (d == DateTime.MinValue ? new DateTime( 1, 1, 1) : d.Value).Add( new TimeSpan( hms[0], hms[1], hms[2]));
      }

      public DateTime CToD( string s, int fmt ) { return ParseDate( s, fmt) ?? DateTime.MinValue; }
      public int VCDate( string s, int fmt ) { return ParseDate( s, fmt) == null ? 0 : 1; }
      public DateTime CToT( string s ) { return CToT( s, 3); }
      public DateTime CToT( string s, int fmt ) { return ParseDateTime( s, fmt) ?? DateTime.MinValue; }
      public int VCDateTime( string s, int fmt, int ampm ) { return ParseDateTime( s, fmt) == null ? 0 : 1; }
   }

   /// <summary>The messages of one request: type 0 information, 1 error.</summary>
   public class msglist
   {
      public class Item
      {
         public string Id, Text, Att;
         public int Type;
      }

      public List<Item> Items = new List<Item>();
      public int DisplayMode;

      public void addItem( string text, int type, string att ) { addItem( text, "", type, att, false); }
      public void addItem( string text, int type, string att, bool isEvent ) { addItem( text, "", type, att, isEvent); }
      public void addItem( string text, string id, int type, string att ) { addItem( text, id, type, att, false); }

      public void addItem( string text, string id, int type, string att, bool isEvent )
      {
         Items.Add( new Item { Text = text, Id = id, Type = type, Att = att });
      }
   }

   public class GxContentInfo
   {
   }

   public static class GXUtil
   {
      public static void WriteLog( string msg ) { Console.Error.WriteLine( msg); }
      public static void WriteLogRaw( string prefix, object value ) { Console.Error.WriteLine( prefix + Convert.ToString( value, CultureInfo.InvariantCulture)); }

      public static void RollbackDataStores( IGxContext context, string pgm )
      {
         context.RollbackDataStores( pgm, null);
      }

      /// <summary>The text escaped for a JavaScript or JSON string literal.</summary>
      public static string EncodeJSConstant( string s )
      {
         StringBuilder sb = new StringBuilder();
         foreach ( char c in s ?? "" )
         {
            if ( c == '"' || c == '\\' ) sb.Append( '\\').Append( c);
            else if ( c < ' ' || c == '<' || c == '>' || c == '&' ) sb.Append( "\\u").Append( ((int)c).ToString( "x4"));
            else sb.Append( c);
         }
         return sb.ToString();
      }
   }
}
