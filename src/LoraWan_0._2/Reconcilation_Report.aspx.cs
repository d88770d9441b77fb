/*
 * Backs a reconciliation report filtered by state, district, area (pincode) and consumer.
 * Page_Load requires a logged-in session. On first load, for a user whose session district is
 * above zero, it binds the state and district lists to that user's own session values and lists
 * the district's areas. The static web methods serve cascading drop-down data as id/name pairs:
 * states, districts by state, areas by district and consumers by pincode. Each checks the login
 * first. getdistdata runs the recon_report procedure for a consumer, pincode and date range and
 * returns rows of strings.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Odbc;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LoraWan_0._2
{
    public partial class Reconcilation_Report : System.Web.UI.Page
    {
        loraDataContext l = new loraDataContext();

        protected void Page_Load(object sender, EventArgs e)
        {
            // A session "id" marks a logged-in user. Response.Redirect with one argument ends the
            // response, so later code does not run for users without it.
            if (Session["id"] == null)
            {
                Response.Redirect("login.aspx");
            }
            // The lists are bound only on first load; on postbacks they keep their items from view
            // state.
            if(!IsPostBack)
            {
                string stateid = Session["stateid"].ToString();
                // Session "stateid" and "distid" must both be present. A district of 0 or less
                // skips all binding here.
                int distid = Convert.ToInt32(Session["distid"].ToString());

                if (distid > 0)
                {
                    // Filtering by the session state leaves only that one state, and the district
                    // query below likewise leaves one district. Neither list gets a "Select"
                    // entry, unlike the area list.
                    var states = (from x in l.states where x.state_id == Convert.ToInt32(Session["stateid"].ToString()) orderby x.state_name select x);

                        if (states.Any())
                    {
                        ddlstate.DataSource = states.ToList();
                        ddlstate.DataTextField = "state_name";
                        ddlstate.DataValueField = "state_id";
                        ddlstate.DataBind();
                    }
                    var districts = (from x in l.DistricMasters where x.Id == Convert.ToInt32(Session["distid"].ToString()) orderby x.Distric_Name select x);

                    if (districts.Any())
                    {
                        ddldistric.DataSource = districts.ToList();
                        ddldistric.DataTextField = "Distric_Name";
                        ddldistric.DataValueField = "Id";
                        ddldistric.DataBind();
                    }
                    var areas = (from x in l.Area_tbls where x.dist_id == Convert.ToInt32(Session["distid"].ToString()) orderby x.Name select x);

                    if (areas.Any())
                    {
                        ddlarea.DataSource = areas.ToList();
                        ddlarea.DataTextField = "Name";
                        // Area values are pincodes rather than ids, matching the pincode filter
                        // that getconsumerdata applies.
                        ddlarea.DataValueField = "pincode";
                        ddlarea.DataBind();
                        ddlarea.Items.Insert(0, "Select");
                    }
                }
            }
        }

        [WebMethod]
        public static List<ddldata> getconsumerdata(string pincode)
        {
            SessionCheck.LoggedIn();
            loraDataContext l1 = new loraDataContext();
            List<ddldata> validateresult = new List<ddldata>();
            // With an "orgid" in the session, consumers are limited to that organization.
            // Otherwise every active consumer at the pincode is returned. Both branches build the
            // same option text: bpno "B7" and name "abc" give "B7-abc", shown as "B7-ABC", with
            // the consumer id as the value.
            if (HttpContext.Current.Session["orgid"] != null)
            {
                var consumerdata = (from x in l1.consumers where x.orgid == HttpContext.Current.Session["orgid"].ToString() && x.pincode == pincode && x.active == true select new { x.id, x.name, x.bpno }).Select(x => new { id = x.id, o = x.bpno + "-" + x.name });
                if (consumerdata.Any())
                {
                    foreach (var item in consumerdata.ToList())
                    {
                        validateresult.Add(new ddldata { name = item.o.ToUpper(), id = Convert.ToString(item.id) });
                    }
                }
            }
            else
            {
                var consumerdata = (from x in l1.consumers where x.pincode == pincode && x.active == true select new { x.id,x.name, x.bpno }).Select(x => new { id = x.id, o = x.bpno + "-" + x.name });
                if (consumerdata.Any())
                {
                    foreach (var item in consumerdata.ToList())
                    {
                        validateresult.Add(new ddldata { name =item.o.ToUpper(), id = Convert.ToString(item.id) });
                    }
                }
            }

            return validateresult;
        }

        [WebMethod]
        public static List<ddldata> getareadata(string distid)
        {
            SessionCheck.LoggedIn();
            loraDataContext l1 = new loraDataContext();
            List<ddldata> validateresult = new List<ddldata>();

                // distid must parse as an integer. Areas come back sorted by name, with the
                // pincode as each option's id.
                var areas = (from x in l1.Area_tbls where x.dist_id == Convert.ToInt32(distid) orderby x.Name select new { x.pincode, x.Name });
                foreach (var item in areas.ToList())
                {
                    validateresult.Add(new ddldata { name = item.Name.ToUpper(),id = item.pincode });
                }
            return validateresult;
        }

        [WebMethod]
        public static List<ddldata> getdistrictdata(string stateid)
        {
            SessionCheck.LoggedIn();
            loraDataContext l1 = new loraDataContext();
            List<ddldata> validateresult = new List<ddldata>();
            // Districts of the given state, sorted by name, with their numeric Id as a string.
            var districts = (from x in l1.DistricMasters where x.StateId == Convert.ToInt32(stateid) orderby x.Distric_Name select x);
            foreach (var item in districts.ToList())
            {
                validateresult.Add(new ddldata { name = item.Distric_Name.ToUpper(), id = Convert.ToString(item.Id) });
            }
            return validateresult;
        }

        [WebMethod]
        public static List<ddldata> getstatedata()
        {
            SessionCheck.LoggedIn();
            loraDataContext l1 = new loraDataContext();
            List<ddldata> validateresult = new List<ddldata>();
            // Takes no filter: every state is returned, sorted by name.
            var states = (from x in l1.states select x).OrderBy(x => x.state_name);
                foreach (var item in states.ToList())
                {
                    validateresult.Add(new ddldata { name = item.state_name.ToUpper(), id = Convert.ToString(item.state_id) });
                }
            return validateresult;
        }

        [WebMethod]
        public static List<edidet> getdistdata(string consid,string pincode, string fromto)
        {
            SessionCheck.LoggedIn();

            // fromto is expected as "A-B" and split on '-'. Only the first two parts are used, so
            // the dates themselves must not contain '-'. Text with no '-' makes dates[1] throw
            // IndexOutOfRangeException.
            string[] dates = fromto.Split('-');
            string from = dates[0];
            string to = dates[1];
            loraDataContext l1 = new loraDataContext();
            List<edidet> validateresult = new List<edidet>();
            // Gives the reconciliation procedure up to 300 seconds before the command times out.
            l1.CommandTimeout = 300;
            var data = l1.recon_report(pincode, consid, from, to).ToList();

            foreach (var item in data)
            {
                // Dates here use month/day/year, unlike the day/month order in the non-reporting
                // report; a missing debit or credit time shows "NA". The gas value is returned as
                // the unit.
                validateresult.Add(new edidet { name = item.name.ToUpper(), bpno = item.bpno, unit = item.gas.ToString(), debitdttime = item.debitdttime==null?"NA":item.debitdttime.Value.ToString("MM/dd/yyyy"), creditdttime = item.creditdttime == null ?"NA":item.creditdttime.Value.ToString("MM/dd/yyyy"), meterno = item.serial.ToString() });
            }

            return validateresult;
        }

        /// <summary>
        /// An id/name pair for drop-down options. The id is a string so it can carry either a
        /// numeric id or a pincode.
        /// </summary>
        public class ddldata
        {
            public string id { get; set; }
            public string name { get; set; }
        }
        /// <summary>
        /// One reconciliation row, serialized to JSON with every field as preformatted text.
        /// </summary>
        public class edidet
        {
            public string name { get; set; }
            public string bpno { get; set; }
            public string meterno { get; set; }
            public string unit { get; set; }
            public string debitdttime { get; set; }
            public string creditdttime { get; set; }
        }
    }
}
