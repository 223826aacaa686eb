using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using framework_library;
using Xunit;

// The tests share the started site and its database
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The started site (SITE_URL, WEBROOT: test.sh sets them) and its database.
/// </summary>
static class Site
{
    public static readonly string Url = Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080/";
    public static readonly string Root = Environment.GetEnvironmentVariable("WEBROOT") ?? "../../../../site";

    public static object Sql(string sql, params object[] args) => SqlIn(Path.Combine(Root, "App_Data/site.db"), sql, args);

    public static object SqlIn(string file, string sql, params object[] args)
    {
        using (var conn = new SqliteConnection("Data Source=" + file))
        {
            conn.Open();
            var cmd = new SqliteCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, args[i]);
            return cmd.ExecuteScalar();
        }
    }

    // Empties every table and gives the site its setup
    public static void Fresh(string setupCode = "SITE-1")
    {
        foreach (string table in "setup user permission content gallery module banner promotion promotionFile".Split(' '))
            Sql("DELETE FROM pal_" + table);
        Sql("INSERT INTO pal_setup (code, licenceKey) VALUES (@p0, 'KEY')", setupCode);
    }

    // An active user with the password stored as Reset stores it; returns its recId
    public static long AddUser(string login, string password, int userType, bool isSetup = false, string customerCode = "SITE-1") =>
        (long)Sql("INSERT INTO pal_user (loginName, password, userType, isSetup, isActive, customerCode, isReset, dateUpdated) VALUES (@p0, @p1, @p2, @p3, 1, @p4, 0, @p5); SELECT last_insert_rowid()",
            login, new encryption("PASSWORD_KEY_PLACEHOLDER").encryptValue(password), userType, isSetup, customerCode, DateTime.Now);
}

/// <summary>
/// A visitor with its own cookies: a GET, or the last page's form posted back with some fields set.
/// </summary>
class Browser
{
    readonly HttpClient client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new Uri(Site.Url) };
    public HttpStatusCode Status;
    public string Location = "", Body = "";

    public Browser Get(string path) => Send(new HttpRequestMessage(HttpMethod.Get, path));

    public Browser Post(string path, params string[] fields)
    {
        var form = new Dictionary<string, string>();
        foreach (Match m in Regex.Matches(Body, "type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
            form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
        for (int i = 0; i < fields.Length; i += 2)
            form[fields[i]] = fields[i + 1];
        return Send(new HttpRequestMessage(HttpMethod.Post, path) { Content = new FormUrlEncodedContent(form) });
    }

    public Browser SignIn(string login, string password) =>
        Get("admin").Post("admin", "txbLoginName", login, "txbPassword", password, "btnSignIn", "Sign in");

    Browser Send(HttpRequestMessage request)
    {
        HttpResponseMessage response = client.SendAsync(request).Result;
        Status = response.StatusCode;
        Location = response.Headers.Location?.ToString() ?? "";
        Body = response.Content.ReadAsStringAsync().Result;
        return this;
    }
}
