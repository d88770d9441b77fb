using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LoraSite.Tests
{
    /// <summary>A browser's view of the running site: one cookie session, pages, forms and page methods.</summary>
    public class Site
    {
        public static readonly string Url = Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080/";
        readonly HttpClient http;

        public Site()
        {
            http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false })
            { BaseAddress = new Uri(Url), Timeout = TimeSpan.FromMinutes(3) };
        }

        public HttpResponseMessage Get(string path) => http.GetAsync(path).Result;

        public string Page(string path)
        {
            var r = Get(path);
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            return r.Content.ReadAsStringAsync().Result;
        }

        /// <summary>Posts the page's form back with its hidden fields, the given inputs and event target.</summary>
        public HttpResponseMessage PostBack(string path, string html, Dictionary<string, string> fields)
        {
            var form = Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
                .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
            foreach (var f in fields) form[f.Key] = f.Value;
            return http.PostAsync(path, new FormUrlEncodedContent(form)).Result;
        }

        /// <summary>Calls a [WebMethod] of a page as its script does and answers the "d" of the reply.</summary>
        public JToken Method(string page, string method, object args = null)
        {
            var r = Call(page, method, args);
            var text = r.Content.ReadAsStringAsync().Result;
            Assert.True(r.IsSuccessStatusCode, page + "/" + method + ": " + text);
            return JObject.Parse(text)["d"];
        }

        public HttpResponseMessage Call(string page, string method, object args = null) =>
            http.PostAsync(page + "/" + method, new StringContent(JsonConvert.SerializeObject(args ?? new { }), Encoding.UTF8, "application/json")).Result;

        /// <summary>Asserts that a page method call is refused with the given message.</summary>
        public void Refused(string message, string page, string method, object args = null)
        {
            var r = Call(page, method, args);
            Assert.False(r.IsSuccessStatusCode);
            Assert.Contains(message, r.Content.ReadAsStringAsync().Result);
        }

        /// <summary>Adds a user as the README says and logs in as that user; answers the session.</summary>
        public static Site LoggedIn(int roleid = 1, string orgid = "1", int stateid = 0, int distid = 0)
        {
            var user = "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Db.Scalar("INSERT INTO user_master (userid, password, name, roleid, orgid, stateid, distid) VALUES ($1, 'pw', $1, $2, $3, $4, $5)",
                user, roleid, orgid, stateid, distid);
            var site = new Site();
            Assert.Equal("/Dash1.aspx", new Uri(new Uri(Url), site.Login(user, "pw")).AbsolutePath);
            return site;
        }

        /// <summary>Logs in at login.aspx; answers the redirect target.</summary>
        public string Login(string user, string password)
        {
            var html = Page("login.aspx");
            var r = PostBack("login.aspx", html, new Dictionary<string, string>
            { ["txtuserid"] = user, ["txt_pwd"] = password, ["txtInput"] = "", ["__EVENTTARGET"] = "sbmt" });
            return r.Headers.Location?.ToString() ?? r.Content.ReadAsStringAsync().Result;
        }
    }

    /// <summary>Direct access to the database, for data that only outside systems write (meter uplinks).</summary>
    public static class Db
    {
        static readonly string Conn = Environment.GetEnvironmentVariable("TDS_PG") ?? "Host=127.0.0.1;Username=lora;Password=lora;Database=lora";

        public static object Scalar(string sql, params object[] args)
        {
            using var c = new NpgsqlConnection(Conn);
            c.Open();
            using var cmd = new NpgsqlCommand(sql, c);
            foreach (var a in args) cmd.Parameters.Add(new NpgsqlParameter { Value = a ?? DBNull.Value });
            return cmd.ExecuteScalar();
        }
    }
}
