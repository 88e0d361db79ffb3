using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web;
using Npgsql;

namespace PolizaTests
{
   /// <summary>A browser's view of the started site: GETs, form posts and the page's fields, and
   /// a connection of its own to the site's database.</summary>
   public class Site
   {
      public const string Url = "http://127.0.0.1:8089/poliza.aspx";
      public const string Db = "Host=127.0.0.1;Port=5432;Database=poliza;Username=poliza;Password=poliza";
      public readonly CookieContainer Cookies = new CookieContainer();
      readonly HttpClient http;

      public Site( )
      {
         http = new HttpClient( new HttpClientHandler { CookieContainer = Cookies });
      }

      public string Get( string query = "" )
      {
         return http.GetAsync( Url + query).Result.Content.ReadAsStringAsync().Result;
      }

      public string Post( string query, IDictionary<string, string> form )
      {
         return http.PostAsync( Url + query, new FormUrlEncodedContent( form)).Result.Content.ReadAsStringAsync().Result;
      }

      /// <summary>Posts the page's form as a browser would, with the changes and the event of a
      /// button.</summary>
      public string Submit( string page, string eventName, params string[] changes )
      {
         Dictionary<string, string> f = Form( page);
         for ( int i = 0; i < changes.Length; i += 2 )
            f[changes[i]] = changes[i + 1];
         f["_EventName"] = eventName;
         return Post( "", f);
      }

      /// <summary>What a browser posts: enabled fields, ticked boxes and selected options.</summary>
      public static Dictionary<string, string> Form( string page )
      {
         var f = new Dictionary<string, string>();
         foreach ( Match m in Regex.Matches( page, "<input type=\"(hidden|text|checkbox)\"[^>]*name=\"([^\"]+)\"(?: id=\"[^\"]*\")? value=\"([^\"]*)\"([^>]*)>") )
            if ( !m.Groups[4].Value.Contains( "disabled") && (m.Groups[1].Value != "checkbox" || m.Groups[4].Value.Contains( "checked")) )
               f[m.Groups[2].Value] = HttpUtility.HtmlDecode( m.Groups[3].Value);
         foreach ( Match m in Regex.Matches( page, "<select id=\"[^\"]+\" name=\"([^\"]+)\"([^>]*)>(.*?)</select>") )
            if ( !m.Groups[2].Value.Contains( "disabled") )
               f[m.Groups[1].Value] = Regex.Match( m.Groups[3].Value, "<option value=\"([^\"]*)\" selected").Groups[1].Value;
         return f;
      }

      public static string Value( string page, string name )
      {
         Match m = Regex.Match( page, "name=\"" + name + "\"(?: id=\"[^\"]*\")? value=\"([^\"]*)\"");
         return m.Success ? HttpUtility.HtmlDecode( m.Groups[1].Value) : null;
      }

      public static string Selected( string page, string id )
      {
         return Regex.Match( page, "<select id=\"" + id + "\".*?<option value=\"([^\"]*)\" selected").Groups[1].Value;
      }

      public static string[] Messages( string page )
      {
         return Regex.Matches( page, "class=\"gx-(?:error|warning)-message\">([^<]*)<").Cast<Match>().Select( m => HttpUtility.HtmlDecode( m.Groups[1].Value)).ToArray();
      }

      /// <summary>The opening tag of the element with that id.</summary>
      public static string Tag( string page, string id )
      {
         return Regex.Match( page, "<[a-z]+ [^>]*id=\"" + id + "\"[^>]*>").Value;
      }

      public static object Sql( string sql, params object[] args )
      {
         using ( var c = new NpgsqlConnection( Db) )
         {
            c.Open();
            var cmd = new NpgsqlCommand( sql, c);
            for ( int i = 0; i < args.Length; i++ )
               cmd.Parameters.AddWithValue( "p" + (i + 1), args[i]);
            return cmd.ExecuteScalar();
         }
      }

      /// <summary>The run's second, so that what one run stores does not meet another's.</summary>
      static readonly long stamp = DateTime.UtcNow.Ticks / 10000000 % 100000000;
      static int next;

      /// <summary>A policy number of the test's own.</summary>
      public static string Unique( string tag )
      {
         return tag + stamp + (++next).ToString( "D2") + "-";
      }

      /// <summary>A contracting party of the test's own.</summary>
      public static long NewParty( string name, string surname, string second )
      {
         long id = stamp * 100 + (++next);
         Sql( "INSERT INTO ENTIDAD VALUES (@p1, @p2, @p3, @p4, @p5)", id, "C" + id, name, surname, second);
         return id;
      }
   }
}
