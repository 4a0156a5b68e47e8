// Stand-in for the runtime's web layer (GeneXus.Http, GeneXus.WebControls), a plain one: pages render plain
// HTML with no client script library. A button is a submit button that posts its event string in _EventName;
// combos are <select>; hidden fields are hidden inputs written when the form closes. Ajax answers are reached as
// <page>.aspx?<name>,<parameters>; events declared with setEventMetadata run when posted to <page>.aspx?gxajaxEvt
// with _EventName set to the event: each iparm is set from its posted field, the handler runs, and the oparms
// and messages come back as JSON.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.Json;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using Microsoft.AspNetCore.Http;

namespace GeneXus.Http
{
   public interface IGxSession
   {
      string Get( string key );
      void Set( string key, string value );
      void Remove( string key );
   }

   public class GxMemorySession : IGxSession
   {
      private readonly Dictionary<string, string> values = new Dictionary<string, string>();
      public string Get( string key ) { string value; return values.TryGetValue(key, out value) ? value : ""; }
      public void Set( string key, string value ) { values[key] = value; }
      public void Remove( string key ) { values.Remove(key); }
   }

   /// <summary>The session of ASP.NET Core; a new one is filled by the sign-in stand-in (stubs/signin.json).</summary>
   public class GxWebSession : IGxSession
   {
      private readonly ISession session;

      public GxWebSession( ISession session )
      {
         this.session = session;
         if ( session.GetString("GX_SIGNED_IN") == null )
         {
            session.SetString("GX_SIGNED_IN", "1");
            string file = Environment.GetEnvironmentVariable("TAREAS_SIGNIN") ?? System.IO.Path.Combine(AppContext.BaseDirectory, "signin.json");
            foreach ( var entry in JsonDocument.Parse(System.IO.File.ReadAllText(file)).RootElement.EnumerateObject() )
               Set(entry.Name, entry.Value.ValueKind == JsonValueKind.String ? entry.Value.GetString() : entry.Value.GetRawText());
         }
      }

      public string Get( string key ) { return session.GetString(key) ?? ""; }
      public void Set( string key, string value ) { session.SetString(key, value ?? ""); }
      public void Remove( string key ) { session.Remove(key); }
   }

   public class msglist
   {
      private readonly List<string> texts = new List<string>();
      public int DisplayMode;
      public int ItemCount { get { return texts.Count; } }
      public string getItemText( int index ) { return texts[index - 1]; }
      /// <summary>
      /// addItem keeps only the text in this stub and drops type, id, attribute and isDefault, so
      /// errors and warnings look alike, while the library keeps each message's type and the
      /// attribute it belongs to.
      /// </summary>
      public void addItem( string text, int type, string attribute ) { texts.Add(text); }
      public void addItem( string text, string id, int type, string attribute ) { texts.Add(text); }
      public void addItem( string text, int type, string attribute, bool isDefault ) { texts.Add(text); }
   }

   /// <summary>Web component life cycle; every handler can be loaded into a component slot.</summary>
   public class GXWebComponent
   {
      public string Name;
      public virtual void ComponentInit( ) { }
      public virtual void setjustcreated( ) { }
      public virtual void componentprepare( Object[] parms ) { }
      public virtual void componentbind( Object[] values ) { }
      public virtual void componentstart( ) { }
      public virtual void componentdraw( ) { }
      public virtual void componentprocess( string prefix, string row, string evt ) { }
      public virtual void componentjscripts( ) { }
      public virtual void componentthemes( ) { }
   }

   public class GXNullWebComponent : GXWebComponent { }

   public abstract class GXHttpHandler : GXWebComponent
   {
      protected IGxContext context;
      protected bool IsMain;
      protected bool isStatic;
      private List<string> parms;
      private int nextParm;
      private bool ajaxCallMode;
      private bool ajaxEventMode;
      private bool jsOutput = true;
      private readonly Dictionary<string, string> eventMetadata = new Dictionary<string, string>();

      public msglist GX_msglist { get { return context.GX_msglist; } }
      public virtual void webExecute( ) { }
      public virtual void initialize( ) { }
      public virtual void cleanup( ) { }
      protected virtual void createObjects( ) { }
      public virtual void initialize_properties( ) { }
      public virtual void InitializeDynEvents( ) { }
      public virtual bool SupportAjaxEvent( ) { return false; }

      protected string GetNextPar( )
      {
         if ( parms == null )
         {
            string query = context.HttpContext == null ? "" : context.HttpContext.Request.QueryString.Value ?? "";
            parms = query.TrimStart('?').Split(',').Select(WebUtility.UrlDecode).ToList();
         }
         return nextParm < parms.Count ? parms[nextParm++] : "";
      }

