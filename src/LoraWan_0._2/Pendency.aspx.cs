/*
 * Backs a page that tracks allotted, completed and pending work counts over the pendencies table,
 * sending visitors without a session "id" to login.aspx. Two static web methods each call
 * SessionCheck.LoggedIn and open their own data context. getdata returns every row newest first,
 * with all fields as display strings. insertdata appends a row whose previous-pending value is
 * carried over from the newest existing row, so each record continues the running balance of the
 * one before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Services;

namespace LoraWan_0._2
{
    public partial class Pendency : System.Web.UI.Page
    {
        public class det
        {
            public string dt { get; set; }

            public string al { get; set; }
            public string pr_pend { get; set; }
            public string tot { get; set; }
            public string comp { get; set; }

            public string pend { get; set; }
            public string rem { get; set; }

        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["id"] == null)
            {
                Response.Redirect("login.aspx");
            }
         

        }
        loraDataContext dc = new loraDataContext();
        [WebMethod]
        public static List<det> getdata()
        {
            SessionCheck.LoggedIn();
            loraDataContext obj = new loraDataContext();
            List<det> lst = new List<det>();
            var rows = obj.pendencies.OrderByDescending(x => x.dbdatetime);
            foreach (var dr in rows.ToList())
            {
                // A null dbdatetime shows as "NA", otherwise as day/month/year.
                lst.Add(new det()
                {
                    al = Convert.ToString(dr.alloted),
                    pr_pend = Convert.ToString(dr.prev_pend),
                    tot = Convert.ToString(dr.total),
                    comp = Convert.ToString(dr.completed),
                    dt = dr.dbdatetime == null?"NA": dr.dbdatetime.Value.ToString("dd/MM/yyyy"),
                    pend = Convert.ToString(dr.pending),
                    rem = dr.remark

                });
            }
            return lst;
        }
        [WebMethod]
        public static int insertdata(string al,string comp,string rem,string buttontext)
        {
            SessionCheck.LoggedIn();
            loraDataContext dc = new loraDataContext();          
            int PreviousPending=0;
            int total=0;
            int pending=0;
            // Only the newest row by dbdatetime is taken, so the Max below just reads that single
            // row's pending value.
            var latest = dc.pendencies.OrderByDescending(x => x.dbdatetime).Take(1);

            if (latest.Any())
            {
                   // Example: a newest row with pending 5, al "10" and comp "4" gives total 15 and
                   // pending 11.
                   PreviousPending = Convert.ToInt32(latest.Max(x => x.pending));
                total = PreviousPending + Convert.ToInt32(al);
                  pending = total - Convert.ToInt32(comp);
            }
            else
            {
                // With no earlier rows nothing is carried over, so total equals the allotted
                // amount.
                PreviousPending = 0;
                total = (PreviousPending + Convert.ToInt32(al));
                pending = total - Convert.ToInt32(comp);
            }
            pendency d = new pendency();
           
            // al and comp are parsed again here; non-numeric text throws FormatException, while
            // null parses as 0.
            d.alloted = Convert.ToInt32(al);
            d.prev_pend = PreviousPending;
            d.total = total;
            d.completed = Convert.ToInt32(comp);
            d.pending = pending;
            d.remark = rem;
            d.dbdatetime = DateTime.Now;
            
            dc.pendencies.InsertOnSubmit(d);
            dc.SubmitChanges();
            
               
            // id is read only after SubmitChanges has written the row.
            return d.id;
            
        }

    }
}
