/*
 * Checks the session gate on the site's pages and page methods. A logged-in Site reaches
 * Pendency.aspx, and wrong login details show the error text. Page methods called without a
 * session are refused with 'Login required'. After Logout.aspx, both the logout redirect and
 * Pendency.aspx lead to the login page.
 */
using System;
using System.Net;
using Xunit;

namespace LoraSite.Tests
{
    public class LoginTests
    {
        [Fact]
        public void J01_login_opens_the_dashboard_with_a_session_pages_accept()
        {
            // The named arguments set the role, organisation, state and district that this session
            // carries.
            var site = Site.LoggedIn(roleid: 1, orgid: "7", stateid: 3, distid: 4);
            Assert.Equal(HttpStatusCode.OK, site.Get("Pendency.aspx").StatusCode);
        }

        [Fact]
        public void J01_wrong_details_show_the_message()
        {
            Assert.Contains("Incorrect login details", new Site().Login("nobody", "wrong"));
        }

        [Fact]
        public void J01_page_methods_refuse_a_visitor_without_a_session()
        {
            var site = new Site();
            site.Refused("Login required", "State.aspx", "insertdata", new { state = "S" + Guid.NewGuid().ToString("N"), buttontext = "Save", hidden = "0" });
            site.Refused("Login required", "Meter.aspx", "deletemeter", new { hidden = "1" });
            site.Refused("Login required", "Rech_device.aspx", "DeleteRec", new { id = "1" });
            site.Refused("Login required", "Dash1.aspx", "getdashdata", new { distid = "1" });
            site.Refused("Login required", "Pendency.aspx", "getdata");
        }

        [Fact]
        public void J02_logout_ends_the_session()
        {
            var site = Site.LoggedIn();
            // Logout answers with a redirect, and its Location is opened below as the login page.
            var login = site.Get("Logout.aspx").Headers.Location.ToString();
            Assert.EndsWith("/Login.aspx", login);
            Assert.Contains("txt_pwd", site.Page(login));
            // The same Site has logged out, so Pendency.aspx now redirects it to login.aspx.
            Assert.EndsWith("/login.aspx", site.Get("Pendency.aspx").Headers.Location.ToString());
        }
    }
}
