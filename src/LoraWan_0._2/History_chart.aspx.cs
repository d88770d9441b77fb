/*
 * Fills the state, district and area drop-down lists on the first request of a logged-in session,
 * using the state and district ids stored in the session. Page_Load first checks the session id,
 * then runs three LINQ to SQL queries against one data context and binds each non-empty result to
 * its list.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.Linq;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;



namespace LoraWan_0._2
{
    public class History_chart : System.Web.UI.Page
    {
        /// <summary>
        /// One data context per page instance serves all three queries in Page_Load.
        /// </summary>
        loraDataContext l = new loraDataContext();
        protected DropDownList ddlstate;
      
        protected DropDownList ddldistric;
       
        protected DropDownList ddlarea;
       
        protected DropDownList ddl_cons;
        protected HtmlAnchor expoettoexe;
        protected void Page_Load(object sender, EventArgs e)
        {
           
                if (Session["id"] == null)
                {
                    // Redirect with the default endResponse true ends the response here, so the session
                    // reads below never run for a visitor without an id.
                    Response.Redirect("login.aspx");
                }
                // Binding runs only on the first request, so postbacks do not rebind the lists and
                // reset the user's selections.
                if (!IsPostBack)
                {
                    string stateId = Session["stateid"].ToString();
                    int distid = Convert.ToInt32(Session["distid"].ToString());
                    // Only a positive district id leads to binding; zero or a negative id leaves
                    // all three lists unbound.
                    if (distid > 0)
                    {

                        // Only states whose state_id equals the session state id are selected.
                        var states = from x in l.states
                                     where x.state_id == Convert.ToInt32(Session["stateid"].ToString())

                                     orderby x.state_name
                                     select x;

                        // Any() queries the database once, and ToList queries it again; each list
                        // is bound only when its query returns at least one row.
                        if (states.Any())
                        {

                            ddlstate.DataSource = states.ToList();
                            ddlstate.DataTextField = "state_name";
                            ddlstate.DataValueField = "state_id";
                            ddlstate.DataBind();
                        }
                        var distri = from x in l.DistricMasters
                                     where x.Id == Convert.ToInt32(Session["distid"].ToString())

                                     orderby x.Distric_Name
                                     select x;

                        if (distri.Any())
                        {

                            ddldistric.DataSource = distri.ToList();
                            ddldistric.DataTextField = "Distric_Name";
                            ddldistric.DataValueField = "Id";
                            ddldistric.DataBind();
                        }
                        // Areas use the same session district id, and each option's value is the
                        // area's pincode rather than a row id.
                        var area = from x in l.Area_tbls
                                   where x.dist_id == Convert.ToInt32(Session["distid"].ToString())

                                   orderby x.Name
                                   select x;

                        if (area.Any())
                        {

                            ddlarea.DataSource = area.ToList();
                            ddlarea.DataTextField = "Name";
                            ddlarea.DataValueField = "pincode";
                            ddlarea.DataBind();
                            // "Select" is inserted after DataBind, so binding cannot clear it, and
                            // it sits at index 0 as the first entry.
                            ddlarea.Items.Insert(0, "Select");

                            return;
                        }
                    }
                }
                



          
        }
    }
}
