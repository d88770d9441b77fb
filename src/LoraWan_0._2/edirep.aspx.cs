/*
 * Backs a report page that narrows the choice from state to district to area (by pincode) to
 * consumer, then fetches a per-consumer report for a date range. Page_Load sends users without a
 * session id to login.aspx. On first load, for a user whose session holds a district, it fills the
 * drop-downs with only that user's state, that district and its areas. The static web methods let
 * page script refill each list and fetch the report; each checks the login through SessionCheck
 * and opens its own data context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Data;
using System.Web.UI.HtmlControls;
namespace LoraWan_0._2
{
    public partial class edirep : System.Web.UI.Page
    {
        /// <summary>
        /// Used only by Page_Load, since the static web methods cannot reach instance fields.
        /// </summary>
        loraDataContext l = new loraDataContext();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Response.Redirect with one argument ends the response, so the code below runs only
            // when a session id is set.
            if (Session["id"] == null)
            {
                Response.Redirect("login.aspx");
            }

            if (!IsPostBack)
            {
                // Session distid must be set and numeric or this throws; a value of 0 or less
                // skips all pre-filling and leaves the lists empty.
                int distid = Convert.ToInt32(Session["distid"].ToString());
                if (distid > 0)
                {
                    var query = l.states.Where(x => x.state_id == Convert.ToInt32(Session["stateid"].ToString())).OrderBy(x => x.state_name);
                    if (query.Any())
                    {

                        ddlstate.DataSource = query.ToList();
                        ddlstate.DataTextField = "state_name";
                        ddlstate.DataValueField = "state_id";

                        ddlstate.DataBind();


                    }

                    var query1 = l.DistricMasters.Where(x => x.Id == Convert.ToInt32(Session["distid"].ToString())).OrderBy(x => x.Distric_Name);
                    if (query1.Any())
                    {
                        ddldistric.DataSource = query1.ToList();
                        ddldistric.DataTextField = "Distric_Name";
                        ddldistric.DataValueField = "Id";

                        ddldistric.DataBind();

                    }
                    var query2 = l.Area_tbls.Where(x => x.dist_id == Convert.ToInt32(Session["distid"].ToString())).OrderBy(x => x.Name);
                    if (query2.Any())
                    {
                        ddlarea.DataSource = query2.ToList();
                        ddlarea.DataTextField = "Name";
                        // Areas take the pincode as their value, which is what getconsumerdata
                        // filters on.
                        ddlarea.DataValueField = "pincode";

                        ddlarea.DataBind();
                        // Added after DataBind so "Select" is the first item; it appears only when
                        // the district has areas.
                        ddlarea.Items.Insert(0, "Select");

                    }
                }

            }

        }
        [WebMethod]
        public static List<ddldata> getconsumerdata(string pincode)
        {
            SessionCheck.LoggedIn();
            loraDataContext l = new loraDataContext();
            List<ddldata> ddl = new List<ddldata>();
            // With an organisation id in session, only that organisation's active consumers at the
            // pincode are listed; without one, every active consumer there is. Each item reads
            // bpno, a hyphen and the name, upper-cased: bpno "1001" and name "abc" give
            // "1001-ABC".
            if (HttpContext.Current.Session["orgid"] != null)
            {
                var querycons = from x in l.consumers
                                where x.orgid == HttpContext.Current.Session["orgid"].ToString() && x.pincode == pincode && x.active == true
                                select new { o = x.bpno + "-" + x.name, id = x.id };
                if (querycons.Any())
                {
                    foreach (var item in querycons.ToList())
                    {
                        ddl.Add(new ddldata { name = item.o.ToUpper(), id = Convert.ToString(item.id) });
                    }
                }
            }
            else
            {
                var querycons = from x in l.consumers
                                where x.pincode == pincode && x.active == true
                                select new { o = x.bpno + "-" + x.name, id = x.id };
                if (querycons.Any())
                {
                    foreach (var item in querycons.ToList())
                    {
                        ddl.Add(new ddldata { name = item.o.ToUpper(), id = Convert.ToString(item.id) });
                    }
                }
            }

            return ddl;

        }
        public class ddldata
        {
            public string id { get; set; }
            public string name { get; set; }
        }
        [WebMethod]
        public static List<ddldata> getareadata(string distid)
        {
            SessionCheck.LoggedIn();
            loraDataContext l = new loraDataContext();
            List<ddldata> ddl = new List<ddldata>();

           

            // distid must parse as an integer; areas are ordered by name and use the pincode as
            // their id.
            var queryarea = l.Area_tbls.Where(x => x.dist_id == Convert.ToInt32(distid)).OrderBy(x => x.Name);
            foreach (var item in queryarea.ToList())
            {
                ddl.Add(new ddldata { name = item.Name.ToUpper(), id = item.pincode });
            }


            return ddl;
        }
        [WebMethod]
        public static List<ddldata> getdistrictdata(string stateid)
        {
            SessionCheck.LoggedIn();
            loraDataContext l = new loraDataContext();
            List<ddldata> ddl = new List<ddldata>();

            // The drop-down text is the upper-cased district name, and the value is the district
            // Id converted to a string.
            var querydist = l.DistricMasters.Where(x => x.StateId == Convert.ToInt32(stateid)).OrderBy(x => x.Distric_Name);
            foreach (var item in querydist.ToList())
            {
                ddl.Add(new ddldata { name = item.Distric_Name.ToUpper(), id = Convert.ToString(item.Id) });
            }


            return ddl;
        }
        [WebMethod]
        public static List<ddldata> getstatedata()
        {
            SessionCheck.LoggedIn();
            loraDataContext l = new loraDataContext();
            List<ddldata> ddl = new List<ddldata>();

            var querystate = l.states.OrderBy(x => x.state_name);
            foreach (var item in querystate.ToList())
            {
                ddl.Add(new ddldata { name = item.state_name.ToUpper(), id = Convert.ToString(item.state_id) });
            }


            return ddl;



        }
        public class restab
        {
            public string name { get; set; }
            public string bpno { get; set; }
            public string bef { get; set; }
            public string aft { get; set; }
            public string ded { get; set; }
            public string dttm { get; set; }
            public string perday { get; set; }
        }
        [WebMethod]
        public static List<restab> getdistdata(string consid, string fromto)
        {
            SessionCheck.LoggedIn();
            // Receives the raw consid string, before it is parsed for the report call.
            SessionCheck.OwnConsumer(consid);
            // fromto carries both dates joined by a hyphen, so "X-Y" gives fromdate "X" and todate
            // "Y". Without a hyphen, strarr[1] throws IndexOutOfRangeException. Any further
            // hyphens make extra parts, and only the first two are used.
            string[] strarr = fromto.Split('-');
            string fromdate = strarr[0];
            string todate = strarr[1];


            loraDataContext l = new loraDataContext();
            List<restab> rtab = new List<restab>();
            // CommandTimeout is in seconds, so the report call may run for up to five minutes.
            l.CommandTimeout = 300;
            var queryitem = l.edireport(Convert.ToInt32(consid), fromdate, todate).ToList();
            foreach (var item in queryitem)
            {
                // A null dttime shows as "NA"; otherwise the time is shown on a 12-hour clock with
                // AM/PM, so 14:05 renders as "02:05 PM" after the date.
                rtab.Add(new restab { name = item.name.ToUpper(), bpno = item.bpno, bef = item.BEFORE_DEDUCT_READ, aft = item.AFTER_DEDUCT_READ, ded = Convert.ToString(item.deduct_read), perday = item.per_day_amnt.ToString(), dttm = item.dttime == null ? "NA" : item.dttime.Value.ToString("dd/MM/yyyy hh:mm tt") });
            }
            return rtab;
        }
    }
}
