/*
 * Signs users in against the user_master table. Each request turns off response caching and builds
 * a connection from the "conn" connection string in Page_Load, which runs before the click
 * handler, so Anchor_Click depends on it. A first visit clears the inputs. A click runs a
 * parameterized lookup, copies the matched row's id, role, org, state and district ids into
 * session, and redirects to Dash1.aspx. Any failure, including no matching row, shows one generic
 * message.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data.SqlClient;
using System.Data;

namespace LoraWan_new_0._1
{
    public partial class Login : System.Web.UI.Page
    {
        SqlConnection con;
        SqlDataAdapter da;
        DataTable dt;
        SqlCommand cmd;

        protected void Page_Load(object sender, EventArgs e)
        {
            HttpContext.Current.Response.Cache.SetAllowResponseInBrowserHistory(false);
            HttpContext.Current.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            HttpContext.Current.Response.Cache.SetNoStore();
            this.Response.Cache.SetExpires(DateTime.Now.AddSeconds(60d));
            this.Response.Cache.SetValidUntilExpires(true);
            // Throws outside any try if the "conn" entry is missing, since ToString is then called
            // on null.
            con = new SqlConnection(ConfigurationManager.ConnectionStrings["conn"].ToString());
            if (con.State.ToString() == "Open")
            {
                con.Close();
            }

            if (!this.Page.IsPostBack)
            {//网页首次访问

                try
                {
                    reset();
                }
                catch (Exception ex)
                {
                    lblerror.Text = ex.Message;
                }
            }
        }

        //重置
        public void reset()
        {
            txtuserid.Text = null;
            txt_pwd.Text = null;
            txtInput.Text = null;
        }
        protected void Anchor_Click(object sender, EventArgs e)
        {
            lblerror.Text = null;

            try
            {
                cmd = new SqlCommand("select * from user_master where userid = @userid and password = @password", con);
                cmd.Parameters.AddWithValue("@userid", txtuserid.Text);
                cmd.Parameters.AddWithValue("@password", txt_pwd.Text);
                da = new SqlDataAdapter(cmd);
                dt = new DataTable();
                // Fill opens the closed connection itself and closes it again afterwards.
                da.Fill(dt);
                // With no matching row this index throws, and the catch turns that into the login
                // error.
                DataRow user = dt.Rows[0];
                Session["id"] = user["id"].ToString();
                Session["roleid"] = user["roleid"].ToString();
                Session["orgid"] = user["orgid"].ToString();
                Session["stateid"] = user["stateid"].ToString();
                Session["distid"] = user["distid"].ToString();
                // Passing false avoids aborting the thread, which this catch would otherwise
                // report as a failed login.
                Response.Redirect("Dash1.aspx", false);
            }
            catch (Exception ex)
            {
                lblerror.Text = "Incorrect login details";
            }

        }
    }
}
