/*
 * Serves a daily consumption page. On first load it fills the state, district and area dropdowns
 * from the state and district ids held in session. A static web method returns one consumer's
 * readings for a date range. That method calls SessionCheck before any data access, splits the
 * range string, calls getcons on a fresh data context and maps each row to string fields for the
 * calling script.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace LoraWan_0._2
{
    public partial class DailyCons : System.Web.UI.Page
    {
        /// <summary>
        /// Per-page-instance data context used only by Page_Load; the static method cannot reach
        /// it.
        /// </summary>
        loraDataContext db = new loraDataContext();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Response.Redirect(string) ends the response, so users without an id never reach the
            // binding below.
            if (Session["id"] == null)
            {
                Response.Redirect("login.aspx");
            }
            // Binding only on the first request lets postbacks keep the user's selections.
            if (!IsPostBack)
            {

                var id_state = Session["stateid"].ToString();
                // This fails if distid is missing or not numeric; an id of zero or less skips all
                // binding and leaves the lists empty.
                int id_dist = Convert.ToInt32(Session["distid"].ToString());
                if (id_dist > 0)
                {
                    var state_tbl = db.states.Where(x => x.state_id == Convert.ToInt32(Session["stateid"].ToString())).OrderBy(x => x.state_name);
                    if (state_tbl.Any())
                    {
                        ddlstate.DataSource = state_tbl.ToList();
                        ddlstate.DataTextField = "state_name";
                        ddlstate.DataValueField = "state_id";
                        ddlstate.DataBind();
                    }
                    var district_tbl = db.DistricMasters.Where(x => x.Id == Convert.ToInt32(Session["distid"].ToString())).OrderBy(x => x.Distric_Name);
                    if (district_tbl.Any())
                    {
                        ddldistric.DataSource = district_tbl.ToList();
                        ddldistric.DataTextField = "Distric_Name";
                        ddldistric.DataValueField = "Id";
                        ddldistric.DataBind();
                    }
                    // Area items carry the pincode as their value, not an id.
                    var area_tbl = db.Area_tbls.Where(x => x.dist_id == Convert.ToInt32(Session["distid"].ToString())).OrderBy(x => x.Name);
                    if (area_tbl.Any())
                    {
                        ddlarea.DataSource = area_tbl.ToList();
                        ddlarea.DataTextField = "Name";
                        ddlarea.DataValueField = "pincode";
                        ddlarea.DataBind();
                        // Index 0 holds a "Select" placeholder ahead of the real areas.
                        ddlarea.Items.Insert(0, "Select");
                    }

                }
            }

        }
        /// <summary>
        /// Page method callable from client script; being static, it cannot use page controls or
        /// the instance context.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static List<restab> getresdata(string consid, string fromto)
        {
            SessionCheck.LoggedIn();
            SessionCheck.OwnConsumer(consid);
            // Input "A-B" gives fromdate "A" and todate "B"; without '-' str[1] throws, and parts
            // after a second '-' are ignored.
            string[] str = fromto.Split('-');
            string fromdate = str[0];
            string todate = str[1];
            loraDataContext db = new loraDataContext();
            List<restab> sr = new List<restab>();
            var data = db.getcons(Convert.ToInt32(consid), fromdate, todate).ToList();
            foreach (var v in data)
            {

                // Names are upper-cased and numbers and timestamps become strings, so the client
                // receives only text.
                sr.Add(new restab()
                {
                    name = v.NAME.ToUpper(),
                    bpno = v.BPNO,
                    i_read = v.I_READ.ToString(),
                    f_read = v.F_READ.ToString(),
                    cons = v.C_READ.ToString(),
                    dttime = v.DTTIME.ToString(),
                });
            }
            return sr;
        }
        /// <summary>
        /// Row shape serialized back to the calling script.
        /// </summary>
        public class restab
        {
            public string name { get; set; }
            public string bpno { get; set; }
            public string i_read { get; set; }
            public string f_read { get; set; }
            public string cons { get; set; }
            public string dttime { get; set; }
        }
    }
}
