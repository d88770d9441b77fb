/*
 * Fills the location filters of a weekly consumption chart page for a logged-in user, based on the
 * district held in the session. A request with no session id is redirected to the login page. On
 * the first request, if the session's district id is positive, the state list and district list
 * each get the rows matching the session values. The area list gets every area of that district,
 * keyed by pincode. Other lists on the page are not filled here.
 */
using System;

using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LoraWan_0._2
{
    public class WeeklyConsChart : System.Web.UI.Page
    {
        protected DropDownList ddlstate;
        protected DropDownList ddldistric;
        protected DropDownList ddlarea;
        protected DropDownList ddl_cons;
        protected DropDownList ddlweek;
        protected DropDownList ddlmonth;
        protected DropDownList ddlyear;
        protected HtmlAnchor expoettoexe;

        /// <summary>
        /// All queries in this page instance share this one data context.
        /// </summary>
        loraDataContext lo = new loraDataContext();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["id"] == null)
            {
                Response.Redirect("login.aspx");
            }
            // Binding only on the first request keeps postbacks from rebuilding the lists and
            // resetting the user's choices.
            if (!IsPostBack)
            {
                string stateId = Session["stateid"].ToString();
                // Session stateid and distid must be set and numeric, else ToString or
                // Convert.ToInt32 throws.
                int distId = Convert.ToInt32(Session["distid"].ToString());

                // A district id of 0 or less leaves all three lists unbound.
                if (distId > 0)
                {
                    var qry = (from x in lo.states where x.state_id == Convert.ToInt32(Session["stateid"].ToString()) orderby x.state_name select x);
                    if (qry.Any())
                    {
                        ddlstate.DataSource = qry.ToList();
                        ddlstate.DataTextField = "state_name";
                        ddlstate.DataValueField = "state_id";
                        ddlstate.DataBind();
                    }


                    var qry_dist = (from x in lo.DistricMasters where x.Id == Convert.ToInt32(Session["distid"].ToString()) orderby x.Distric_Name select x);
                    if (qry_dist.Any())
                    {
                        ddldistric.DataSource = qry_dist.ToList();
                        ddldistric.DataTextField = "Distric_Name";
                        ddldistric.DataValueField = "Id";
                        ddldistric.DataBind();
                    }

                    var qry_area = (from x in lo.Area_tbls where x.dist_id == Convert.ToInt32(Session["distid"].ToString()) orderby x.Name select x);
                    if (qry_area.Any())
                    {
                        ddlarea.DataSource = qry_area.ToList();
                        ddlarea.DataTextField = "Name";
                        ddlarea.DataValueField = "pincode";
                        ddlarea.DataBind();
                        // Inserted after DataBind, which replaces the items, so "Select" stays
                        // first.
                        ddlarea.Items.Insert(0, "Select");

                    }
                }
            }
        }
    }
}
