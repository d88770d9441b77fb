/*
 * Serves a per-user complaint report page: the drop-down lists every user linked to at least one
 * complaint. A static page method returns complaints and their responses for one user over a date
 * range. It turns one range string into start and end timestamps that cover whole days, calls
 * userwise_comp_reso, and uppercases the names in each row.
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
    public partial class UserWise_Complaint_Report : System.Web.UI.Page
    {
        loraDataContext l = new loraDataContext();
        /// <summary>
        /// Runs on every request, postbacks included, so the list is rebuilt each time.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // The inner join keeps only users referenced by a complaint and yields one row per
            // complaint, hence the Distinct below.
            var users = from x in l.Complaints
                        join y in l.user_webapis on x.uid equals y.ID
                        select new
                        {
                            ID = y.ID,
                            uid = y.uid
                        };
            var q = users.Distinct().OrderBy(x => x.uid);
            if (q.Any())
            {
                ddl_usr.DataSource = q.ToList();
                this.ddl_usr.DataTextField = "uid";
                this.ddl_usr.DataValueField = "ID";
                this.ddl_usr.DataBind();
                // Inserted after DataBind, which clears earlier items, so each rebuild holds a
                // single "Select".
                this.ddl_usr.Items.Insert(0, "Select");
            }
        }

        [System.Web.Services.WebMethod]
        public static List<getmeterCOUNT> getmeter_COUNT(string usrid, string fromto)
        {
            SessionCheck.LoggedIn();
            loraDataContext ld = new loraDataContext();
            // Expects "MM/dd/yyyy - MM/dd/yyyy": splitting on the hyphen leaves a trailing space
            // on the first part and a leading space on the second.
            string[] dates = fromto.Split('-');

            string dateFrom = dates[0].Substring(6, 4) + "-" + dates[0].Substring(0, 2) + "-" + dates[0].Substring(3, 2) + " 00:00";
            // The leading space shifts the end offsets by one: month at 1–2, day at 4–5, year at
            // 7–10. The start gets 00:00 and the end 23:59, so the whole end day is included.
            string endDate = dates[1].Substring(7, 4) + "-" + dates[1].Substring(1, 2) + "-" + dates[1].Substring(4, 2) + " 23:59";

            // usrid must be numeric; non-numeric text such as "Select" makes Convert.ToInt32
            // throw.
            var res = ld.userwise_comp_reso(Convert.ToInt32(usrid), dateFrom, endDate);

            List<getmeterCOUNT> restab = new List<getmeterCOUNT>();
            // The procedure result is materialized here by ToList.
            foreach (var r in res.ToList())
            {
                restab.Add(new getmeterCOUNT()
                {
                    bpno = r.bpno,
                    meter = r.serial,
                    comp_time = r.comp_time,
                    resp_time = r.resp_time,
                    name = r.name.ToUpper(),
                    descr = r.descr,
                    subj = r.subject,
                    sendr = r.sender_name.ToUpper(),
                    resp_name = r.res_name.ToUpper()

                });
            }
            return restab;
        }
        /// <summary>
        /// Row shape for the client; the complaint and response times already arrive as strings and
        /// pass through unchanged.
        /// </summary>
        public class getmeterCOUNT
        {
            public string bpno { get; set; }
            public string name { get; set; }
            public string subj { get; set; }
            public string meter { get; set; }
            public string descr { get; set; }
            public string sendr { get; set; }
            public string comp_time { get; set; }
            public string resp_name { get; set; }
            public string resp_time { get; set; }
        }
    }
}
