/*
 * Serves a report of meters that did not report within a district on one given day. Page_Load
 * fills the district drop-down, sorted by name, with a leading "Select" entry. It has no
 * IsPostBack check, so this happens on every load. The getmeter_COUNT web method takes the chosen
 * district id and a single day. It runs the non_reporting_meter stored procedure over that whole
 * day and returns one row of strings per meter.
 */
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
    public partial class NonReportingReport : System.Web.UI.Page
    {
        loraDataContext l = new loraDataContext();
        protected void Page_Load(object sender, EventArgs e)
        {
            
                var distList = (from x in l.DistricMasters select x).OrderBy(x => x.Distric_Name);

                if (distList.Any())
                {
                    ddl_dist.DataSource = distList.ToList();
                    ddl_dist.DataTextField = "Distric_Name";
                    ddl_dist.DataValueField = "Id";
                    ddl_dist.DataBind();
                // The entry is inserted after DataBind so it sits at index 0 and binding does not
                // replace it. It is only added when at least one district exists.
                ddl_dist.Items.Insert(0, "Select");
            }
        }

        [WebMethod]
        public static List<getmeterCOUNT> getmeter_COUNT(string distid, string fromto)
        {
            SessionCheck.LoggedIn();
            // Widens the single day into a full-day range: a day text D becomes "D 00:00" to "D
            // 23:59". D must therefore be in a form the procedure accepts as a date.
            string from = fromto + " 00:00";
            string to = fromto + " 23:59";
            loraDataContext l1 = new loraDataContext();
            // distid must parse as an integer, or Convert.ToInt32 throws a FormatException.
            var spdata = l1.non_reporting_meter(Convert.ToInt32(distid), from, to);

            List<getmeterCOUNT> validateresult = new List<getmeterCOUNT>();
            foreach(var item in spdata.ToList())
            {
                // Missing report or NG times become "NA"; other times are formatted day/month/year
                // with a 12-hour clock. Numeric fields go through Convert.ToString, which gives an
                // empty string for null. The address is upper-cased directly, so it must not be
                // null.
                validateresult.Add(new getmeterCOUNT { DEVUI = item.DevEUI.ToString(),   meter = item.Meter_No.ToString(), repdt = item.Report_Time==null?"NA": item.Report_Time.Value.ToString("dd/MM/yyyy hh:mm tt"), ngdt = item.NG_Date == null ? "NA" : item.NG_Date.Value.ToString("dd/MM/yyyy hh:mm tt"), Lat = Convert.ToString(item.Lat), Lon=Convert.ToString(item.Lon), bpno=item.BPNo, addr =item.Address.ToUpper(), rssi = Convert.ToString(item.RSSI), snr = Convert.ToString(item.snr), fcnt = Convert.ToString(item.FCNT), batt = Convert.ToString(item.battery_status), elec = Convert.ToString(item.elec_battery) });

            }
            return validateresult;
        }
        /// <summary>
        /// Row shape serialized to JSON for the caller. Every value is already a string, so all
        /// formatting is decided on the server.
        /// </summary>
        public class getmeterCOUNT
        {
            public string DEVUI { get; set; }
            public string Lat { get; set; }
            public string Lon { get; set; }
            public string meter { get; set; }
            public string addr { get; set; }
            public string elec { get; set; }
            public string batt { get; set; }
            public string rssi { get; set; }
            public string snr { get; set; }
            public string repdt { get; set; }
            public string fcnt { get; set; }
            public string ngdt { get; set; }
            public string bpno { get; set; }

        }
    }
}
