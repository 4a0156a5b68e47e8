// Stand-in for the runtime's application layer (GeneXus.Application, GeneXus.Procedure, GeneXus.Metadata,
// GeneXus.Encryption): the context that carries the request, session, data stores, messages and local
// formats, the procedure base class and the class loader. Written from the callers in src/.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using Microsoft.AspNetCore.Http;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      int handle { get; }
      GxDataStore DataStores { get; }
      GxRequestState State { get; }
      HttpContext HttpContext { get; }
      LocalUtil localUtil { get; }
      msglist GX_msglist { get; }
      GxAjaxContext httpAjaxContext { get; }
      GxWebResponse GX_webresponse { get; }
      short Gx_err { get; set; }
      short nUserReturn { get; set; }
      short wbHandled { get; set; }
      short wbGlbDoneStart { get; set; }
      short wjLocDisableFrm { get; set; }
      string wjLoc { get; set; }
      IGxDataStore GetDataStore( string name );
      string GetMessage( string id, string dflt );
      string GetMessage( string id, object[] args );
      IGxSession GetSession( );
      string GetRequestMethod( );
      string GetCookie( string name );
      short SetCookie( string name, string value, string path, DateTime expires, string domain, short secure );
      void SetDefaultTheme( string theme );
      string GetTheme( );
      void SetSubmitInitialConfig( IGxContext context );
      void CommitDataStores( string callerName, IDataStoreProvider provider );
      void RollbackDataStores( string callerName, IDataStoreProvider provider );
      void CloseConnections( );
      bool isSpaRequest( );
      bool isAjaxRequest( );
      bool WillRedirect( );
      void Redirect( string url );
      void WriteHtmlText( string text );
      void WriteHtmlTextNl( string text );
      void SendWebValue( string text );
      void AddJavascriptSource( string file, string query, bool userDefined, bool isInlined );
      void CloseHtmlHeader( );
      void skipLines( int count );
      string GetBuildNumber( int build );
      int GetBrowserType( );
      string GetBrowserVersion( );
      string BuildHTMLColor( int color );
      string convertURL( string url );
      string getJSONResponse( );
      void DispatchAjaxCommands( );
      void PushCurrentUrl( );
      bool IsLocalStorageSupported( );
   }

   /// <summary>What the contexts of one request share: output, hidden fields, cookies, messages, redirect.</summary>
   public class GxRequestState
   {
      public StringBuilder Output = new StringBuilder();
      public bool OutputEnabled = true;
      public string ContentType = "text/html; charset=utf-8";
      public string RedirectUrl;
      public Dictionary<string, string> Hiddens = new Dictionary<string, string>();
      public Dictionary<string, string> Cookies = new Dictionary<string, string>();
      public msglist Messages = new msglist();
      public IGxSession Session;
   }

   public class GxContext : IGxContext
   {
      private static readonly Dictionary<string, string> messages = new Dictionary<string, string> {
         {"GXM_faildate", "El valor del campo {0} no es una fecha válida"},
         {"GXM_badnum", "Número no válido"},
         {"GXM_noinsert", "El registro no existe"},
         {"GXM_confdelete", "Confirme la eliminación de los datos"},
         {"GXM_mustconfirm", "Confirme los datos"},
         {"GXM_noupdate", "El registro ya existe"},
         {"GXM_del", "No se puede eliminar: existen registros de {0} que lo referencian"},
         {"GXM_getbeforeupd", "Debe recuperar el registro antes de modificarlo"},
         {"GXM_recdeleted", "El registro fue eliminado por otro usuario"},
         {"GXM_getbeforedlt", "Debe recuperar el registro antes de eliminarlo"},
         {"GXM_lock", "El registro de {0} está bloqueado por otro usuario"},
         {"GXM_waschg", "El registro de {0} fue modificado por otro usuario"},
         {"GXM_unexp", "Error inesperado"}
      };
      private static int lastHandle;
      private string theme = "";
      private readonly GxRequestState state;

      public GxContext( ) : this( Interlocked.Increment(ref lastHandle), new GxDataStore(), null )
      {
      }

      public GxContext( HttpContext httpContext ) : this( Interlocked.Increment(ref lastHandle), new GxDataStore(), httpContext )
      {
      }

      public GxContext( int handle, GxDataStore dataStores, HttpContext httpContext )
      {
         this.handle = handle;
         DataStores = dataStores;
         HttpContext = httpContext;
         if ( httpContext == null )
            state = new GxRequestState { Session = new GxMemorySession() };
         else
         {
            state = httpContext.Items["GxRequestState"] as GxRequestState;
            if ( state == null )
            {
               state = new GxRequestState { Session = new GxWebSession(httpContext.Session) };
               foreach ( var cookie in httpContext.Request.Cookies )
                  state.Cookies[cookie.Key] = cookie.Value;
               httpContext.Items["GxRequestState"] = state;
            }
         }
         localUtil = new LocalUtil();
         httpAjaxContext = new GxAjaxContext();
         GX_webresponse = new GxWebResponse(httpContext);
      }

      public GxRequestState State { get { return state; } }
      public int handle { get; private set; }
      public GxDataStore DataStores { get; private set; }
      public HttpContext HttpContext { get; private set; }
      public LocalUtil localUtil { get; private set; }
      public msglist GX_msglist { get { return state.Messages; } }
      public GxAjaxContext httpAjaxContext { get; private set; }
      public GxWebResponse GX_webresponse { get; private set; }
      public short Gx_err { get; set; }
      public short nUserReturn { get; set; }
      public short wbHandled { get; set; }
      public short wbGlbDoneStart { get; set; }
      public short wjLocDisableFrm { get; set; }
      public string wjLoc { get; set; }

      /// <summary>
      /// The name is ignored and the same GxDataStore is returned for every name, whereas the
      /// GeneXus runtime returns the data store registered under that name.
      /// </summary>
      public IGxDataStore GetDataStore( string name ) { return DataStores; }

      public string GetMessage( string id, string dflt )
      {
         return GetMessage(id, new object[] {});
      }

      public string GetMessage( string id, object[] args )
      {
         string text;
         return messages.TryGetValue(id, out text) ? string.Format(text, args) : id;
      }

      public IGxSession GetSession( ) { return state.Session; }
      public string GetRequestMethod( ) { return HttpContext == null ? "GET" : HttpContext.Request.Method; }

      public string GetCookie( string name )
      {
         string value;
         return state.Cookies.TryGetValue(name, out value) ? value : "";
      }

      public short SetCookie( string name, string value, string path, DateTime expires, string domain, short secure )
      {
         state.Cookies[name] = value;
         if ( HttpContext != null )
            HttpContext.Response.Cookies.Append(name, value, new CookieOptions { HttpOnly = true });
         return 0;
      }

      public void SetDefaultTheme( string theme ) { this.theme = theme; }
      public string GetTheme( ) { return theme; }
      public void SetSubmitInitialConfig( IGxContext context ) { theme = context.GetTheme(); }
      public void CommitDataStores( string callerName, IDataStoreProvider provider ) { DataStores.Commit(); }
      public void RollbackDataStores( string callerName, IDataStoreProvider provider ) { DataStores.Rollback(); }
      public void CloseConnections( ) { DataStores.Close(); }
      /// <summary>
      /// isSpaRequest and isAjaxRequest always give false in this stub, while the GeneXus runtime
      /// decides both from the incoming request.
      /// </summary>
      public bool isSpaRequest( ) { return false; }
      public bool isAjaxRequest( ) { return false; }
      public bool WillRedirect( ) { return !String.IsNullOrEmpty(wjLoc) || state.RedirectUrl != null; }
      public void Redirect( string url ) { state.RedirectUrl = url; }

      public void WriteHtmlText( string text )
      {
         if ( state.OutputEnabled )
            state.Output.Append(text);
      }

      public void WriteHtmlTextNl( string text ) { WriteHtmlText(text + "\n"); }
      public void SendWebValue( string text ) { WriteHtmlText(System.Net.WebUtility.HtmlEncode(text)); }
      /// <summary>
      /// Does nothing in this stub, whereas the GeneXus runtime adds a script reference to the page
      /// it writes.
      /// </summary>
      public void AddJavascriptSource( string file, string query, bool userDefined, bool isInlined ) { }
      public void CloseHtmlHeader( ) { WriteHtmlTextNl("</head>"); }
      public void skipLines( int count ) { WriteHtmlText(new string('\n', count)); }
      public string GetBuildNumber( int build ) { return build.ToString(); }
      /// <summary>
      /// GetBrowserType and GetBrowserVersion return fixed values in this stub, whereas the GeneXus
      /// runtime derives them from the request's user agent.
      /// </summary>
      public int GetBrowserType( ) { return 0; }
      public string GetBrowserVersion( ) { return ""; }
      public string BuildHTMLColor( int color ) { return "#" + color.ToString("X6"); }
      public string convertURL( string url ) { return url; }
      public string getJSONResponse( ) { return "{}"; }
      public void DispatchAjaxCommands( ) { }
      public void PushCurrentUrl( ) { }
      public bool IsLocalStorageSupported( ) { return true; }
   }

   public class GxAjaxContext
   {
      public void ajax_rspStartCmp( string wrapper ) { }
      public void ajax_rspEndCmp( ) { }
   }

   public class GxWebResponse
   {
      private readonly HttpContext httpContext;
      public GxWebResponse( HttpContext httpContext ) { this.httpContext = httpContext; }
      public void AppendHeader( string name, string value )
      {
         if ( httpContext != null )
            httpContext.Response.Headers[name] = value;
      }
   }

   /// <summary>Dates are dd/mm/yyyy; numbers use the pictures that src/ asks for.</summary>
   public class LocalUtil
   {
      private static readonly CultureInfo inv = CultureInfo.InvariantCulture;

      public string Format( DateTime date, string picture )
      {
         if ( date == DateTime.MinValue )
            return "";
         return date.ToString(picture == "99/99/99" ? "dd/MM/yy" : "dd/MM/yyyy", inv);
      }

      public string Format( string value, string picture )
      {
         return picture == "@!" ? (value ?? "").ToUpperInvariant() : value;
      }

      public string Format( decimal value, string picture )
      {
         return value.ToString("0", inv).PadLeft(picture.Length);
      }

      public decimal CToN( string value, string decimalPoint, string thousands )
      {
         decimal result;
         return decimal.TryParse((value ?? "").Replace(thousands, "").Trim(), NumberStyles.Number, inv, out result) ? result : 0;
      }

      public DateTime CToD( string value, int dateFormat )
      {
         DateTime result;
         return DateTime.TryParseExact((value ?? "").Trim(), new[] {"dd/MM/yyyy", "d/M/yyyy", "dd/MM/yy"}, inv, DateTimeStyles.None, out result) ? result : DateTime.MinValue;
      }

      public short VCDate( string value, int dateFormat )
      {
         return (short)(String.IsNullOrWhiteSpace(value) || CToD(value, dateFormat) != DateTime.MinValue ? 1 : 0);
      }

      public string DToC( DateTime date, int dateFormat, string separator )
      {
         return date == DateTime.MinValue ? "" : date.ToString("dd'" + separator + "'MM'" + separator + "'yyyy", inv);
      }

      public DateTime YMDToD( int year, int month, int day ) { return new DateTime(year, month, day); }

      public DateTime ParseDateParm( string value )
      {
         DateTime result;
         return DateTime.TryParseExact(value ?? "", new[] {"yyyyMMdd", "yyyy-MM-dd", "dd/MM/yyyy"}, inv, DateTimeStyles.None, out result) ? result : DateTime.MinValue;
      }
   }
}

