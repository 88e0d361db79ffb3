// Stand-in for the runtime library that src/ was generated against (not to be had): the request
// context. Written from its callers in src/; only the members they use.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      int handle { get; }
      List<IGxDataStore> DataStores { get; }
      HttpContext HttpContext { get; }
      LocalUtil localUtil { get; }
      msglist GX_msglist { get; }
      HttpResponse GX_webresponse { get; }
      short wbHandled { get; set; }
      short wbGlbDoneStart { get; set; }
      short nUserReturn { get; set; }
      string wjLoc { get; set; }
      IGxDataStore GetDataStore( string name );
      void SetDefaultTheme( string theme );
      string GetTheme( );
      bool isAjaxRequest( );
      bool isSpaRequest( );
      bool ExposeMetadata( );
      bool IsLocalStorageSupported( );
      void PushCurrentUrl( );
      string GetRequestMethod( );
      string GetCookie( string name );
      short SetCookie( string name, string value, string path, DateTime expires, string domain, short secure );
      string GetMessage( string id, string arg );
      string GetMessage( string id, object[] args );
      void WriteHtmlText( string s );
      void WriteHtmlTextNl( string s );
      void SendWebValue( string s );
      void skipLines( int n );
      void CloseHtmlHeader( );
      void AddJavascriptSource( string name, string query, bool userDefined, bool isInlined );
      int GetBrowserType( );
      string GetBrowserVersion( );
      string GetBuildNumber( int build );
      string BuildHTMLColor( int color );
      string convertURL( string url );
      bool WillRedirect( );
      void Redirect( string url );
      void DispatchAjaxCommands( );
      string getJSONResponse( );
      void CommitDataStores( string pgm, IDataStoreProvider provider );
      void RollbackDataStores( string pgm, IDataStoreProvider provider );
      void CloseConnections( );
      GxRequestState State { get; }
   }

   /// <summary>What every context of one request shares: output, URL parameters, messages and
   /// the values that the events assign for an ajax answer.</summary>
   public class GxRequestState
   {
      public StringBuilder Output = new StringBuilder();
      public bool OutputEnabled = true;
      public bool JsOutputEnabled = true;
      public string[] Parms;
      public int NextParm;
      public msglist Messages = new msglist();
      public Dictionary<string, string> Cookies = new Dictionary<string, string>();
      public List<KeyValuePair<string, string>> Values = new List<KeyValuePair<string, string>>();
      public List<string[]> Props = new List<string[]>();
      public List<KeyValuePair<string, string>> Hiddens = new List<KeyValuePair<string, string>>();
      public HashSet<string> ValueFilter;
      public short wbHandled, wbGlbDoneStart, nUserReturn;
      public string wjLoc = "", Theme = "";
   }

   public class GxContext : IGxContext
   {
      static int lastHandle;
      static readonly Dictionary<string, string> Messages = new Dictionary<string, string> {
         {"GXM_badnum", "Número no válido"},
         {"GXM_faildate", "El valor de %1 no es una fecha válida"},
         {"GXM_baddatetime", "El valor de %1 no es una fecha y hora válida"},
         {"GXM_lock", "El registro de %1 está bloqueado por otro usuario"},
         {"GXM_waschg", "El registro de %1 fue modificado por otro usuario desde que fue leído"},
         {"GXM_noupdate", "Ya existe un registro con esa clave"},
         {"GXM_sucadded", "Los datos han sido agregados"},
         {"GXM_sucupdated", "Los datos han sido actualizados"},
         {"GXM_sucdeleted", "Los datos han sido eliminados"},
         {"GXM_unexp", "Error inesperado"},
         {"GXM_del", "No se puede eliminar: existen registros de %1 que lo referencian"},
         {"GXM_confdelete", "Confirme la eliminación de los datos"},
         {"GXM_mustconfirm", "Confirme los datos"},
         {"GXM_nomorerec", "No hay más registros"},
      };
      List<IGxDataStore> dataStores;
      HttpContext httpContext;
      int hnd;
      LocalUtil local = new LocalUtil();

      public GxContext( ) : this( System.Threading.Interlocked.Increment( ref lastHandle), new List<IGxDataStore>(), System.Web.HttpContext.Current )
      {
      }

      public GxContext( int handle, List<IGxDataStore> dataStores, HttpContext httpContext )
      {
         hnd = handle;
         this.dataStores = dataStores;
         this.httpContext = httpContext;
         string key = "GxRequestState" + handle;
         GxRequestState st = httpContext == null ? null : httpContext.Items[key] as GxRequestState;
         if ( st == null )
         {
            st = new GxRequestState();
            string q = httpContext == null ? "" : (httpContext.Request.Url.Query ?? "");
            q = HttpUtility.UrlDecode( q.StartsWith( "?") ? q.Substring( 1) : q);
            st.Parms = q.Length == 0 ? new string[0] : q.Split( ',');
            if ( httpContext != null )
               httpContext.Items[key] = st;
         }
         State = st;
      }

      public GxRequestState State { get; private set; }
      public int handle { get { return hnd; } }
      public List<IGxDataStore> DataStores { get { return dataStores; } }
      public HttpContext HttpContext { get { return httpContext; } }
      public LocalUtil localUtil { get { return local; } }
      public msglist GX_msglist { get { return State.Messages; } }
      public HttpResponse GX_webresponse { get { return httpContext.Response; } }
      public short wbHandled { get { return State.wbHandled; } set { State.wbHandled = value; } }
      public short wbGlbDoneStart { get { return State.wbGlbDoneStart; } set { State.wbGlbDoneStart = value; } }
      public short nUserReturn { get { return State.nUserReturn; } set { State.nUserReturn = value; } }
      public string wjLoc { get { return State.wjLoc; } set { State.wjLoc = value; } }

      public IGxDataStore GetDataStore( string name )
      {
         return dataStores.Find( ds => ds.Name == name);
      }

      public void SetDefaultTheme( string theme ) { State.Theme = theme; }
      public string GetTheme( ) { return State.Theme; }

      /// <summary>An ajax request names its kind in the first URL parameter.</summary>
      public bool isAjaxRequest( )
      {
         string first = State.Parms.Length > 0 ? State.Parms[0] : "";
         return first == "gxajaxEvt" || first == "gxfullajaxEvt";
      }

      /// <summary>This host serves whole pages only, shows no generator metadata and leaves the
      /// URL history to the browser.</summary>
      public bool isSpaRequest( ) { return false; }
      public bool ExposeMetadata( ) { return false; }
      public bool IsLocalStorageSupported( ) { return true; }
      public void PushCurrentUrl( ) { }
      public string GetRequestMethod( ) { return httpContext.Request.HttpMethod; }

      public string GetCookie( string name )
      {
         string v;
         if ( State.Cookies.TryGetValue( name, out v) )
            return v;
         HttpCookie c = httpContext.Request.Cookies[name];
         return c == null ? "" : c.Value;
      }

      public short SetCookie( string name, string value, string path, DateTime expires, string domain, short secure )
      {
         HttpCookie c = new HttpCookie( name, value);
         c.Path = string.IsNullOrEmpty( path) ? "/" : path;
         c.HttpOnly = true;
         if ( expires != DateTime.MinValue ) c.Expires = expires;
         if ( !string.IsNullOrEmpty( domain) ) c.Domain = domain;
         c.Secure = secure != 0;
         httpContext.Response.Cookies.Add( c);
         State.Cookies[name] = value;
         return 0;
      }

      public string GetMessage( string id, string arg )
      {
         return GetMessage( id, new object[] { arg });
      }

      /// <summary>
      /// Texts come from the fixed Spanish table above whatever the user's language, while GeneXus
      /// takes them from the translations of the current language. An id missing from the table
      /// comes back unchanged.
      /// </summary>
      public string GetMessage( string id, object[] args )
      {
         string text;
         if ( !Messages.TryGetValue( id, out text) )
            return id;
         for ( int i = args.Length; i >= 1; i-- )
            text = text.Replace( "%" + i, Convert.ToString( args[i - 1]));
         return text;
      }

      public void WriteHtmlText( string s )
      {
         if ( State.OutputEnabled ) State.Output.Append( s);
      }

      public void WriteHtmlTextNl( string s ) { WriteHtmlText( s + "\n"); }
      public void SendWebValue( string s ) { WriteHtmlText( HttpUtility.HtmlEncode( s)); }
      public void skipLines( int n ) { for ( int i = 0; i < n; i++ ) WriteHtmlText( "\n"); }
      public void CloseHtmlHeader( ) { WriteHtmlTextNl( "</head>"); }

      public void AddJavascriptSource( string name, string query, bool userDefined, bool isInlined )
      {
         if ( State.JsOutputEnabled )
            WriteHtmlTextNl( "<script src=\"" + HttpUtility.HtmlAttributeEncode( name + query) + "\"></script>");
      }

      /// <summary>1 Internet Explorer, 5 Internet Explorer Mobile, 0 any other browser.</summary>
      public int GetBrowserType( )
      {
         string ua = httpContext.Request.UserAgent ?? "";
         return ua.Contains( "IEMobile") ? 5 : ua.Contains( "MSIE") ? 1 : 0;
      }

      public string GetBrowserVersion( ) { return httpContext.Request.Browser == null ? "" : httpContext.Request.Browser.Version; }
      public string GetBuildNumber( int build ) { return build.ToString(); }

      public string BuildHTMLColor( int color )
      {
         return "#" + (color & 0xFFFFFF).ToString( "X6");
      }

      public string convertURL( string url ) { return url; }
      public bool WillRedirect( ) { return !string.IsNullOrEmpty( State.wjLoc); }
      public void Redirect( string url ) { httpContext.Response.Redirect( url, false); }

      public void DispatchAjaxCommands( )
      {
         State.OutputEnabled = true;
         State.Output.Append( getJSONResponse());
      }

      /// <summary>The values, properties, hidden fields and messages assigned while the event ran,
      /// as one JSON object.</summary>
      public string getJSONResponse( )
      {
         StringBuilder sb = new StringBuilder( "{\"gxValues\":{");
         string sep = "";
         foreach ( KeyValuePair<string, string> v in State.Values )
         {
            if ( State.ValueFilter != null && !State.ValueFilter.Contains( v.Key) ) continue;
            sb.Append( sep).Append( Json( v.Key)).Append( ':').Append( Json( v.Value));
            sep = ",";
         }
         sb.Append( "},\"gxProps\":[");
         sep = "";
         foreach ( string[] p in State.Props )
         {
            sb.Append( sep).Append( "{\"ctrl\":").Append( Json( p[0])).Append( ",\"prop\":").Append( Json( p[1])).Append( ",\"value\":").Append( Json( p[2])).Append( '}');
            sep = ",";
         }
         sb.Append( "],\"gxHiddens\":{");
         sep = "";
         foreach ( KeyValuePair<string, string> h in State.Hiddens )
         {
            sb.Append( sep).Append( Json( h.Key)).Append( ':').Append( Json( h.Value));
            sep = ",";
         }
         sb.Append( "},\"gxMessages\":[");
         sep = "";
         foreach ( msglist.Item m in State.Messages.Items )
         {
            sb.Append( sep).Append( "{\"id\":").Append( Json( m.Id)).Append( ",\"text\":").Append( Json( m.Text)).Append( ",\"type\":").Append( m.Type).Append( ",\"att\":").Append( Json( m.Att)).Append( '}');
            sep = ",";
         }
         if ( WillRedirect( ) )
            sb.Append( "],\"gxRedirect\":").Append( Json( State.wjLoc)).Append( '}');
         else
            sb.Append( "]}");
         return sb.ToString();
      }

      static string Json( string s )
      {
         return "\"" + GXUtil.EncodeJSConstant( s) + "\"";
      }

      public void CommitDataStores( string pgm, IDataStoreProvider provider )
      {
         foreach ( IGxDataStore ds in dataStores ) ds.Commit();
      }

      public void RollbackDataStores( string pgm, IDataStoreProvider provider )
      {
         foreach ( IGxDataStore ds in dataStores ) ds.Rollback();
      }

      public void CloseConnections( )
      {
         foreach ( IGxDataStore ds in dataStores ) ds.Close();
      }
   }
}
