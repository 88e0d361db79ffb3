// Stand-in for the runtime library that src/ was generated against (not to be had): the page base
// class, the master page base, HTML output, the handler that serves *.aspx and the ajax dispatch.
// Written from their callers in src/.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   /// <summary>web.config maps *.aspx here: "/poliza.aspx" runs GeneXus.Programs.poliza.</summary>
   public class GXHandlerFactory : IHttpHandlerFactory
   {
      public IHttpHandler GetHandler( HttpContext context, string requestType, string url, string pathTranslated )
      {
         string name = VirtualPathUtility.GetFileName( context.Request.Path);
         name = name.Substring( 0, name.Length - VirtualPathUtility.GetExtension( name).Length);
         IHttpHandler h = ClassLoader.GetInstance( "", "GeneXus.Programs." + name, new object[0]) as IHttpHandler;
         if ( h == null )
            throw new HttpException( 404, "Not found: " + name);
         return h;
      }

      public void ReleaseHandler( IHttpHandler handler ) { }
   }

   public abstract class GXMasterPage
   {
      protected IGxContext context;
      protected GXDataArea dataArea;

      protected GXMasterPage( IGxContext context ) { this.context = context; }

      public void setDataArea( GXDataArea dataArea, bool isSpa ) { this.dataArea = dataArea; }
      public abstract void webExecute( );
      public abstract void master_styles( );
   }

   public abstract class GXDataArea : IHttpHandler
   {
      public IGxContext context;
      protected bool IsMain;
      protected bool isStatic;
      protected GXMasterPage MasterPageObj;
      bool ajaxCallMode;
      Dictionary<string, string> eventMetadata = new Dictionary<string, string>();

      public bool IsReusable { get { return false; } }
      public void ProcessRequest( HttpContext httpContext ) { webExecute(); }

      public msglist GX_msglist { get { return context.GX_msglist; } }

      public abstract void webExecute( );
      protected abstract void createObjects( );
      public abstract void initialize( );
      public abstract void initialize_properties( );
      public abstract void RenderHtmlHeaders( );
      public abstract void RenderHtmlOpenForm( );
      public abstract void RenderHtmlCloseForm( );
      public abstract void RenderHtmlContent( );
      public abstract short ExecuteStartEvent( );
      public abstract void DispatchEvents( );
      public abstract bool HasEnterEvent( );
      public abstract GXWebForm GetForm( );
      public abstract String GetSelfLink( );
      public abstract String GetPgmname( );
      public abstract String GetPgmdesc( );
      public abstract bool SupportAjaxEvent( );
      public abstract void InitializeDynEvents( );
      public abstract void cleanup( );

      /// <summary>Kept for the ajax answer; a later value of the same name replaces it.</summary>
      public void AssignAttri( string prefix, bool global, string name, string value )
      {
         context.State.Values.RemoveAll( v => v.Key == name);
         context.State.Values.Add( new KeyValuePair<string, string>( name, value));
      }

      public void AssignAttri( string prefix, bool global, string name, bool value )
      {
         AssignAttri( prefix, global, name, StringUtil.BoolToStr( value));
      }

      public void AssignProp( string prefix, bool global, string ctrl, string prop, string value, bool send )
      {
         context.State.Props.Add( new string[] { ctrl, prop, value });
      }

      /// <summary>The posted field; posted more than once, its last non-empty value.</summary>
      protected string cgiGet( string name )
      {
         string[] values = context.HttpContext.Request.Form.GetValues( name);
         string v = "";
         if ( values != null )
            foreach ( string s in values )
               if ( !string.IsNullOrEmpty( s) ) v = s;
         return v;
      }

      /// <summary>The next of the comma-separated URL parameters, "" past the last.</summary>
      protected string GetNextPar( )
      {
         GxRequestState st = context.State;
         return st.NextParm < st.Parms.Length ? st.Parms[st.NextParm++] : "";
      }

      protected string Encrypt64( string value, string key ) { return Crypto.Encrypt64( value, key); }
      protected string Decrypt64( string value, string key ) { return Crypto.Decrypt64( value, key); }

      string SessionKey( )
      {
         return Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>A parameter encrypted with the session's key is decrypted; a plain one stays.</summary>
      protected string DecryptAjaxCall( string parm )
      {
         string key = SessionKey( );
         string plain = key.Length > 0 ? Decrypt64( parm, key) : "";
         return plain.Length > 0 ? plain : parm;
      }

      /// <summary>An ajax call must carry the GX_SESSION_ID cookie that this server issued.</summary>
      protected bool IsValidAjaxCall( bool checkCall )
      {
         return !checkCall || SessionKey( ).Length > 0;
      }

      protected void setAjaxCallMode( ) { ajaxCallMode = true; }
      protected bool isAjaxCallMode( ) { return ajaxCallMode; }
      protected void setAjaxEventMode( ) { }
      protected void disableOutput( ) { context.State.OutputEnabled = false; }
      protected void enableOutput( ) { context.State.OutputEnabled = true; }
      protected bool isOutputEnabled( ) { return context.State.OutputEnabled; }
      protected void disableJsOutput( ) { context.State.JsOutputEnabled = false; }
      protected void enableJsOutput( ) { context.State.JsOutputEnabled = true; }
      protected bool isJsOutputEnabled( ) { return context.State.JsOutputEnabled; }
      protected void AddString( string s ) { context.WriteHtmlText( s); }
      protected string formatLink( string url ) { return url; }
      protected void ValidateSpaRequest( ) { }

      protected void SendAjaxEncryptionKey( )
      {
         GxWebStd.gx_hidden_field( context, "GX_AJAX_KEY", SessionKey( ));
      }

      /// <summary>This page has no secured fields, web components or server commands to send.</summary>
      protected void SendSecurityToken( string prefix ) { }
      protected void SendComponentObjects( ) { }
      protected void SendServerCommands( ) { }

      /// <summary>The values assigned while the page was built, for client scripts.</summary>
      protected void SendState( )
      {
         GxWebStd.gx_hidden_field( context, "GXState", context.getJSONResponse( ));
      }

      protected void flushBuffer( )
      {
         HttpResponse r = context.HttpContext.Response;
         r.Write( context.State.Output.ToString());
         context.State.Output.Clear();
      }

      protected void setEventMetadata( string evt, string metadata )
      {
         string prev;
         eventMetadata[evt] = eventMetadata.TryGetValue( evt, out prev) ? prev + metadata : metadata;
      }

      protected void AddStyleSheetFile( string name, string query, bool isTheme )
      {
         context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HttpUtility.HtmlAttributeEncode( name + query) + "\">");
      }

      protected void AddThemeStyleSheetFile( string folder, string name, string query )
      {
         AddStyleSheetFile( folder + name, query, true);
      }

      protected string GetCacheInvalidationToken( )
      {
         return GetType().Assembly.ManifestModule.ModuleVersionId.ToString( "N");
      }

      /// <summary>Runs the named program of this site in this request's context.</summary>
      protected void dyncall( string name )
      {
         Type t = GetType().Assembly.GetType( "GeneXus.Programs." + name);
         MethodInfo execute = t == null ? null : t.GetMethod( "execute", Type.EmptyTypes);
         if ( execute == null || !typeof( GXDataArea).IsAssignableFrom( t) )
         {
            context.HttpContext.Response.StatusCode = 404;
            AddString( "Programa desconocido: " + HttpUtility.HtmlEncode( name));
            return;
         }
         execute.Invoke( Activator.CreateInstance( t, new object[] { context }), null);
      }

      /// <summary>Runs the event named by the URL's second parameter: sets the fields and controls
      /// of its iparms from the posted form, calls its handler and keeps what the handler assigns.
      /// An event whose handler this class lacks assigns nothing.</summary>
      public void DispatchAjaxEvent( )
      {
         InitializeDynEvents( );
         GxWebStd.set_html_headers( context, 0, "", "");
         GxRequestState st = context.State;
         string meta;
         if ( st.Parms.Length < 2 || !eventMetadata.TryGetValue( st.Parms[1], out meta) ) return;
         BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
         MethodInfo handler = GetType().GetMethod( Regex.Match( meta, "handler:'(\\w+)'").Groups[1].Value, any, null, Type.EmptyTypes, null);
         st.Values.Clear();
         st.Props.Clear();
         st.Hiddens.Clear();
         if ( handler == null ) return;
         int oparms = meta.IndexOf( "oparms:");
         foreach ( Match m in Regex.Matches( oparms < 0 ? meta : meta.Substring( 0, oparms), "\\{av:'(\\w+)'(?:,fld:'(\\w+)')?[^}]*\\}") )
         {
            FieldInfo f = GetType().GetField( m.Groups[1].Value, any);
            if ( f == null ) continue;
            object value = f.GetValue( this);
            if ( value is GXCombobox )
               ((GXCombobox)value).CurrentValue = cgiGet( ((GXCombobox)value).Name);
            else if ( m.Groups[2].Success )
               f.SetValue( this, FromText( cgiGet( m.Groups[2].Value), f.FieldType));
         }
         if ( st.Parms[0] == "gxajaxEvt" && oparms >= 0 )
         {
            st.ValueFilter = new HashSet<string>();
            foreach ( Match m in Regex.Matches( meta.Substring( oparms), "av:'(\\w+)'") )
               st.ValueFilter.Add( m.Groups[1].Value);
         }
         handler.Invoke( this, null);
      }

      object FromText( string text, Type type )
      {
         if ( type == typeof( string) ) return text;
         if ( type == typeof( bool) ) return StringUtil.StrToBool( text);
         if ( type == typeof( DateTime) ) return context.localUtil.CToT( text);
         return Convert.ChangeType( NumberUtil.Val( text, "."), type);
      }
   }

   public static class GxWebStd
   {
      static string Attr( string s ) { return HttpUtility.HtmlAttributeEncode( s ?? ""); }

      public static void gx_hidden_field( IGxContext context, string name, string value )
      {
         if ( context.isAjaxRequest( ) )
            context.State.Hiddens.Add( new KeyValuePair<string, string>( name, value));
         context.WriteHtmlTextNl( "<input type=\"hidden\" name=\"" + Attr( name) + "\" id=\"" + Attr( name) + "\" value=\"" + Attr( value) + "\">");
      }

      public static void gx_boolean_hidden_field( IGxContext context, string name, bool value )
      {
         gx_hidden_field( context, name, StringUtil.BoolToStr( value));
      }

      /// <summary>Headers of an answer that is not a page: JSON unless a content type is given.</summary>
      public static void set_html_headers( IGxContext context, int cache, string contentType, string charset )
      {
         context.GX_webresponse.ContentType = string.IsNullOrEmpty( contentType) ? "application/json" : contentType;
         context.GX_webresponse.Charset = "utf-8";
         context.GX_webresponse.AppendHeader( "Cache-Control", "no-store");
      }

      /// <summary>True when an event asked for a redirect; the browser is then sent there.</summary>
      public static bool gx_redirect( IGxContext context )
      {
         if ( !context.WillRedirect( ) || context.isAjaxRequest( ) ) return false;
         context.Redirect( context.wjLoc);
         return true;
      }

      public static void gx_html_headers( IGxContext context, int cache, string contentType, string charset, GXMetaCollection meta, GXMetaCollection metaequiv, bool isMain )
      {
         context.GX_webresponse.ContentType = "text/html";
         context.GX_webresponse.Charset = "utf-8";
         context.WriteHtmlTextNl( "<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\">");
         foreach ( KeyValuePair<string, string> m in meta.Items )
            context.WriteHtmlTextNl( "<meta name=\"" + Attr( m.Key) + "\" content=\"" + Attr( m.Value) + "\">");
         foreach ( KeyValuePair<string, string> m in metaequiv.Items )
            context.WriteHtmlTextNl( "<meta http-equiv=\"" + Attr( m.Key) + "\" content=\"" + Attr( m.Value) + "\">");
      }

      public static void ClassAttribute( IGxContext context, string cls )
      {
         context.WriteHtmlText( " class=\"" + Attr( cls) + "\"");
      }

      static string State( int visible, int enabled )
      {
         return (visible == 0 ? " style=\"display:none\"" : "") + (enabled == 0 ? " disabled" : "");
      }

      public static void gx_text_block( IGxContext context, string id, string text )
      {
         context.WriteHtmlTextNl( "<h1 id=\"" + Attr( id) + "\">" + HttpUtility.HtmlEncode( text) + "</h1>");
      }

      public static void gx_label_ctrl( IGxContext context, string forId, string caption )
      {
         context.WriteHtmlText( "<label for=\"" + Attr( forId) + "\">" + HttpUtility.HtmlEncode( caption) + "</label>");
      }

      public static void gx_single_line_edit( IGxContext context, string id, string value, int maxLength, int enabled )
      {
         context.WriteHtmlTextNl( "<input type=\"text\" id=\"" + Attr( id) + "\" name=\"" + Attr( id) + "\" value=\"" + Attr( value) + "\" maxlength=\"" + maxLength + "\"" + State( 1, enabled) + ">");
      }

      public static void gx_checkbox_ctrl( IGxContext context, GXCheckbox chk, string id, bool value )
      {
         context.WriteHtmlTextNl( "<input type=\"checkbox\" id=\"" + Attr( id) + "\" name=\"" + Attr( chk.Name) + "\" value=\"true\"" + (value ? " checked" : "") + State( 1, chk.Enabled) + ">");
      }

      public static void gx_combobox_ctrl( IGxContext context, GXCombobox cmb, string id, string value )
      {
         context.WriteHtmlText( "<select id=\"" + Attr( id) + "\" name=\"" + Attr( cmb.Name) + "\"" + State( 1, cmb.Enabled) + ">");
         foreach ( KeyValuePair<string, string> it in cmb.Items )
            context.WriteHtmlText( "<option value=\"" + Attr( it.Key) + "\"" + (StringUtil.RTrim( it.Key) == StringUtil.RTrim( value) ? " selected" : "") + ">" + HttpUtility.HtmlEncode( it.Value) + "</option>");
         context.WriteHtmlTextNl( "</select>");
      }

      /// <summary>A button that posts the form with its event name in _EventName.</summary>
      public static void gx_button_ctrl( IGxContext context, string id, string caption, string eventName, int visible, int enabled )
      {
         context.WriteHtmlTextNl( "<button type=\"submit\" id=\"" + Attr( id) + "\" name=\"_EventName\" value=\"" + Attr( eventName) + "\"" + State( visible, enabled) + ">" + HttpUtility.HtmlEncode( caption) + "</button>");
      }

      public static void gx_msg_list( IGxContext context, string id, msglist messages )
      {
         context.WriteHtmlText( "<div id=\"" + Attr( id) + "\">");
         foreach ( msglist.Item m in messages.Items )
            context.WriteHtmlText( "<span class=\"" + (m.Type == 1 ? "gx-error-message" : "gx-warning-message") + "\">" + HttpUtility.HtmlEncode( m.Text) + "</span>");
         context.WriteHtmlTextNl( "</div>");
      }
   }
}
