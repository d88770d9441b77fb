/*
 * Serves a report page that lists an organisation's consumers in a drop-down and returns their
 * meter data log rows on request. Page_Load fills ddl_cons on the first load from consumers joined
 * to meter_masters, filtered by the orgid kept in session. Client script then calls getdistdata
 * with a consumer id and a from-to range. That method runs the get_datalog_report procedure on its
 * own data context and turns every column into text inside restab objects.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Linq;
using System.Collections.Generic;
namespace LoraWan_0._2
{
    public partial class DataLogReport : System.Web.UI.Page
    {
        /// <summary>
        /// Flat row shape handed back to the caller; every value is text so the client gets
        /// display-ready strings.
        /// </summary>
        public class restab
        {
            public string bpno { get; set; }
            public string devui { get; set; }
            public string dttime { get; set; }
            public string payload_data { get; set; }
            public string fcnt { get; set; }
            public string rssi { get; set; }
            public string snr { get; set; }
            public string sf_used { get; set; }
            public string used_gas { get; set; }
            public string remain_gas { get; set; }
            public string valve_status { get; set; }
            public string lith_status { get; set; }
            public string volt { get; set; }
            public string act_read { get; set; }
        }
        /// <summary>
        /// Instance context used only by Page_Load; the static web method cannot reach it and
        /// builds its own.
        /// </summary>
        loraDataContext l = new loraDataContext();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Without an id in session the visitor is sent to login.aspx.
            if (Session["id"] == null)
            {
                this.Response.Redirect("login.aspx");
            }
            // Binding only on the first request keeps the user's selection across postbacks.
            if (!this.IsPostBack)
            {
                if (Session["orgid"] != null)
                {
                    var qry = (from xz in l.consumers
                               join yz in l.meter_masters on xz.meterid equals yz.id
                               where xz.orgid == Session["orgid"].ToString()
                               select new
                               {
                                   id = xz.id,
                                   name = xz.bpno + "-" + yz.serial + "-" + yz.devui
                               });
                    if (qry.Any())
                    {
                        this.ddl_cons.DataSource = qry.ToList();
                        this.ddl_cons.DataTextField = "name";
                        this.ddl_cons.DataValueField = "id";
                        this.ddl_cons.DataBind();
                        // Inserted after DataBind, which would otherwise clear it; its text and
                        // value are both Select, and with no rows the list stays empty.
                        this.ddl_cons.Items.Insert(0, "Select");
                    }
                }
                else
                {
                    var qry = (from xz in l.consumers
                               join yz in l.meter_masters on xz.meterid equals yz.id
                               where xz.orgid == (string)Session["orgid"]
                               select new
                               {
                                   id = xz.id,
                                   name = xz.bpno + "-" + yz.serial + "-" + yz.devui
                               });
                    if (qry.Any())
                    {
                        this.ddl_cons.DataSource = qry.ToList();
                        this.ddl_cons.DataTextField = "name";
                        this.ddl_cons.DataValueField = "id";
                        this.ddl_cons.DataBind();
                        this.ddl_cons.Items.Insert(0, "Select");
                    }
                }
            }
        }
        [WebMethod]
        public static List<restab> getdistdata(string consid, string fromto)
        {
            SessionCheck.LoggedIn();
            SessionCheck.OwnConsumer(consid);
            // The range must be two parts joined by one dash, e.g. A-B gives A and B, and anything
            // after a second dash is dropped.
            string[] rdata = fromto.Split('-');
            string fromdt = rdata[0];
            string todt = rdata[1];
            loraDataContext db = new loraDataContext();
            List<restab> rows = new List<restab>();
            // Gives the report procedure up to 300 seconds to run.
            db.CommandTimeout = 300;
            List<get_datalog_reportResult> qry = db.get_datalog_report(Convert.ToInt32(consid), fromdt, todt).ToList();

            foreach (get_datalog_reportResult row in qry)
            {
                restab obj = new restab();
                obj.bpno = row.bpno.ToString();
                obj.devui = row.devui.ToString();
                obj.payload_data = row.payload_data.ToString();
                obj.fcnt = row.fcnt.ToString();
                // Null times show NA; others use day/month/year with a 12-hour clock, so 14:05
                // prints as 02:05 PM.
                obj.dttime = row.dttime == null ?
                                      "NA" : row.dttime.Value.ToString("dd/MM/yyyy hh:mm tt");
                obj.rssi = row.rssi.ToString();
                obj.snr = row.snr.ToString();

                obj.sf_used = row.sf_used.ToString();
                obj.used_gas = row.used_gas.ToString();
                obj.remain_gas = row.remain_gas.ToString();
                obj.valve_status = row.valve_status.ToString();
                obj.lith_status = row.lith_status.ToString();
                obj.volt = row.volt.ToString();
                obj.act_read = row.act_read.ToString();
                rows.Add(obj);
            }

            return rows;
        }
    }
}
