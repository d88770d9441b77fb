/*
 * Manages recharge entries for consumers through a page and static page methods. On first load the
 * page fills ddl_cons with every consumer. getconsdata lists recharges joined to their consumer,
 * newest first. insertdata either adds a manual entry after checking the date, duplicates and
 * whether the meter is active, or overwrites an existing entry chosen by id. updstatus sets an
 * entry's flag, and DeleteRec removes an entry. The methods signal outcomes through integer codes:
 * negative values and 0 mark refusals, and other values are record ids.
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
using System.Data.SqlClient;
using System.Web.Services;
using System.Net.Mail;
using iTextSharp.text.pdf;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text;
using System.Data.OleDb;

namespace LoraWan_0._2
{
    public partial class Rech_device : System.Web.UI.Page
    {
        loraDataContext db = new loraDataContext();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["id"] == null)
            {
                Response.Redirect("login.aspx");
            }
            // Binding only on the first load keeps the user's selection from being reset by a
            // postback.
            if (!IsPostBack)
            {
                var c = (from x in db.consumers
                         select
                             new 
                         {
                             // The value is the bpno and the text is bpno and name joined by "-",
                             // so bpno "1001" with name "A" shows as "1001-A".
                             ConsNo = x.bpno,
                             Name = x.bpno + "-" + x.name
                         });
                // When there are no consumers, the list is not bound and no "Select" item is
                // added.
                if (c.Any())
                {
                    ddl_cons.DataSource = c.ToList();
                    ddl_cons.DataTextField = "Name";
                    ddl_cons.DataValueField = "ConsNo";
                    ddl_cons.DataBind();
                    ddl_cons.Items.Insert(0, "Select");
                }
            }
        }

        [WebMethod]
        public static int DeleteRec(string id)
        {
            SessionCheck.LoggedIn();
            loraDataContext db;
            db = new loraDataContext();
            // Returns 1 once the delete has been submitted.
            var rech = db.ELVEVIO_Rech_Dets.Where(o => o.id == Convert.ToInt32(id)).FirstOrDefault();
            db.ELVEVIO_Rech_Dets.DeleteOnSubmit(rech);
            db.SubmitChanges();
            return 1;
        }

        [WebMethod]

        public static int updstatus(string status, string hidden)
        {
            SessionCheck.LoggedIn();
            loraDataContext db;
            db = new loraDataContext();
            // status must be text Convert.ToBoolean accepts ("True" or "False", in any case). If
            // the row already holds that flag, the method returns 0 without writing; otherwise it
            // saves the flag and returns the row id.
            var exists = db.ELVEVIO_Rech_Dets.Where(x => x.id == Convert.ToInt32(hidden) && x.flag == Convert.ToBoolean(status)).Any();
            if (exists == true)
            {
                return 0;
            }
            else
            {
                var y = db.ELVEVIO_Rech_Dets.SingleOrDefault(x => x.id == Convert.ToInt32(hidden));
                y.flag = Convert.ToBoolean(status);
                db.SubmitChanges();
                return y.id;
            }
        }







        public class consdet
        {
            public String mob_no { get; set; }
            public String name { get; set; }
            public String address { get; set; }

            public String cons_no { get; set; }
            public String email { get; set; }
            public String orgname { get; set; }
            public String devui { get; set; }
            public String id { get; set; }
            public String pincode { get; set; }
            public String state_name { get; set; }
            public String Distric_Name { get; set; }
            public String busines_partner_no { get; set; }
            public String serial { get; set; }
            public String type { get; set; }
            public String amt { get; set; }
            public String paydat { get; set; }
            public String status { get; set; }
            public String recdt { get; set; }
        }

        [WebMethod]
        public static List<consdet> getconsdata()
        {
            SessionCheck.LoggedIn();
            loraDataContext db;
            db = new loraDataContext();
            List<consdet> lst = new List<consdet>();
            // This inner join leaves out recharges whose GPART matches no consumer. A recharge is
            // repeated once for each consumer that shares its bpno.
            var q = from x in db.ELVEVIO_Rech_Dets
                    join y in db.consumers on x.GPART equals y.bpno
                    orderby x.id descending
                    select new { x, y };
            foreach (var r in q.ToList())
            {
                // type is the char as a string, such as "M". status is the bool as "True" or
                // "False". recdt is "NA" or a dd/MM/yyyy hh:mm time.
                lst.Add(new consdet()
                {
                    id = Convert.ToString(r.x.id),
                    busines_partner_no = r.x.GPART,
                    name = r.y.name,
                    mob_no = Convert.ToString(r.y.mob_no),
                    type = Convert.ToString(r.x.type),
                    amt = r.x.DUE_AMNT,
                    paydat = r.x.PAY_DT,
                    status = Convert.ToString(r.x.flag),
                    recdt = r.x.dbdttime == null ? "NA" : r.x.dbdttime.Value.ToString("dd/MM/yyyy hh:mm")
                });
            }
            return lst;
        }




        [WebMethod]

        public static int insertdata(string bpno, string duedt, string time, string trbsid, string paydt, string amt, string buttontext, string hidden)
        {
            SessionCheck.LoggedIn();

            loraDataContext db;
            db = new loraDataContext();

            // paydt is parsed with Convert.ToDateTime under the current culture. A payment date
            // later than the server clock returns -2 before either branch runs, so the check
            // applies to edits too.
            DateTime payment_date = Convert.ToDateTime(paydt);
            if (payment_date > DateTime.Now)
            {
                return -2; // PaymentDate Can't be future date.
            }
            // "Save" inserts a new row; any other button text updates the row whose id is in
            // hidden.
            if (buttontext == "Save")
            {


                // A duplicate is an existing row with the same bpno and exactly the same PAY_DT
                // text. The same date written another way does not count as a duplicate.
                var exists = db.ELVEVIO_Rech_Dets.Where(x => x.GPART == bpno && x.PAY_DT == paydt).Any();
                if (exists == true)
                {
                    return 0;//already Recharge is there.
                }
                // The consumer's active value is converted to an int, and 0 refuses the recharge
                // with -1.
                consumer r = db.consumers.SingleOrDefault(x => x.bpno == bpno);
                int active = Convert.ToInt32(r.active);
                if (active == 0)
                {
                    return -1;//consumer Meter not Active.
                }




                ELVEVIO_Rech_Det rech = new ELVEVIO_Rech_Det();

                rech.GPART = bpno;
                rech.DUEDT = duedt;
                // The amount is parsed as a double and written back as text, so "250.50" is stored
                // as "250.5". The edit path stores amt exactly as typed.
                rech.DUE_AMNT = Convert.ToString(Convert.ToDouble(amt));
                rech.PAY_DT = paydt;
                rech.PAYMENT_TIME = time;
                rech.TRANSACTION_ID = trbsid;
                // New rows start with flag false, type 'M' and the server time in dbdttime.
                rech.flag = false;
                rech.type = 'M';
                rech.dbdttime = DateTime.Now;
                db.ELVEVIO_Rech_Dets.InsertOnSubmit(rech);

                db.SubmitChanges();

                return rech.id;
            }
            else
            {
                // Editing skips the duplicate and active checks and leaves flag and dbdttime
                // unchanged. The id parsed from hidden is returned.
                var rech = db.ELVEVIO_Rech_Dets.SingleOrDefault(x => x.id == Convert.ToInt32(hidden));
                rech.GPART = bpno;
                rech.DUEDT = duedt;
                rech.DUE_AMNT = amt;
                rech.PAY_DT = paydt;
                rech.PAYMENT_TIME = time;
                rech.TRANSACTION_ID = trbsid;
                rech.type = 'M';
                db.SubmitChanges();
                return Convert.ToInt32(hidden);
            }

        }
    }
}