namespace GeneXus.Procedure
{
   using GeneXus.Application;

   public abstract class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;
      public abstract void initialize( );
      public abstract void cleanup( );
      protected void exitApplication( ) { }

      public static WaitCallback PropagateCulture( WaitCallback callback )
      {
         CultureInfo culture = CultureInfo.CurrentCulture;
         return state => { CultureInfo.CurrentCulture = culture; callback(state); };
      }
   }
}

namespace GeneXus.Metadata
{
   using System.Linq;

   public static class ClassLoader
   {
      public static Type FindType( string nameSpace, string className )
      {
         return typeof(ClassLoader).Assembly.GetTypes().FirstOrDefault(t => t.Namespace == nameSpace && string.Equals(t.Name, className, StringComparison.OrdinalIgnoreCase));
      }

      /// <summary>
      /// assemblyName is ignored and the type is searched only in this assembly, by namespace and a
      /// case-insensitive class name, whereas the GeneXus class loader loads the named assembly.
      /// </summary>
      public static object GetInstance( string assemblyName, string fullClassName, object[] constructorArgs )
      {
         int dot = fullClassName.LastIndexOf('.');
         return Activator.CreateInstance(FindType(fullClassName.Substring(0, dot), fullClassName.Substring(dot + 1)), constructorArgs);
      }

