// Stand-in for the runtime's utilities (GeneXus.Utils): strings, numbers, dates, logging, property lists,
// string collections, the SDT base class and GXBaseCollection with the XML and JSON the session keys hold.
// Written from the callers in src/; collections count from 1.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Data.NTier;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      private static readonly CultureInfo inv = CultureInfo.InvariantCulture;
      public static string Trim( string s ) { return (s ?? "").Trim(' '); }
      public static string LTrim( string s ) { return (s ?? "").TrimStart(' '); }
      public static string RTrim( string s ) { return (s ?? "").TrimEnd(' '); }
      public static int Len( string s ) { return (s ?? "").Length; }
      public static string Left( string s, int n ) { s = s ?? ""; return s.Substring(0, Math.Max(0, Math.Min(n, s.Length))); }
      public static string Right( string s, int n ) { s = s ?? ""; n = Math.Max(0, Math.Min(n, s.Length)); return s.Substring(s.Length - n); }
      public static string PadL( string s, int length, string pad ) { return (s ?? "").PadLeft(length, pad[0]); }
      public static int StrCmp( string a, string b ) { return string.CompareOrdinal(RTrim(a), RTrim(b)); }
      public static bool StrToBool( string s ) { return RTrim(s).ToLowerInvariant() == "true" || RTrim(s) == "1"; }
      public static string BoolToStr( bool b ) { return b ? "true" : "false"; }

      public static string NToC( decimal value, int length, int decimals, string decimalPoint, string thousands )
      {
         string text = Math.Round(value, decimals).ToString("F" + decimals, inv).Replace(".", decimalPoint);
         return text.Length > length ? new string('*', length) : text.PadLeft(length);
      }

      public static string Str( decimal value, int length, int decimals ) { return NToC(value, length, decimals, ".", ""); }
      public static string LTrimStr( decimal value, int length, int decimals ) { return LTrim(Str(value, length, decimals)); }
   }

   public static class NumberUtil
   {
      public static decimal Val( string s, string decimalPoint )
      {
         string number = new string((s ?? "").Trim().TakeWhile((c, i) => char.IsDigit(c) || c == '.' || (i == 0 && c == '-')).ToArray());
         decimal result;
         return decimal.TryParse(number, NumberStyles.Number, CultureInfo.InvariantCulture, out result) ? result : 0;
      }
   }

   public static class DateTimeUtil
   {
      public static DateTime Today( IGxContext context ) { return DateTime.Today; }
      /// <summary>
      /// ServerNow ignores both arguments in this stub and returns the web server's local clock,
      /// unlike the library, which asks the database server behind the provider for its current
      /// date and time.
      /// </summary>
      public static DateTime ServerNow( IGxContext context, IDataStoreProvider provider ) { return DateTime.Now; }
      public static int Year( DateTime date ) { return date.Year; }
      public static DateTime ResetTime( DateTime date ) { return date.Date; }
   }

   public static class GXUtil
   {
      public static string EncodeJSConstant( string s )
      {
         return (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n").Replace("\r", "\\r");
      }

      public static void SaveToEventLog( string source, Exception e ) { Console.Error.WriteLine(source + ": " + e); }
      /// <summary>
      /// WriteLog and WriteLogRaw have empty bodies in this stub, so nothing is logged, while the
      /// library writes the message to its configured log.
      /// </summary>
      public static void WriteLog( string message ) { }
      public static void WriteLogRaw( string message, object value ) { }

      public static bool CheckEncryptedHash( string value, string hash, string key )
      {
         return GeneXus.Encryption.Crypto.Hash(value, key) == hash;
      }
   }

   public class GXProperties
   {
      private readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
      public void Add( string key, string value ) { items.Add(new KeyValuePair<string, string>(key, value)); }
      public string ToJSonString( ) { return JsonSerializer.Serialize(items.ToDictionary(i => i.Key, i => i.Value)); }
      public override string ToString( ) { return ToJSonString(); }
   }

   public class GxStringCollection
   {
      private readonly List<string> items = new List<string>();
      public int Count { get { return items.Count; } }
      public void Add( string item ) { items.Add(item); }
      public void Clear( ) { items.Clear(); }
      public object Item( int index ) { return items[index - 1]; }
   }

   public class GxContentInfo { }

   /// <summary>Base of the SDT classes: string members by name, in the order that MemberNames gives.</summary>
   public abstract class GxUserType
   {
      protected IGxContext context;
      private readonly Dictionary<string, string> values = new Dictionary<string, string>();
      protected GxUserType( IGxContext context ) { this.context = context; }
      public abstract string[] MemberNames { get; }
      public string GetMember( string name ) { string value; return values.TryGetValue(name, out value) ? value : ""; }
      public void SetMember( string name, string value ) { values[name] = value ?? ""; }
   }

   public class GXBaseCollection<T> where T : GxUserType
   {
      private readonly List<T> items = new List<T>();
      private readonly IGxContext context;
      private readonly string itemName;

      public GXBaseCollection( IGxContext context, string itemName, string nameSpace ) { this.context = context; this.itemName = itemName; }

      public int Count { get { return items.Count; } }
      public object Item( int index ) { return items[index - 1]; }
      public void Add( T item, int index ) { items.Add(item); }
      public void RemoveItem( int index ) { items.RemoveAt(index - 1); }
      public void Sort( string member ) { items.Sort((a, b) => string.CompareOrdinal(a.GetMember(member), b.GetMember(member))); }

      private T NewItem( ) { return (T)Activator.CreateInstance(typeof(T), new object[] {context}); }

      public string ToXml( bool includeHeader, bool includeState, string collectionName, string nameSpace )
      {
         XNamespace ns = nameSpace;
         return new XElement(ns + collectionName, items.Select(i => new XElement(ns + itemName, i.MemberNames.Select(m => new XElement(ns + m, i.GetMember(m)))))).ToString(SaveOptions.DisableFormatting);
      }

      public void FromXml( string xml, object messages, string collectionName, string nameSpace )
      {
         items.Clear();
         if ( String.IsNullOrWhiteSpace(xml) )
            return;
         foreach ( XElement element in XElement.Parse(xml).Elements() )
         {
            T item = NewItem();
            foreach ( XElement member in element.Elements() )
               item.SetMember(member.Name.LocalName, member.Value);
            items.Add(item);
         }
      }

      public void FromJSonString( string json, object messages )
      {
         items.Clear();
         if ( String.IsNullOrWhiteSpace(json) )
            return;
         foreach ( JsonElement element in JsonDocument.Parse(json).RootElement.EnumerateArray() )
         {
            T item = NewItem();
            foreach ( JsonProperty member in element.EnumerateObject() )
               item.SetMember(member.Name, member.Value.ToString());
            items.Add(item);
         }
      }
   }
}
