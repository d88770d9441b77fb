/*
 * Code-behind for the password-change page; it only declares the control and does nothing on load.
 */
namespace LoraWan_0._2.Account
{
    using System;

    public class ChangePassword : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.ChangePassword ChangeUserPassword;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