      protected string cgiGet( string name )
      {
         HttpRequest request = context.HttpContext == null ? null : context.HttpContext.Request;
         if ( request == null || !request.HasFormContentType )
            return "";
         return request.Form[name].LastOrDefault(v => !String.IsNullOrEmpty(v)) ?? "";
      }

      /// <summary>
      /// AssignAttri and AssignProp do nothing in this stub, so a changed variable or control
      /// property reaches the browser only through rendering or as an oparm of RunAjaxEvent, while
      /// the library queues such changes to be sent in the Ajax response.
      /// </summary>
      protected void AssignAttri( string prefix, bool inGrid, string name, string value ) { }
      protected void AssignProp( string prefix, bool inGrid, string control, string property, string value, bool sendAjax ) { }
      protected void CallWebObject( string url ) { context.wjLoc = url; }
      protected string formatLink( string link ) { return link; }
      protected string UrlEncode( string value ) { return Uri.EscapeDataString(value ?? ""); }
      protected void setAjaxCallMode( ) { ajaxCallMode = true; }
      protected void setAjaxEventMode( ) { ajaxEventMode = true; }
      protected bool isAjaxCallMode( ) { return ajaxCallMode || ajaxEventMode; }
      protected bool isFullAjaxMode( ) { return false; }
      /// <summary>
      /// IsValidAjaxCall always accepts and DecryptAjaxCall returns its input unchanged in this
      /// stub, whereas the library checks the request's security token and decrypts Ajax parameters
      /// with the session's Ajax key.
      /// </summary>
      protected bool IsValidAjaxCall( bool insideAjaxCall ) { return true; }
      protected string DecryptAjaxCall( string value ) { return value; }
      protected void disableJsOutput( ) { jsOutput = false; }
      protected void enableJsOutput( ) { jsOutput = true; }
      protected bool isJsOutputEnabled( ) { return jsOutput; }
      protected void disableOutput( ) { context.State.OutputEnabled = false; }
      protected void enableOutput( ) { context.State.OutputEnabled = true; }
      protected bool isOutputEnabled( ) { return context.State.OutputEnabled; }
      protected string Encrypt64( string value, string key ) { return Crypto.Encrypt64(value, key); }
      protected string Decrypt64( string value, string key ) { return Crypto.Decrypt64(value, key); }
      protected string GetEncryptedHash( string value, string key ) { return Crypto.Hash(value, key); }

      protected string GetSecureSignedToken( string prefix, string value, IGxContext context )
      {
         return Crypto.Hash(prefix + value, Crypto.Decrypt64(context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey()));
      }

      protected void AddString( string text ) { context.State.Output.Append(text); }
      /// <summary>
      /// These methods have empty bodies or return a fixed empty value in this stub, so pages carry
      /// no Ajax encryption key, security token, component objects or server commands, while the
      /// library writes each of these into the response.
      /// </summary>
      protected void ValidateSpaRequest( ) { }
      protected void SendAjaxEncryptionKey( ) { }
      protected void SendSecurityToken( string prefix ) { }
      protected void SendComponentObjects( ) { }
      protected void SendServerCommands( ) { }
      protected void AddThemeStyleSheetFile( string prefix, string file, string query ) { }
      protected string GetCacheInvalidationToken( ) { return ""; }

      /// <summary>Writes every hidden field gathered while the page ran, inside the form that is about to close.</summary>
      protected void SendState( )
      {
         foreach ( var hidden in context.State.Hiddens )
            context.WriteHtmlTextNl("<input type=\"hidden\" name=\"" + hidden.Key + "\" id=\"" + hidden.Key + "\" value=\"" + WebUtility.HtmlEncode(hidden.Value) + "\">");
      }

      public static GXWebComponent getWebComponent( Type caller, string nameSpace, string name, Object[] constructorArgs )
      {
         Type type = ClassLoader.FindType(nameSpace, name);
         return type == null ? new GXNullWebComponent() : (GXWebComponent)Activator.CreateInstance(type, constructorArgs);
      }

      protected void setEventMetadata( string evt, string metadata )
      {
         string previous;
         eventMetadata[evt] = (eventMetadata.TryGetValue(evt, out previous) ? previous : "") + metadata;
      }

      /// <summary>Calls the procedure named by the first parameter with the parameters that follow and answers them, with the outputs filled in.</summary>
      protected void dyncall( string name )
      {
         Type type = ClassLoader.FindType("GeneXus.Programs", name);
         MethodInfo method = type.GetMethod("execute");
         Object[] args = method.GetParameters().Select(p => (object)GetNextPar()).ToArray();
         method.Invoke(Activator.CreateInstance(type, new Object[] {context}), args);
         AddString(JsonSerializer.Serialize(args));
      }

