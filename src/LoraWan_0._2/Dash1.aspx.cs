/*
 * Serves a dashboard page that, on first load, fills a district drop-down from the data context,
 * and exposes static page methods that client script calls to fetch device readings. Each page
 * method first calls SessionCheck.LoggedIn, then runs a stored procedure, either through a
 * SqlConnection and SqlDataAdapter or through a loraDataContext method. It copies each result row
 * into a userdet (or ngdet) whose properties are all strings. The coordinate methods read roleid
 * and orgid from the session, while Page_Load itself only checks the "id" key.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Web.Services;

namespace LoraWan_0._2
{
    /// <summary>
    /// The instance members bind the district list, while the static members answer client requests
    /// without any page instance.
    /// </summary>
    public class Dash1 : System.Web.UI.Page
    {
        protected DropDownList ddldistrict;

        /// <summary>
        /// This per-request data context is used only by districtbind; static methods cannot reach
        /// it and create their own where needed.
        /// </summary>
        loraDataContext db = new loraDataContext();

        protected void Page_Load(object sender, EventArgs e)
        {

            // A missing "id" session key sends the request to login.aspx; Redirect with one
            // argument ends the response, so the rest of Page_Load does not run.
            if (Session["id"] == null)
            {
                Response.Redirect("login.aspx");
            }
            // Binding only on the first GET keeps the user's choice across postbacks, since
            // rebinding would rebuild the items and could lose the selection.
            if (!IsPostBack)
            {
                districtbind();

            }
        }
        public void districtbind()
        {
            // Any exception while querying or binding is caught and ignored, so the page still
            // renders with the drop-down empty or unbound.
            try
            {
                // ToList runs the query at once and loads every DistricMasters row before the
                // control is bound.
                var all = (from x in db.DistricMasters select x).ToList();
                ddldistrict.DataSource = all;
                ddldistrict.DataTextField = "Distric_Name";
                ddldistrict.DataValueField = "Id";
                ddldistrict.DataBind();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Static [WebMethod] members of a Page are page methods: client script posts to them and
        /// the returned list is serialized back to the caller. Here distid is parsed with
        /// Convert.ToInt32, so "12" becomes 12, null becomes 0, and non-numeric text throws
        /// FormatException before the query runs.
        /// </summary>
        [WebMethod]
        public static List<userdet> getdashdata(string distid)
        {
            SessionCheck.LoggedIn();
            // The connection is never opened here; SqlDataAdapter.Fill opens a closed connection
            // for the call and closes it again afterwards.
            System.Data.SqlClient.SqlConnection conct = new System.Data.SqlClient.SqlConnection(ConfigurationManager.ConnectionStrings["loraConnectionString1"].ToString());
            SqlCommand cmd1 = new SqlCommand("getalldata1", conct);
            cmd1.CommandType = CommandType.StoredProcedure;
            cmd1.Parameters.AddWithValue("@DISTID", Convert.ToInt32(distid));
            SqlDataAdapter da = new SqlDataAdapter(cmd1);
            DataTable ds = new DataTable();
            da.Fill(ds);
            List<userdet> objfd = new List<userdet>();
            // Convert.ToString turns DBNull columns into empty strings, so missing values arrive
            // as "" rather than null. The column names must match what getalldata1 returns, or the
            // indexer throws.
            foreach (DataRow row in ds.Rows)
            {
                // The timestamp column fills dttime, deveui fills devui and serial fills mno;
                // location is not set and stays null.
                objfd.Add(new userdet
                {


                    devaddr = Convert.ToString(row["devaddr"]),
                    fcnt = Convert.ToString(row["fcnt"]),
                    dttime = Convert.ToString(row["timestamp"]),
                    rssi = Convert.ToString(row["rssi"]),
                    port = Convert.ToString(row["port"]),
                    snr = Convert.ToString(row["snr"]),
                    devui = Convert.ToString(row["deveui"]),
                    dataframe1 = Convert.ToString(row["dataframe1"]),
                    dr_used = Convert.ToString(row["dr_used"]),
                    lat = Convert.ToString(row["lat"]),
                    lon = Convert.ToString(row["lon"]),
                    mno = Convert.ToString(row["serial"])
                });
            }
            return objfd;
        }
        /// <summary>
        /// This uses the same row mapping as getdashdata, but the getalldata1_search procedure also
        /// receives the search text as given.
        /// </summary>
        [WebMethod]
        public static List<userdet> getdashdata_search(string distid, string search)
        {
            SessionCheck.LoggedIn();
            System.Data.SqlClient.SqlConnection conct = new System.Data.SqlClient.SqlConnection(ConfigurationManager.ConnectionStrings["loraConnectionString1"].ToString());
            SqlCommand cmd1 = new SqlCommand("getalldata1_search", conct);
            cmd1.CommandType = CommandType.StoredProcedure;
            cmd1.Parameters.AddWithValue("@DISTID", Convert.ToInt32(distid));
            cmd1.Parameters.AddWithValue("@Search", search);
            SqlDataAdapter da = new SqlDataAdapter(cmd1);
            DataTable ds = new DataTable();
            da.Fill(ds);
            List<userdet> objfd = new List<userdet>();
            foreach (DataRow row in ds.Rows)
            {
                objfd.Add(new userdet
                {
                    devaddr = Convert.ToString(row["devaddr"]),
                    fcnt = Convert.ToString(row["fcnt"]),
                    dttime = Convert.ToString(row["timestamp"]),
                    rssi = Convert.ToString(row["rssi"]),
                    port = Convert.ToString(row["port"]),
                    snr = Convert.ToString(row["snr"]),
                    devui = Convert.ToString(row["deveui"]),
                    dataframe1 = Convert.ToString(row["dataframe1"]),
                    dr_used = Convert.ToString(row["dr_used"]),
                    lat = Convert.ToString(row["lat"]),
                    lon = Convert.ToString(row["lon"]),
                    mno = Convert.ToString(row["serial"])
                });
            }
            return objfd;
        }
        /// <summary>
        /// This uses the same mapping, keyed on a pin code instead of a district; the pin code must
        /// parse as an Int32, so "012345" is sent as 12345.
        /// </summary>
        [WebMethod]
        public static List<userdet> getAreaNetworkDashData(string pincode)
        {
            SessionCheck.LoggedIn();
            System.Data.SqlClient.SqlConnection conct = new System.Data.SqlClient.SqlConnection(ConfigurationManager.ConnectionStrings["loraConnectionString1"].ToString());
            SqlCommand cmd1 = new SqlCommand("getAreaNetworkDashData", conct);
            cmd1.CommandType = CommandType.StoredProcedure;
            cmd1.Parameters.AddWithValue("@pincode", Convert.ToInt32(pincode));
            SqlDataAdapter da = new SqlDataAdapter(cmd1);
            DataTable ds = new DataTable();
            da.Fill(ds);
            List<userdet> objfd = new List<userdet>();
            foreach (DataRow row in ds.Rows)
            {
                objfd.Add(new userdet
                {
                    devaddr = Convert.ToString(row["devaddr"]),
                    fcnt = Convert.ToString(row["fcnt"]),
                    dttime = Convert.ToString(row["timestamp"]),
                    rssi = Convert.ToString(row["rssi"]),
                    port = Convert.ToString(row["port"]),
                    snr = Convert.ToString(row["snr"]),
                    devui = Convert.ToString(row["deveui"]),
                    dataframe1 = Convert.ToString(row["dataframe1"]),
                    dr_used = Convert.ToString(row["dr_used"]),
                    lat = Convert.ToString(row["lat"]),
                    lon = Convert.ToString(row["lon"]),
                    mno = Convert.ToString(row["serial"])
                });
            }
            return objfd;
        }

        /// <summary>
        /// Returns an ArrayList with exactly two entries: the list from the first result set
        /// (cumcnt into cumng) and the list from the second (cnt into ng). Each ngdet carries only
        /// one of its two properties, and the other stays null.
        /// </summary>
        [WebMethod]
        public static ArrayList getnglist(string distid)
        {
            SessionCheck.LoggedIn();
            System.Data.SqlClient.SqlConnection conct = new System.Data.SqlClient.SqlConnection(ConfigurationManager.ConnectionStrings["loraConnectionString1"].ToString());
            SqlCommand cmd1 = new SqlCommand("obdavio_ng_lmonth", conct);
            cmd1.Parameters.AddWithValue("@distid", Convert.ToInt32(distid));
            cmd1.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter da = new SqlDataAdapter(cmd1);
            DataTable dt;
            DataTable dt1;
            DataSet ds2 = new DataSet();
            // Filling a DataSet keeps each result set as its own table, so obdavio_ng_lmonth must
            // return at least two, or Tables[1] throws.
            da.Fill(ds2);
            dt = ds2.Tables[0];
            dt1 = ds2.Tables[1];
            List<ngdet> objfd = new List<ngdet>();
            List<ngdet> objfd1 = new List<ngdet>();
            ArrayList objf3 = new ArrayList();
            // The second table is read only when the first has rows. For example, 3 and 2 rows
            // give lists of 3 and 2 items, while 0 and 2 rows give two empty lists.
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    objfd.Add(new ngdet
                    {

                        cumng = Convert.ToString(row["cumcnt"])
                    });
                }
                foreach (DataRow row in dt1.Rows)
                {
                    objfd1.Add(new ngdet
                    {

                        ng = Convert.ToString(row["cnt"])
                    });
                }
            }
            objf3.Add(objfd);
            objf3.Add(objfd1);
            return objf3;
        }

        /// <summary>
        /// Splits fromto on '-' and passes the first two pieces to gethistory_tcl as start and end,
        /// so "a-b" gives "a" and "b". Input without '-' makes dates[1] throw
        /// IndexOutOfRangeException, and the ends must not contain '-' themselves, since any extra
        /// pieces are ignored.
        /// </summary>
        [WebMethod]
        public static List<userdet> getsitorydetails(string devui, string fromto)
        {
            SessionCheck.LoggedIn();
            string[] dates;
            dates = fromto.Split('-');
            string dtfrm;
            dtfrm = dates[0];
            string dtto;
            dtto = dates[1];
            loraDataContext db = new loraDataContext();
            List<userdet> objfd = new List<userdet>();
            // The history rows come back typed, so fields are read as properties, sf_used is
            // mapped to dr_used and devui is copied without conversion.
            var all1 = db.gethistory_tcl(devui, dtfrm, dtto).ToList();
            foreach (var row in all1)
            {
                objfd.Add(new userdet
                {


                    fcnt = Convert.ToString(row.fcnt),
                    dttime = Convert.ToString(row.dttime),
                    rssi = Convert.ToString(row.rssi),
                    port = Convert.ToString(row.port),
                    snr = Convert.ToString(row.snr),
                    devui = row.devui,
                    dr_used = Convert.ToString(row.sf_used),
                });
            }
            return objfd;
        }
        /// <summary>
        /// Reads roleid and orgid from the session on every call; a missing key makes ToString
        /// throw NullReferenceException, and a non-numeric roleid throws FormatException.
        /// </summary>
        [WebMethod]
        public static List<userdet> GetCordinate(string distid)
        {
            SessionCheck.LoggedIn();
            List<userdet> objfd = new List<userdet>();
            int roleid = Convert.ToInt32(HttpContext.Current.Session["roleid"].ToString());
            SqlConnection conct = new SqlConnection(ConfigurationManager.ConnectionStrings["loraConnectionString1"].ToString());
            SqlCommand cmd1 = new SqlCommand("GETCOORDINATE_TCL", conct);
            cmd1.CommandType = CommandType.StoredProcedure;
            cmd1.Parameters.AddWithValue("@ROLEID", roleid);
            cmd1.Parameters.AddWithValue("@DISTID", Convert.ToInt32(distid));
            cmd1.Parameters.AddWithValue("@ORGID", HttpContext.Current.Session["orgid"].ToString());
            SqlDataAdapter da = new SqlDataAdapter(cmd1);
            DataTable ds = new DataTable();
            da.Fill(ds);
            // This procedure supplies dttime, address and sf_used columns, which fill dttime,
            // location and dr_used; devaddr, dataframe1 and mno stay null.
            foreach (DataRow row in ds.Rows)
            {
                objfd.Add(new userdet
                {
                    fcnt = Convert.ToString(row["fcnt"]),
                    dttime = Convert.ToString(row["dttime"]),
                    rssi = Convert.ToString(row["rssi"]),
                    port = Convert.ToString(row["port"]),
                    snr = Convert.ToString(row["snr"]),
                    devui = Convert.ToString(row["devui"]),
                    location = Convert.ToString(row["address"]),
                    lat = Convert.ToString(row["lat"]),
                    lon = Convert.ToString(row["lon"]),
                    dr_used = Convert.ToString(row["sf_used"]),
                });
            }
            return objfd;
        }
        /// <summary>
        /// Role 1 searches with an empty organisation id, while every other role passes its session
        /// orgid. Both branches map the rows the same way.
        /// </summary>
        [WebMethod]
        public static List<userdet> GetCordinateSearch(string search)
        {
            SessionCheck.LoggedIn();
            loraDataContext db = new loraDataContext();

            List<userdet> objfd = new List<userdet>();
            int roleid = Convert.ToInt32(HttpContext.Current.Session["roleid"].ToString());
            if (roleid == 1)
            {
                var all = db.GETCOORDINATE_SEARCH_tcl(roleid, "", search).ToList();

                foreach (var row in all)
                {
                    objfd.Add(new userdet
                    {
                        fcnt = Convert.ToString(row.fcnt),
                        dttime = Convert.ToString(row.dttime),
                        rssi = Convert.ToString(row.rssi),
                        port = Convert.ToString(row.port),
                        snr = Convert.ToString(row.snr),
                        devui = row.devui,
                        location = row.address,
                        lat = Convert.ToString(row.lat),
                        lon = Convert.ToString(row.lon),
                        dr_used = Convert.ToString(row.sf_used),
                    });
                }
            }
            else
            {
                var all = db.GETCOORDINATE_SEARCH_tcl(roleid, HttpContext.Current.Session["orgid"].ToString(), search).ToList();

                foreach (var row in all)
                {
                    objfd.Add(new userdet
                    {
                        fcnt = Convert.ToString(row.fcnt),
                        dttime = Convert.ToString(row.dttime),
                        rssi = Convert.ToString(row.rssi),
                        port = Convert.ToString(row.port),
                        snr = Convert.ToString(row.snr),
                        devui = row.devui,
                        location = row.address,
                        lat = Convert.ToString(row.lat),
                        lon = Convert.ToString(row.lon),
                        dr_used = Convert.ToString(row.sf_used),
                    });
                }
            }
            return objfd;
        }

        /// <summary>
        /// This is the row shape returned to the client; each value is a string, and any property a
        /// method does not set stays null.
        /// </summary>
        public class userdet
        {
            public string devaddr { get; set; }
            public string fcnt { get; set; }
            public string dttime { get; set; }
            public string rssi { get; set; }
            public string port { get; set; }
            public string devui { get; set; }
            public string snr { get; set; }
            public string dataframe1 { get; set; }
            public string dr_used { get; set; }
            public string location { get; set; }
            public string lat { get; set; }
            public string lon { get; set; }
            /// <summary>
            /// Filled from the serial column, not from a column of the same name.
            /// </summary>
            public string mno { get; set; }
        }
        /// <summary>
        /// Each instance holds one count; getnglist sets cumng in its first list and ng in its
        /// second.
        /// </summary>
        public class ngdet
        {
            public string cumng { get; set; }
            public string ng { get; set; }

        }

    }
}