      public static void Execute( string assemblyName, string nameSpace, string className, object[] constructorArgs, string methodName, object[] args )
      {
         object instance = Activator.CreateInstance(FindType(nameSpace, className), constructorArgs);
         instance.GetType().GetMethods().First(m => m.Name == methodName && m.GetParameters().Length == args.Length).Invoke(instance, args);
      }
   }
}

namespace GeneXus.Encryption
{
   /// <summary>Keys for the session cookie and the form hashes; the server key is the TAREAS_SERVER_KEY setting, else a random key that lives as long as the process.</summary>
   public static class Crypto
   {
      private static readonly string serverKey = Environment.GetEnvironmentVariable("TAREAS_SERVER_KEY") ?? Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
      public static string GetServerKey( ) { return serverKey; }
      public static string GetEncryptionKey( ) { return Convert.ToHexString(RandomNumberGenerator.GetBytes(16)); }

      private static byte[] KeyBytes( string key ) { return SHA256.HashData(Encoding.UTF8.GetBytes(key ?? "")); }

      public static string Encrypt64( string value, string key )
      {
         using ( Aes aes = Aes.Create() )
         {
            aes.Key = KeyBytes(key);
            byte[] cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(value ?? ""), aes.IV);
            byte[] all = new byte[aes.IV.Length + cipher.Length];
            aes.IV.CopyTo(all, 0);
            cipher.CopyTo(all, aes.IV.Length);
            return Convert.ToBase64String(all);
         }
      }

      public static string Decrypt64( string value, string key )
      {
         try
         {
            byte[] all = Convert.FromBase64String(value ?? "");
            using ( Aes aes = Aes.Create() )
            {
               aes.Key = KeyBytes(key);
               return Encoding.UTF8.GetString(aes.DecryptCbc(all.AsSpan(aes.IV.Length).ToArray(), all.AsSpan(0, aes.IV.Length).ToArray()));
            }
         }
         catch ( Exception )
         {
            return "";
         }
      }

      public static string Hash( string value, string key )
      {
         return Convert.ToHexString(HMACSHA256.HashData(KeyBytes(key), Encoding.UTF8.GetBytes(value ?? "")));
      }
   }
}
