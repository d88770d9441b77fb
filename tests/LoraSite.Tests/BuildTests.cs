/*
 * Drives the built site over HTTP. A theory fetches each page and checks that a marker string is
 * in it. One test follows the login page's register link and checks that the ReturnUrl is kept.
 * The last test creates a membership user directly in the SQLite database with the sqlite3 tool,
 * then logs in with a wrong and a right password and changes the password. The Site object that
 * logged in is reused for later pages, so pages opened through it are seen as that user.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace LoraSite.Tests
{
    public class BuildTests
    {
        /// <summary>
        /// Five directory levels above the test output directory, taken as the repository root that
        /// holds Site/App_Data.
        /// </summary>
        static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../.."));

        [Theory]
        [InlineData("Default.aspx", "HeadAboutLink")]
        [InlineData("About.aspx", "HeadHomeLink")]
        [InlineData("Account/ChangePassword.aspx", "ChangeUserPassword")]
        [InlineData("Account/ChangePasswordSuccess.aspx", "password has been changed")]
        [InlineData("Register.aspx", "login.aspx")]
        [InlineData("Gas_Price.aspx", "allDistric")]
        [InlineData("login.aspx", "txt_pwd")]
        public void J29_pages_open_with_their_controls(string page, string control)
        {
            // Only checks that the text occurs somewhere in the returned HTML, so a match in
            // script or markup counts as well as a control id.
            Assert.Contains(control, new Site().Page(page));
        }

        [Fact]
        public void J29_account_login_register_link_opens_the_register_page()
        {
            var site = new Site();
            var html = site.Page("Account/Login.aspx?ReturnUrl=%2fDash1.aspx");
            // Extracts the register link's href. If the link is absent, Groups[1].Value is empty
            // and the equality below fails instead of throwing.
            var link = Regex.Match(html, "id=\"RegisterHyperLink\" href=\"([^\"]+)\"").Groups[1].Value;
            Assert.Equal("Register.aspx?ReturnUrl=%2fDash1.aspx", link);
            // The href is relative to the Account folder, so that folder is prefixed before
            // opening it.
            Assert.Contains("Accounts are made by the administrator", site.Page("Account/" + link));
        }

        /// <summary>Adds a membership user as the README says.</summary>
        static string MembershipUser(string password)
        {
            // Takes a 10-hex-character slice of a fresh GUID so the user name differs on every
            // run.
            var user = "m" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The arguments reach sqlite3 as a list: the database path, then the SQL statement.
            // randomblob(16) gives pId 32 lower-case hex characters.
            var sqlite = Process.Start(new ProcessStartInfo("sqlite3", new[] { Path.Combine(Root, "Site/App_Data/aspnetdb.sqlite"),
                $"INSERT INTO Users (pId, Username, Password) VALUES (lower(hex(randomblob(16))), '{user}', '{password}')" }));
            sqlite.WaitForExit();
            // A nonzero exit code means the insert failed and the test stops here.
            Assert.Equal(0, sqlite.ExitCode);
            return user;
        }

        /// <summary>
        /// Fetches the login page first and hands its HTML to PostBack along with the three
        /// LoginUser fields. Callers read the body when the login fails and the Location header
        /// when it succeeds.
        /// </summary>
        static HttpResponseMessage LogIn(Site site, string user, string password) =>
            site.PostBack("Account/Login.aspx?ReturnUrl=%2fDefault.aspx", site.Page("Account/Login.aspx?ReturnUrl=%2fDefault.aspx"), new Dictionary<string, string>
            { ["LoginUser$UserName"] = user, ["LoginUser$Password"] = password, ["LoginUser$LoginButton"] = "Log In" });

        [Fact]
        public void J29_account_log_in_and_change_password()
        {
            var user = MembershipUser("change-me");
            // A wrong password on a fresh Site must return the failure text in the response body.
            Assert.Contains("Your login attempt was not successful", LogIn(new Site(), user, "wrong").Content.ReadAsStringAsync().Result);

            var site = new Site();
            // A successful login answers with a redirect to the ReturnUrl, /Default.aspx.
            Assert.Equal("/Default.aspx", LogIn(site, user, "change-me").Headers.Location.ToString());
            Assert.Contains("Logout.aspx", site.Page("Default.aspx"));

            // Naming-container prefix that all four posted ChangePassword field names share.
            const string box = "ChangeUserPassword$ChangePasswordContainerID$";
            var changed = site.PostBack("Account/ChangePassword.aspx", site.Page("Account/ChangePassword.aspx"), new Dictionary<string, string>
            { [box + "CurrentPassword"] = "change-me", [box + "NewPassword"] = "new-pass1", [box + "ConfirmNewPassword"] = "new-pass1", [box + "ChangePasswordPushButton"] = "Change Password" });
            Assert.Contains("Your password has been changed", changed.Content.ReadAsStringAsync().Result);
            // Logs in on a new Site with the new password to show that it replaced the old one.
            Assert.Equal("/Default.aspx", LogIn(new Site(), user, "new-pass1").Headers.Location.ToString());
        }
    }
}
