/*
 * Serves a report page: on first load it lists the consumers of the session's organisation in a
 * drop-down. A static page method runs edireport for one consumer and date range and returns its
 * rows as strings. The page method builds its own data context and runs both session checks before
 * it parses any input.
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
    public partial class EDIReport : System.Web.UI.Page
    {
        loraDataContext l = new loraDataContext();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["id"] == null)
            {
                Response.Redirect("login.aspx");
            }
            if (!IsPostBack)
            {
                // Only on the first request; postbacks keep the list from view state.
                consumerbind();
            }
        }

        public void consumerbind()
        {
            // Without an organisation id in session the list stays empty.
            if (Session["orgid"] != null)
            {
                var q = from x in l.consumers
                        where x.orgid == Session["orgid"].ToString()
                        select new { id = x.id, o = x.bpno + "-" + x.name };
                if (q.Any())
                {
                    ddl_cons.DataSource = q.ToList();
                    this.ddl_cons.DataTextField = "o";
                    this.ddl_cons.DataValueField = "id";
                    this.ddl_cons.DataBind();
                    // Added after DataBind so binding does not clear it; its value "Select" is not
                    // numeric.
                    this.ddl_cons.Items.Insert(0, "Select");
                }
            }
        }
        [System.Web.Services.WebMethod]
        public static List<restab> getedidata(string consid, string fromto)
        {   
            SessionCheck.LoggedIn();
            SessionCheck.OwnConsumer(consid);

            // Expects one hyphen between start and end; with none, dates[1] throws, and any
            // further parts are ignored. Both pieces go to the procedure unchanged, surrounding
            // spaces included.
            string[] dates = fromto.Split('-');
            string dateFrom = dates[0];
            string endDate = dates[1];
           
            loraDataContext ld = new loraDataContext();
            List<restab> restab = new List<restab>();
            // The timeout is in seconds, so the edireport call may run up to five minutes.
            ld.CommandTimeout = 300;
            // consid must parse as an integer, or Convert.ToInt32 throws FormatException.
            var res = ld.edireport(Convert.ToInt32(consid), dateFrom, endDate).ToList();

            foreach (var r in res)
            {
                // The timestamp uses a 12-hour clock with AM/PM, so 14:05 becomes 02:05 PM; a null
                // one becomes "NA".
                restab.Add(new restab()
                {
                    name = r.name.ToUpper(),
                    bpno = r.bpno,
                    bef = r.BEFORE_DEDUCT_READ,
                    aft = r.AFTER_DEDUCT_READ,
                    ded = Convert.ToString(r.deduct_read),
                    perday = r.per_day_amnt.ToString(),
                    dttm = r.dttime == null ? "NA" : r.dttime.Value.ToString("dd/MM/yyyy hh:mm tt")
                });
            }

            return restab;
        }
        /// <summary>
        /// Row shape for the client: bef and aft carry the reads before and after deduction, and
        /// ded carries the deducted read.
        /// </summary>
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
    }
}
