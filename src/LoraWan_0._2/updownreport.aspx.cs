/*
 * Lists the organisation's consumers in a dropdown and offers two page methods that return uplink
 * or downlink history for one consumer over a range. Page_Load redirects when there is no session
 * id. On first load it fills ddl_cons from a join of consumers with meter_masters, using
 * organisation "1" when the session has no orgid. The client then calls getdistdata or getdowndata
 * with a consumer id and a "from-to" string. Each method queries through its own loraDataContext
 * and maps the rows into restab objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Web.Services;

namespace LoraWan_0._2
{
    public partial class updownreport : System.Web.UI.Page
    {
        /// <summary>
        /// Used only by Page_Load; the static page methods cannot reach an instance field, so they
        /// create their own context.
        /// </summary>
        loraDataContext ldc = new loraDataContext();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Redirect with the default endResponse aborts the request, so the code below runs
            // only when a session id exists.
            if (Session["id"] == null)
            {
                Response.Redirect("login.aspx");
            }
            if (!IsPostBack)
            {

                if (Session["orgid"] != null)
                {
                    // Item text joins bpno, meter serial and device id with dashes, and the item
                    // value is the consumer id later sent as consid. The query is deferred, so
                    // Any() and ToList() each run it against the database.
                    var data = from x in ldc.consumers
                           join y in ldc.meter_masters
                           on x.meterid equals y.id
                           where x.orgid == Session["orgid"].ToString()
                           select new
                           {
                               id = x.id,
                               o = x.bpno + "-" + y.serial + "-" + y.devui
                           };
                    if (data.Any())
                    {
                        ddl_cons.DataSource = data.ToList();
                        ddl_cons.DataTextField = "o";
                        ddl_cons.DataValueField = "id";
                        ddl_cons.DataBind();
                        // Inserted after DataBind because binding replaces the item list. This
                        // overload gives the placeholder "Select" as both text and value.
                        ddl_cons.Items.Insert(0, "Select");
                    }
                }
                else
                {
                    var data = from x in ldc.consumers
                               join y in ldc.meter_masters
                               on x.meterid equals y.id
                               where x.orgid=="1"
                               select new
                               {
                                   id = x.id,
                                   o = x.bpno + "-" + y.serial + "-"+y.devui
                               }; 

                   
                        // If organisation "1" has no consumers, the dropdown stays empty, without
                        // even the placeholder.
                        if (data.Any())
                        {
                            ddl_cons.DataSource = data.ToList();
                            ddl_cons.DataTextField = "o";
                            ddl_cons.DataValueField = "id";
                            ddl_cons.DataBind();
                            ddl_cons.Items.Insert(0, "Select");
                        }
                    
                }               

            }
        }

        /// <summary>
        /// Both methods share this row shape. Uplink rows fill fcnt, rssi and sf; downlink rows
        /// fill req_name and Resp_msg. snr is never set, so fields a method does not assign stay
        /// null.
        /// </summary>
        public class restab
        {
            public string name { get; set; }
            public string bpno { get; set; }
            public string meter { get; set; }
            public string dev { get; set; }
            public string payload { get; set; }
            public string fcnt { get; set; }
            public string rssi { get; set; }
            public string snr { get; set; }
            public string sf { get; set; }
            public string payload_id { get; set; }
            public string dttime { get; set; }
            public string req_name { get; set; }
            public string Resp_msg { get; set; }
            
        }

        [WebMethod]
        public static List<restab> getdistdata(string consid, string fromto)
        {
            // Both checks run before any parsing or querying.
            SessionCheck.LoggedIn();
            SessionCheck.OwnConsumer(consid);

            // fromto must hold two bounds split by a dash: "a-b" gives dfrom "a" and dto "b". Text
            // after a second dash is ignored, and a string with no dash throws
            // IndexOutOfRangeException on data[1].
            string[] data = fromto.Split('-');
            string dfrom = data[0];
            string dto =data[1];

            loraDataContext ldc = new loraDataContext();
            List<restab> res = new List<restab>();
            // Allows the report query up to 300 seconds; it must be set before the call it applies
            // to.
            ldc.CommandTimeout = 300;
            // consid must parse as an integer or Convert.ToInt32 throws FormatException. ToList
            // runs the query once and buffers every row.
            List<getuplinkResult> fetch = ldc.getuplink(Convert.ToInt32(consid), dfrom, dto).ToList();
            foreach (var z in fetch)
            {
                // A null name throws on ToUpper, and a null numeric value becomes an empty string
                // through Convert.ToString. A missing timestamp becomes "NA"; otherwise it is
                // printed on a 12-hour clock with an AM/PM marker.
                res.Add(new restab()
                {
                    name = z.name.ToUpper(),
                    bpno = z.bpno,
                    meter = z.serial,
                    dev = z.devui,
                    payload = z.payload_data,
                    fcnt = Convert.ToString(z.fcnt),
                    rssi = Convert.ToString(z.rssi),
                    sf = Convert.ToString(z.sf_used),
                    payload_id = z.payload_id,
                    dttime = !z.dttime.HasValue ? "NA" : z.dttime.Value.ToString("dd/MM/yyyy hh:mm tt")

                });
            }

            return res;


        }

        [WebMethod]
        public static List<restab> getdowndata(string consid, string fromto)
        {
            SessionCheck.LoggedIn();
            SessionCheck.OwnConsumer(consid);

            string[] data = fromto.Split('-');
            string dfrom = data[0];
            string dto = data[1];

            loraDataContext ldc = new loraDataContext();
            List<restab> res = new List<restab>();
            ldc.CommandTimeout = 300;
            // Follows the same steps as getdistdata against the downlink query. The request code
            // fills payload and the response id fills payload_id, so both reports share one column
            // layout.
            List<getdownlinkResult> fetch = ldc.getdownlink(Convert.ToInt32(consid), dfrom, dto).ToList();

            foreach (var z in fetch)
            {
                res.Add(new restab()
                {
                    name = z.name.ToUpper(),
                    bpno = z.bpno,
                    meter = z.serial,
                    dev = z.devui,
                    payload = z.req_code,
                    req_name = z.req_name,
                    Resp_msg = z.Resp_msg,
                    payload_id = z.Resp_id,
                    dttime = !z.req_time.HasValue ? "NA" : z.req_time.Value.ToString("dd/MM/yyyy hh:mm tt")

                });
            }

            return res;


        }


    }


}