      protected void flushBuffer( )
      {
         if ( ajaxEventMode )
         {
            ajaxEventMode = false;
            RunAjaxEvent(cgiGet("_EventName"));
         }
      }

      private void RunAjaxEvent( string evt )
      {
         InitializeDynEvents();
         string metadata;
         if ( !eventMetadata.TryGetValue(evt, out metadata) )
            return;
         int oparmsStart = metadata.IndexOf("oparms:");
         foreach ( Match m in Regex.Matches(metadata.Substring(0, oparmsStart), @"\{av:'(\w+)'(?:,fld:'(\w+)')?") )
            SetMemberFromPost(m.Groups[1].Value, m.Groups[2].Value);
         MethodInfo handler = GetType().GetMethod(Regex.Match(metadata, @"handler:'(\w+)'").Groups[1].Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
         if ( handler != null && handler.GetParameters().Length == 0 )
            handler.Invoke(this, null);
         var values = new Dictionary<string, string>();
         foreach ( Match m in Regex.Matches(metadata.Substring(oparmsStart), @"\{av:'(\w+)'(?:,fld:'(\w+)')?") )
         {
            object value = Member(m.Groups[1].Value).GetValue(this);
            GXCombobox combo = value as GXCombobox;
            string text = combo != null ? combo.CurrentValue : value is DateTime ? context.localUtil.Format((DateTime)value, "99/99/9999") : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            values[combo != null ? combo.Name : m.Groups[2].Value] = text;
         }
         var messages = Enumerable.Range(1, GX_msglist.ItemCount).Select(GX_msglist.getItemText).ToList();
         GxWebStd.set_html_headers(context, 0, "", "");
         AddString(JsonSerializer.Serialize(new { oparms = values, messages = messages }));
      }

      private FieldInfo Member( string name )
      {
         return GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      }

      private void SetMemberFromPost( string name, string postedField )
      {
         FieldInfo field = Member(name);
         if ( field == null )
            return;
         GXCombobox combo = field.GetValue(this) as GXCombobox;
         if ( combo != null )
         {
            combo.CurrentValue = cgiGet(combo.Name);
            return;
         }
         string posted = cgiGet(postedField);
         if ( field.FieldType == typeof(string) )
            field.SetValue(this, posted);
         else if ( field.FieldType == typeof(DateTime) )
            field.SetValue(this, context.localUtil.CToD(posted, 2));
         else
            field.SetValue(this, Convert.ChangeType(NumberUtil.Val(posted, "."), field.FieldType));
      }
   }

   public abstract class GXDataArea : GXHttpHandler
   {
      protected GXMasterPage MasterPageObj;
      public virtual short ExecuteStartEvent( ) { return 0; }
      public virtual void RenderHtmlHeaders( ) { }
      public virtual void RenderHtmlOpenForm( ) { }
      public virtual void RenderHtmlContent( ) { }
      public virtual void RenderHtmlCloseForm( ) { }
      public virtual void DispatchEvents( ) { }
      public virtual bool HasEnterEvent( ) { return false; }
      public virtual GXWebForm GetForm( ) { return null; }
      public virtual string GetSelfLink( ) { return ""; }
      public virtual string GetPgmname( ) { return ""; }
      public virtual string GetPgmdesc( ) { return ""; }
   }

   public abstract class GXMasterPage : GXHttpHandler
   {
      protected GXDataArea dataArea;
      public void setDataArea( GXDataArea dataArea, bool isStatic ) { this.dataArea = dataArea; }
      public virtual void master_styles( ) { }
   }

   public class GXWebForm
   {
      public GxMetaItems Meta = new GxMetaItems();
      public GxMetaItems Metaequiv = new GxMetaItems();
      public GxStringCollection Jscriptsrc = new GxStringCollection();
      public string Headerrawhtml = "";
      public string Background = "";
      public string Caption = "";
      public string Internalname = "";
      public string Class = "";
      public int Textcolor;
      public int Backcolor;
   }

   public class GxMetaItems
   {
      public readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();
      public void addItem( string name, string content, int type ) { Items.Add(new KeyValuePair<string, string>(name, content)); }
   }

   public static class GxWebStd
   {
      private static string Html( string text ) { return WebUtility.HtmlEncode(text ?? ""); }

      public static void gx_hidden_field( IGxContext context, string name, string value )
      {
         context.State.Hiddens[name] = value ?? "";
      }

      public static void gx_html_headers( IGxContext context, int compatibility, string title, string description, GxMetaItems meta, GxMetaItems metaequiv, bool htmlHeaders )
      {
         context.WriteHtmlTextNl("<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\">");
         foreach ( var item in meta.Items )
            context.WriteHtmlTextNl("<meta name=\"" + Html(item.Key) + "\" content=\"" + Html(item.Value) + "\">");
      }

