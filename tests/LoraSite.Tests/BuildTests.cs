using System.Net;
using Xunit;

namespace LoraSite.Tests
{
    public class BuildTests
    {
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
            Assert.Contains(control, new Site().Page(page));
        }

        [Fact]
        public void J29_account_login_register_link_keeps_return_url()
        {
            var html = new Site().Page("Account/Login.aspx?ReturnUrl=%2fDash1.aspx");
            Assert.Contains("href=\"Register.aspx?ReturnUrl=%2fDash1.aspx\"", html);
            Assert.Contains("LoginUser", html);
        }
    }
}
