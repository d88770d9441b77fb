/*
 * Covers the field-officer pages under field/. The tests cover registration and login, the
 * dashboard and runtime lookups, and the Testing page's cascading company, branch and unit
 * drop-downs. A last test compiles and runs an example program against the site's DLL. Location
 * rows come from Ping, and each test then calls the page methods on a fresh Site and checks that
 * its own random company, branch, unit or employee code comes back. Id and Unit give per-test
 * values, so rows left by earlier runs don't collide with the ones checked.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;

namespace LoraSite.Tests
{
    public class FieldTests
    {
        /// <summary>
        /// Eight hex characters from a fresh GUID.
        /// </summary>
        static string Id() => Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Random unit code from 1,000,000 up to int.MaxValue - 1, because Next excludes the upper
        /// bound.
        /// </summary>
        static int Unit() => new Random().Next(1000000, int.MaxValue);
        /// <summary>
        /// True when any row's key column equals value. A row lacking the key reads as null and
        /// never matches a non-null value.
        /// </summary>
        static bool Has(JToken rows, string key, string value) => rows.Any(r => (string)r[key] == value);

        // An officer's location row as the field app sends it (no page writes these).
        static void Ping(string company, string branch, int unit, string emp) =>
            Db.Scalar("INSERT INTO hrms_loc_test (company, branch, unit_code, unit_name, fo_emp_code, fo_emp_name, fo_emp_mobile, fo_emp_email, designation, region, geoloc)" +
                " VALUES ($1, $2, $3, 'Unit ' || $4, $4, 'Officer ' || $4, '98765', $4 || '@fo.example', 'FO', 'North', '12.97,77.59')", company, branch, unit, emp);

        /// <summary>
        /// Answers the IsSuccess value of the first result row: '1' for a new token and '0' for one
        /// already taken.
        /// </summary>
        static JToken Register(Site site, string token) =>
            site.Method("field/Register.aspx", "insupregistration", new { Id = 0, Tokenno = token, Name = "Officer", password = "pw", imei = "3567" })[0]["IsSuccess"];

        [Fact]
        public void J32_login_stamps_logindate_and_opens_index_wrong_password_refused()
        {
            var site = new Site();
            var user = "fo" + Id();
            // Registers with password 'pw', which the successful login below uses.
            Register(site, user);
            // Builds the login form for this user: TextBox1 carries the user name, TextBox2 the
            // password and Button1 the submit.
            Dictionary<string, string> Form(string pw) => new() { ["TextBox1"] = user, ["TextBox2"] = pw, ["Button1"] = "Login" };
            var bad = site.PostBack("field/Login.aspx", site.Page("field/Login.aspx"), Form("wrong"));
            Assert.Contains("Incorrect login details", bad.Content.ReadAsStringAsync().Result);
            var ok = site.PostBack("field/Login.aspx", site.Page("field/Login.aspx"), Form("pw"));
            // The Location header may be relative, so it is resolved against the login page's
            // absolute URL before its path is compared.
            Assert.Equal("/field/index.aspx", new Uri(new Uri(new Uri(Site.Url), "field/Login.aspx"), ok.Headers.Location).AbsolutePath);
            // IsType fails on null or any other type, so a successful login must have stored a
            // timestamp in dashboard_login.logindate.
            Assert.IsType<DateTime>(Db.Scalar("SELECT logindate FROM dashboard_login WHERE username = $1", user));
            Assert.Contains("Dashboard.aspx", site.Page("field/index.aspx"));
        }

        [Fact]
        public void J33_register_answers_1_then_0_for_a_taken_token()
        {
            var site = new Site();
            var token = "t" + Id();
            Assert.Contains("Tokenno", site.Page("field/Register.aspx"));
            Assert.Equal("1", (string)Register(site, token));
            Assert.Equal("0", (string)Register(site, token));
            // A token padded to 51 characters must be refused with a message containing 'too
            // long'.
            site.Refused("too long", "field/Register.aspx", "insupregistration", new { Id = 0, Tokenno = token.PadRight(51, 'T'), Name = "Officer", password = "pw", imei = "3567" });
        }

        [Fact]
        public void J34_dashboard_lists_and_officers_of_a_unit()
        {
            var site = new Site();
            string company = "C" + Id(), branch = "B" + Id(), emp = "E" + Id();
            int unit = Unit();
            Ping(company, branch, unit, emp);
            // The dashboard page must reference the method called further down.
            Assert.Contains("fetchMaxAppFeedbackRating", site.Page("field/Dashboard.aspx"));
            const string page = "field/Dashboard.aspx";
            // Each bind method lists one column. The test checks only that its own value is among
            // the rows, so rows from other tests don't matter.
            Assert.True(Has(site.Method(page, "bindcompany"), "COMPANY", company));
            Assert.True(Has(site.Method(page, "bindbranch", new { COMPANY = company }), "BRANCH", branch));
            Assert.True(Has(site.Method(page, "bindsite"), "UNIT_CODE", unit.ToString()));
            Assert.True(Has(site.Method(page, "binduser"), "FO_EMP_CODE", emp));
            // Single fails if the unit and employee pair matches no row or more than one.
            var fo = site.Method(page, "fetchMaxAppFeedbackRating", new { UNIT_CODE = unit.ToString(), FO_EMP_CODE = emp }).Single();
            // FO_NAME is Ping's 'Officer ' plus the employee code, and GEOLOC is Ping's fixed
            // '12.97,77.59'.
            Assert.Equal(("Officer " + emp, unit.ToString(), "12.97,77.59"), ((string)fo["FO_NAME"], (string)fo["FO_SITE_CODE"], (string)fo["GEOLOC"]));
        }

        [Fact]
        public void J35_runtime_shows_todays_officers()
        {
            var site = new Site();
            string branch = "B" + Id(), emp = "E" + Id();
            Ping("C" + Id(), branch, Unit(), emp);
            Assert.Contains("GetDate", site.Page("field/Runtime.aspx"));
            // The row was just written, so its elapsed time in hours and minutes reads '00:00'.
            var row = site.Method("field/Runtime.aspx", "GetDate").Single(r => (string)r["EmpCode"] == emp);
            Assert.Equal(("Officer " + emp, branch, "00:00"), ((string)row["Employee"], (string)row["Branch"], (string)row["TimeDiff"]));
        }

        [Fact]
        public void J36_testing_company_branch_site_postbacks_then_rows_and_contact()
        {
            var site = new Site();
            string code = "C" + Id(), emp = "E" + Id();
            int unit = Unit();
            // compcode and fk_companyid both get the code. The returned pk_clientid is the value
            // the company drop-down posts.
            var client = Db.Scalar("INSERT INTO hrms_companymaster (compcode, fk_companyid) VALUES ($1, $1) RETURNING pk_clientid", code).ToString();
            // The branch is linked to the company by code. Its officetypeid becomes the branch
            // value, which Ping then stores as the location row's branch.
            var branch = Db.Scalar("INSERT INTO hrms_branchmaster (officename, fk_companyid) VALUES ($1, $2) RETURNING officetypeid", "Branch " + code, code).ToString();
            Ping(code, branch, unit, emp);
            // Backdates the ping by 27 hours 5 minutes, so TimeDiff must show hours past 24,
            // '27:05'.
            Db.Scalar("UPDATE hrms_loc_test SET dbdatetime = now() - interval '27 hours 5 minutes' WHERE fo_emp_code = $1", emp);
            const string page = "field/Testing.aspx";
            var html = site.Page(page);
            Assert.Contains($"<option value=\"{client}\">{code}</option>", html);
            // Setting __EVENTTARGET to ddlcompany makes the post act as that drop-down's change
            // event, which fills the branch list.
            html = site.PostBack(page, html, new() { ["__EVENTTARGET"] = "ddlcompany", ["ddlcompany"] = client }).Content.ReadAsStringAsync().Result;
            Assert.Contains($"<option value=\"{branch}\">Branch {code}</option>", html);
            // Reads the SELECT placeholder's value from the page and posts it back. Choosing no
            // company must succeed and clear the branch list.
            var none = site.PostBack(page, html, new() { ["__EVENTTARGET"] = "ddlcompany", ["ddlcompany"] = Regex.Match(html, "value=\"([^\"]*)\">SELECT<").Groups[1].Value });
            Assert.True(none.IsSuccessStatusCode);
            Assert.DoesNotContain("Branch " + code, none.Content.ReadAsStringAsync().Result);
            // Choosing the branch fills the unit list. Ping named the unit 'Unit ' plus the
            // employee code.
            html = site.PostBack(page, html, new() { ["__EVENTTARGET"] = "ddlbranch", ["ddlcompany"] = client, ["ddlbranch"] = branch }).Content.ReadAsStringAsync().Result;
            Assert.Contains($"<option value=\"{unit}\">Unit {emp}</option>", html);
            var row = site.Method(page, "Get_Date", new { COMPANY = client, Branch = branch, UnitCode = unit.ToString() }).Single();
            Assert.Equal((emp, "Officer " + emp, "FO", "North", "27:05"),
                ((string)row["EmpCode"], (string)row["EmpName"], (string)row["Designation"], (string)row["Region"], (string)row["TimeDiff"]));
            // getotherdata looks up the officer's contact by employee code. The email is the code
            // followed by '@fo.example'.
            Assert.Equal(emp + "@fo.example", (string)site.Method(page, "getotherdata", new { EmpCode = emp }).Single()["FO_EMP_EMAIL"]);
        }

        [Fact]
        public void J38_example_runs_global_and_GeneralUtility_over_conn()
        {
            const string e = "examples/GeneralUtilityExample";
            // Runs three steps through bash: it copies the config next to the output, compiles
            // Program.cs with mcs against LoraSite.dll and System.Data, then runs the program
            // under mono with Site/bin on MONO_PATH. The && chain stops at the first step that
            // fails.
            var p = Process.Start(new ProcessStartInfo("bash", "-c \"" +
                $"mkdir -p {e}/bin && cp {e}/GeneralUtilityExample.exe.config {e}/bin/ && mcs -out:{e}/bin/GeneralUtilityExample.exe -r:Site/bin/LoraSite.dll -r:System.Data {e}/Program.cs" +
                $" && MONO_PATH=Site/bin mono {e}/bin/GeneralUtilityExample.exe\"")
            { WorkingDirectory = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../..")), RedirectStandardOutput = true });
            // Reads all of standard output before WaitForExit, so a full pipe can't stall the
            // child process.
            var output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            // Each expected line is one the example prints, joined with \n; the final empty string
            // stands for the trailing newline. The example inserts, reads, updates, runs a bad
            // query and deletes, in that order, so IsExist goes from True to False.
            Assert.Equal(string.Join("\n", "global.ExecuteQuery insert: 1", "global.IsExist: True", "global.GetDataTable: Example",
                "global.GetDataSet: 1 table, 1 row", "GeneralUtility.ExecuteQuery update: 1", "GeneralUtility.GetDataTable: Changed",
                "global.GetdataReader: Changed", "GeneralUtility.GetdataReader: Changed", "GeneralUtility.GetDataTable bad query: SqlException",
                "GeneralUtility.GetDataSet: pw", "global.ExecuteQuery delete: 1", "global.IsExist: False", ""), output);
        }
    }
}
