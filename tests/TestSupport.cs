/*
 * Gives the tests a database and a running web host. TestDatabase.Create builds a new SQLite file
 * from schema.sql plus the given statements and points TAREAS_DB at it, which Query then reads.
 * Context builds a context carrying session values. Browser starts the application on a loopback
 * port, keeps cookies across requests and stores each reply in Response and Html; Form and Submit
 * scrape that Html to post it back. Both classes rely on process-wide environment variables, so
 * tests must run one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Http.Server;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;

/// <summary>A new database made from src/schema.sql with the test's own rows, and a context over it.</summary>
public static class TestDatabase
{
    public static string Create(params string[] statements)
    {
        // A new file name on every call, so each test starts from a fresh copy of the schema.
        string file = Path.Combine(Path.GetTempPath(), "tareas-test-" + Guid.NewGuid().ToString("N") + ".db");
        // Pooling is off so disposing the connection releases the file.
        using (var connection = new SqliteConnection("Data Source=" + file + ";Pooling=False"))
        {
            connection.Open();
            using var command = connection.CreateCommand();
            // The schema and the test statements run as one batch joined by semicolons, so the
            // schema text must end with a terminated statement for the first test statement to
            // parse.
            command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")) + string.Join(";\n", statements);
            command.ExecuteNonQuery();
        }
        // Query reads the file from this variable, so the latest Create wins for the whole
        // process.
        Environment.SetEnvironmentVariable("TAREAS_DB", file);
        return file;
    }

    public static List<string[]> Query(string sql)
    {
        using var connection = new SqliteConnection("Data Source=" + Environment.GetEnvironmentVariable("TAREAS_DB") + ";Pooling=False");
        connection.Open();
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        using var reader = command.ExecuteReader();
        var rows = new List<string[]>();
        while (reader.Read())
            rows.Add(Enumerable.Range(0, reader.FieldCount).Select(i => reader.IsDBNull(i) ? null : Convert.ToString(reader.GetValue(i))).ToArray());
        return rows;
    }

    /// <summary>A context as the page hands it to a procedure, with the session keys given as name, value pairs.</summary>
    public static GxContext Context(params string[] session)
    {
        var context = new GxContext();
        // Arguments are read as name, value pairs; an odd count makes the last name index past the
        // end.
        for (int i = 0; i < session.Length; i += 2)
            context.GetSession().Set(session[i], session[i + 1]);
        return context;
    }
}

/// <summary>The web application on a free loopback port, and a browser that keeps its cookies and posts forms back.</summary>
public sealed class Browser : IDisposable
{
    readonly WebApplication app;
    readonly HttpClient client;
    public string Html = "";
    public HttpResponseMessage Response;

    public Browser(string signin = null)
    {
        Environment.SetEnvironmentVariable("TAREAS_SIGNIN", signin);
        // Port 0 lets the operating system pick a free port, which is read back from the server's
        // address feature.
        app = GxHost.Build(new[] { "--urls", "http://127.0.0.1:0" });
        app.StartAsync().GetAwaiter().GetResult();
        string address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
        // Redirects are not followed so tests can inspect them, and the cookie container keeps the
        // session between requests.
        client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(address) };
    }

    public string Get(string url)
    {
        Response = client.GetAsync(url).GetAwaiter().GetResult();
        return Html = Response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
    }

    public string Post(string url, IEnumerable<KeyValuePair<string, string>> fields)
    {
        Response = client.PostAsync(url, new FormUrlEncodedContent(fields)).GetAwaiter().GetResult();
        return Html = Response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
    }

    /// <summary>The fields the last page's form posts as a browser would (disabled selects are not posted), with the changes given.</summary>
    public Dictionary<string, string> Form(params string[] changes)
    {
        var fields = new Dictionary<string, string>();
        // Hidden and text inputs match only when type comes before name and value after it; a
        // later field of the same name overwrites an earlier one.
        foreach (Match m in Regex.Matches(Html, "<input type=\"(?:hidden|text)\" name=\"([^\"]+)\"[^>]*value=\"([^\"]*)\""))
            fields[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
        foreach (Match m in Regex.Matches(Html, "<textarea name=\"([^\"]+)\"[^>]*>([^<]*)</textarea>"))
            fields[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
        // Disabled selects are skipped; each other select posts its selected option or, with none
        // selected, its first option.
        foreach (Match m in Regex.Matches(Html, "<select name=\"([^\"]+)\"[^>]*?( disabled)?>(.*?)</select>"))
            if (m.Groups[2].Value == "")
            {
                Match selected = Regex.Match(m.Groups[3].Value, "<option value=\"([^\"]*)\" selected>");
                fields[m.Groups[1].Value] = WebUtility.HtmlDecode(selected.Success ? selected.Groups[1].Value : Regex.Match(m.Groups[3].Value, "<option value=\"([^\"]*)\"").Groups[1].Value);
            }
        // The changes replace scraped values or add new fields.
        for (int i = 0; i < changes.Length; i += 2)
            fields[changes[i]] = changes[i + 1];
        return fields;
    }

    /// <summary>Posts the last page's form to its action with the changes given (_EventName among them).</summary>
    public string Submit(params string[] changes)
    {
        // The form's action attribute, HTML-decoded so encoded ampersands are posted correctly.
        string action = WebUtility.HtmlDecode(Regex.Match(Html, "<form [^>]*action=\"([^\"]*)\"").Groups[1].Value);
        return Post(action, Form(changes));
    }

    public void Dispose()
    {
        client.Dispose();
        app.StopAsync().GetAwaiter().GetResult();
        ((IDisposable)app).Dispose();
        // Removes the variable so the next Browser starts without a sign-in file.
        Environment.SetEnvironmentVariable("TAREAS_SIGNIN", null);
    }
}