      public static bool gx_redirect( IGxContext context ) { return context.WillRedirect(); }

      public static void set_html_headers( IGxContext context, int compatibility, string title, string description )
      {
         context.State.ContentType = "application/json; charset=utf-8";
      }

      public static void ClassAttribute( IGxContext context, string cssClass ) { context.WriteHtmlText(" class=\"" + Html(cssClass) + "\""); }

      public static void gx_div_start( IGxContext context, string id, int visible, string cssClass )
      {
         context.WriteHtmlTextNl("<div" + (id.Length > 0 ? " id=\"" + id + "\"" : "") + " class=\"" + Html(cssClass) + "\"" + (visible == 0 ? " hidden" : "") + ">");
      }

      public static void gx_div_end( IGxContext context ) { context.WriteHtmlTextNl("</div>"); }

      public static void gx_label_ctrl( IGxContext context, string id, string caption, string forControl, int format )
      {
         if ( forControl.Length > 0 )
            context.WriteHtmlTextNl("<label for=\"" + forControl + "\">" + Html(caption) + "</label>");
         else
            context.WriteHtmlTextNl("<span id=\"" + id + "\">" + (format == 1 ? caption : Html(caption)) + "</span>");
      }

      public static void gx_single_line_edit( IGxContext context, string name, string value, int length, int visible, int enabled, string type )
      {
         context.WriteHtmlTextNl("<input type=\"" + (visible == 0 ? "hidden" : type) + "\" name=\"" + name + "\" id=\"" + name + "\" value=\"" + Html(value) + "\" maxlength=\"" + length + "\"" + (enabled == 0 ? " readonly" : "") + ">");
      }

      public static void gx_html_textarea( IGxContext context, string name, string value, int rows, int enabled )
      {
         context.WriteHtmlTextNl("<textarea name=\"" + name + "\" id=\"" + name + "\" rows=\"" + rows + "\"" + (enabled == 0 ? " readonly" : "") + ">" + Html(value) + "</textarea>");
      }

      public static void gx_combobox_ctrl1( IGxContext context, GXCombobox combo, string name, string value, int enabled )
      {
         context.WriteHtmlText("<select name=\"" + name + "\" id=\"" + name + "\"" + (enabled == 0 ? " disabled" : "") + ">");
         foreach ( var item in combo.Items )
            context.WriteHtmlText("<option value=\"" + Html(item.Key) + "\"" + (StringUtil.StrCmp(item.Key, value) == 0 ? " selected" : "") + ">" + Html(item.Value) + "</option>");
         context.WriteHtmlTextNl("</select>");
      }

      public static void gx_button_ctrl( IGxContext context, string name, string caption, string eventName, int visible, int enabled )
      {
         if ( visible != 0 )
            context.WriteHtmlTextNl("<button type=\"submit\" id=\"" + name + "\" name=\"_EventName\" value=\"" + eventName + "\"" + (enabled == 0 ? " disabled" : "") + ">" + Html(caption) + "</button>");
      }

      public static void gx_msg_list( IGxContext context )
      {
         for ( int i = 1; i <= context.GX_msglist.ItemCount; i++ )
            context.WriteHtmlTextNl("<div class=\"gx-message\">" + context.GX_msglist.getItemText(i) + "</div>");
      }
   }
}

namespace GeneXus.Http.Server
{
   public class GxHttpRequest
   {
      private readonly IGxContext context;
      public GxHttpRequest( IGxContext context ) { this.context = context; }
      public string Method { get { return context.GetRequestMethod(); } }
   }
}

namespace GeneXus.WebControls
{
   public class GXCombobox
   {
      public readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();
      public string Name = "";
      public string WebTags = "";
      public string CurrentValue = "";
      public int Enabled = 1;
      public int ItemCount { get { return Items.Count; } }
      public void addItem( string value, string description, int index ) { Items.Add(new KeyValuePair<string, string>(value, description)); }
      public void removeAllItems( ) { Items.Clear(); }

      public string getValidValue( string value )
      {
         return Items.Any(i => StringUtil.StrCmp(i.Key, value) == 0) || Items.Count == 0 ? value : Items[0].Key;
      }

      public string ToJavascriptSource( ) { return JsonSerializer.Serialize(Items.Select(i => new[] {i.Key, i.Value})); }
   }

   public class GXUserControl
   {
      public void Render( IGxContext context, string cssClass, string internalName, string containerId )
      {
         context.WriteHtmlTextNl("<div id=\"" + containerId + "\" class=\"" + cssClass + "\">");
      }
   }
}
