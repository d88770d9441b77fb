/*
 * Fills the page's state, district and area drop-downs on first load from the session's stateid
 * and distid, and serves a static web method for the cumulative report. The method turns a client
 * date string into a 09:00 timestamp, runs the EDICumlative_report query with the consumer id and
 * pincode, and reshapes each row into an all-string restab. The page redirects to login when
 * Session["id"] is missing, while the static method, which has no page instance, relies on
 * SessionCheck.LoggedIn instead.
 */
namespace LoraWan_0._2
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Services;
    using System.Web.Configuration;

    using Newtonsoft.Json;

    public partial class EDICumu_Report : System.Web.UI.Page
    {
        /// <summary>
        /// Only Page_Load uses this per-request context; the static web method cannot reach
        /// instance fields, so it creates its own.
        /// </summary>
        loraDataContext context = new loraDataContext();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["id"] == null)
            {
                // Response.Redirect with one argument ends the response, so the drop-down code
                // below does not run for users without a session.
                Response.Redirect("login.aspx");

            }


            if (!IsPostBack)
            {
                // Both session keys must be set and numeric; a missing key throws on ToString and
                // a non-numeric distid throws in Convert.ToInt32.
                string stateid = Session["stateid"].ToString();
                int distid = Convert.ToInt32(Session["distid"].ToString());
                // A distid of zero or less skips all binding, leaving the three drop-downs empty.
                if (distid > 0)
                {
                    var liststates = from i in context.states
                                     where i.state_id == Convert.ToInt32(Session["stateid"].ToString())
                                     orderby i.state_name
                                     select i;
                    if (liststates.Any())
                    {
                        ddlstate.DataSource = liststates.ToList();
                        ddlstate.DataTextField = "state_name";
                        ddlstate.DataValueField = "state_id";
                        ddlstate.DataBind();
                    }
                    var listdist = from i in context.DistricMasters
                                   where i.Id == Convert.ToInt32(Session["distid"].ToString())
                                   orderby i.Distric_Name

                                   select i;
                    if (listdist.Any())
                    {
                        ddldistric.DataSource = listdist.ToList();
                        ddldistric.DataTextField = "Distric_Name";
                        ddldistric.DataValueField = "Id";
                        ddldistric.DataBind();
                    }

                    var listarea = from i in context.Area_tbls
                                   where i.dist_id == Convert.ToInt32(Session["distid"].ToString())
                                   orderby i.Name

                                   select i;
                    if (listarea.Any())
                    {
                        ddlarea.DataSource = listarea.ToList();
                        ddlarea.DataTextField = "Name";
                        ddlarea.DataValueField = "pincode";
                        ddlarea.DataBind();
                        // Inserted after DataBind so binding does not discard it; the item's text
                        // and value are both "Select", which is what a pincode reads as until an
                        // area is chosen.
                        ddlarea.Items.Insert(0, "Select");
                    }

                }
            }

        }
        [WebMethod]
        public static List<restab> getdistdata(string consid, string fromto,string pincode)
        {
            SessionCheck.LoggedIn();
            // Expects MM/dd/yyyy and reorders it to yyyy-MM-dd, e.g. "03/15/2024" gives
            // "2024-03-15"; a string shorter than ten characters throws
            // ArgumentOutOfRangeException.
            string frmdt = fromto.Substring(6, 4) + "-" + fromto.Substring(0, 2) + "-" + fromto.Substring(3, 2);

            loraDataContext context = new loraDataContext();
            List<restab> list = new List<restab>();

            // Every report is anchored at 09:00 of the chosen day, e.g. 2024-03-15 09:00.
            DateTime dt = Convert.ToDateTime(frmdt + " 09:00");

            List<EDICumlative_reportResult> rows = context.EDICumlative_report(consid, dt, pincode).ToList();
            foreach (var i in rows)
            {
                // A null name throws here because of ToUpper; deduct_read and per_day_amnt are
                // turned into strings so the client receives text.
                list.Add(new restab
                {
                    name = i.name.ToUpper(),
                    bpno = i.bpno,
                    bef = i.BEFORE_DEDUCT_READ,
                    aft = i.AFTER_DEDUCT_READ,
                    ded = Convert.ToString(i.deduct_read),
                    perday = i.per_day_amnt.ToString(),
                    dttm = (i.dttime.HasValue) ? i.dttime.Value.ToString("dd/MM/yyyy hh:mm tt"):"NA"

                }
                );
            }

            return list;




        }

        /// <summary>
        /// The lowercase property names are the keys in the serialized result, so renaming one
        /// changes what the client receives.
        /// </summary>
        public class restab
        {
            private string _name;
            private string _bpno;
            private string _bef;
            private string _aft;
            private string _ded;
            private string _dttm;
            private string _perday;







            public string name { get => _name; set => _name = value; }
            public string bpno { get => _bpno; set => _bpno = value; }
            public string bef { get => _bef; set => _bef = value; }
            public string aft { get => _aft; set => _aft = value; }
            public string ded { get => _ded; set => _ded = value; }
            public string dttm { get => _dttm; set => _dttm = value; }
            public string perday { get => _perday; set => _perday = value; }
        }
    }
}
