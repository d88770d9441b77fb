/*
 * Serves a cumulative report page: on first load it fills the state, district and area drop-downs
 * from the session, each limited to the session's own state and district. A static page method
 * returns report rows to the client. The page method does not use the page instance. It builds its
 * own data context, turns the posted start date into 09:00 of that day, calls getcumlative_report
 * and flattens each row into strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Script.Serialization;

namespace LoraWan_0._2
{
    public partial class CumulativeReport : System.Web.UI.Page
    {
        /// <summary>
        /// Only Page_Load uses this instance context; the static page method cannot reach instance
        /// fields, so it opens its own.
        /// </summary>
        loraDataContext l = new loraDataContext();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["id"] == null)
            {
                Response.Redirect("login.aspx");
            }
            // Binding happens only on the first request; on postbacks the lists keep their items
            // from view state.
            if (!IsPostBack)
            {
                string stateid = Session["stateid"].ToString();
                // Both session entries must be present, since ToString on a missing entry throws;
                // a district id of zero or less leaves all three lists unbound.
                int distid = Convert.ToInt32(Session["distid"].ToString());
                if (distid > 0)
                {
                    var states = l.states.Where(x => x.state_id == Convert.ToInt32(Session["stateid"].ToString())).OrderBy(x => x.state_name);
                    if (states.Any())
                    {
                        this.ddlstate.DataSource = states.ToList();
                        this.ddlstate.DataTextField = "state_name";
                        this.ddlstate.DataValueField = "state_id";
                        this.ddlstate.DataBind();
                    }
                    var q = l.DistricMasters.Where(x => x.Id == Convert.ToInt32(Session["distid"].ToString())).OrderBy(x => x.Distric_Name);
                    if (q.Any())
                    {
                        this.ddldistric.DataSource = q.ToList();
                        this.ddldistric.DataTextField = "Distric_Name";
                        this.ddldistric.DataValueField = "Id";
                        this.ddldistric.DataBind();
                    }
                    // Areas use the pincode as item value, so a selection yields the same kind of
                    // value getdistdata takes as its pincode argument.
                    var areas = l.Area_tbls.Where(x => x.dist_id == Convert.ToInt32(Session["distid"].ToString())).OrderBy(x => x.Name);
                    if (areas.Any())
                    {
                        this.ddlarea.DataSource = areas.ToList();
                        this.ddlarea.DataTextField = "Name";
                        this.ddlarea.DataValueField = "pincode";
                        this.ddlarea.DataBind();
                        // The placeholder goes in after DataBind, which clears existing items;
                        // state and district get none, since each is filtered to the one session
                        // id.
                        this.ddlarea.Items.Insert(0, "Select");
                    }
                }
            }
        }
        [System.Web.Services.WebMethod]
        public static List<restab> getdistdata(string consid, string fromto, string pincode)
        {
            SessionCheck.LoggedIn();
            // Reads only the first ten characters, with month at 0–1, day at 3–4 and year at 6–9
            // (MM/dd/yyyy), and reorders them to yyyy-MM-dd; anything after them is ignored, and a
            // shorter string throws.
            string dateFrom = fromto.Substring(6, 4) + "-" + fromto.Substring(0, 2) + "-" + fromto.Substring(3, 2);

            loraDataContext ld = new loraDataContext();
            List<restab> restab = new List<restab>();
            // The report window starts at 09:00 on the chosen day rather than at midnight.
            DateTime dt = Convert.ToDateTime(dateFrom + " 09:00");
            var res = ld.getcumlative_report(consid, dt, pincode).ToList();

            foreach (var r in res)
            {
                restab.Add(new restab()
                {
                    bpno = r.bpno,
                    ngdt = r.dbdatetime == null ? "NA" : r.dbdatetime.Value.ToString("yyyy-MM-dd"),
                    repdt = r.dttime == null ? "NA" : r.dttime.Value.ToString("yyyy-MM-dd"),
                    usedgas = Convert.ToString(r.used_gas),
                    mno = r.serial.ToString()


                });
            }

            // Null dates come back as "NA"; others are date-only yyyy-MM-dd.
            return restab;
        }
        /// <summary>
        /// Row shape serialized for the client; property names become the keys of each row, so
        /// renaming one changes the response.
        /// </summary>
        public class restab
        {
            public string bpno { get; set; }
            public string ngdt { get; set; }
            public string repdt { get; set; }
            public string usedgas { get; set; }
            public string mno { get; set; }
        }
    }
}
