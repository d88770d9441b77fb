/*
 * Lists failed recharges and lets a signed-in user change their status through static page methods
 * called from the client. Page_Load sends any request whose session has no "id" to the login page.
 * getconsdata joins each failure row to its recharge, consumer and meter rows and flattens them
 * into all-string consdet objects, newest first. updstatus writes one new status onto a single
 * failure row. Each page method builds its own loraDataContext, because a static method cannot
 * reach the page's instance field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Web.Services;

namespace LoraWan_0._2
{
    public partial class Failed_Recharge : System.Web.UI.Page
    {
        loraDataContext db = new loraDataContext();

        protected void Page_Load(object sender, EventArgs e)
        {
            // The session "id" entry is the login marker; Response.Redirect with one argument ends
            // the current response, so no page code runs after it.
            if (Session["id"] == null)
            {
                Response.Redirect("login.aspx");
            }
        }
        [WebMethod]
        public static int updstatus(string status, string hidden)
        {
            SessionCheck.LoggedIn();
            loraDataContext db;
            db = new loraDataContext();
            // "Pending" is never written: that value returns 0 without touching the database,
            // while any other status is saved and the row's id is returned, so the caller can tell
            // the two outcomes apart.
            if (status != "Pending")
            {
                // hidden carries the failure row's id as text and is parsed with Convert.ToInt32.
                var rec = db.Failed_Recharge_Status.SingleOrDefault(x => x.id == Convert.ToInt32(hidden));
                rec.status = status;
                db.SubmitChanges();
                return rec.id;
            }
            else
            {
                return 0;
            }
        }

        

        public class consdet
        {
            public String mob_no { get; set; }
            public String name { get; set; }
            public String bpno { get; set; }
            public String transid { get; set; }
            public String meter { get; set; }
            public String rechdt { get; set; }
            public String recdt { get; set; }
            public String amnt { get; set; }
            public String msg { get; set; }
            public String status { get; set; }
            public String id { get; set; }
        }

        [WebMethod]
        public static List<consdet> getconsdata()
        {
            SessionCheck.LoggedIn();
            loraDataContext db;
            db = new loraDataContext();
            List<consdet> lst = new List<consdet>();
            // These are inner joins, so a failure row appears only when its recharge, that
            // recharge's consumer (GPART matched to bpno) and the consumer's meter all exist.
            // Sorting by f.id descending puts the newest failures first.
            var q = from f in db.Failed_Recharge_Status
                    join x in db.ELVEVIO_Rech_Dets on f.rech_id equals x.id
                    join y in db.consumers on x.GPART equals y.bpno
                    join m in db.meter_masters on y.meterid equals m.id
                    orderby f.id descending
                    select new { f, x, y, m };
            // ToList runs the query once; the projection below then runs in memory, where Convert
            // and DateTime formatting are available.
            foreach (var r in q.ToList())
            {
                // Every field is a string; recdt is "NA" when dbdttime is null and otherwise uses
                // the pattern dd/MM/yyyy hh:mm.
                lst.Add(new consdet()
                {
                    id = Convert.ToString(r.f.id),
                    bpno = r.x.GPART,
                    name = r.y.name,
                    mob_no = Convert.ToString(r.y.mob_no),
                    meter = r.m.serial,
                    transid = r.x.TRANSACTION_ID,
                    rechdt = r.x.PAY_DT,
                    amnt = r.x.DUE_AMNT,
                    recdt = r.x.dbdttime == null ? "NA" : r.x.dbdttime.Value.ToString("dd/MM/yyyy hh:mm"),
                    msg = r.f.msg,
                    status = r.f.status
                });
            }
            return lst;
        }
    }
}
