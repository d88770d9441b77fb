/*
 * Ends the user's session when the page loads and sends the browser to the login page.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data.Linq;
using System.Data.Odbc;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LoraWan_0._2
{
    public partial class Logout : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Abandon ends the session after this request, and Clear empties its values at once so
            // nothing in this request still reads them.
            Session.Abandon();
            Session.Clear();
            Response.Redirect("Login.aspx");
        }
    }
}
