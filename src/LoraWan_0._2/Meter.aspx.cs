/*
 * Backs a meter registration page. Page_Load sends visitors without a session id to login.aspx and
 * shows the organisation block only for role 1. A postback button checks whether a typed DevEUI
 * already exists in meter_masters and answers with a jQuery snippet. Static web methods serve the
 * page script: insertdata saves or updates a meter by button caption, deletemeter removes one by
 * id, and three list methods fill row objects from stored queries. Every web method calls
 * SessionCheck.LoggedIn first, and the list methods also read roleid, and for other roles orgid,
 * from the session.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Text;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Collections.Generic;



namespace LoraWan_0._2
{
    public partial class Meter : System.Web.UI.Page
    {
        loraDataContext l = new loraDataContext();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["id"] == null)
            {
                // Response.Redirect with one argument ends the response, so the role check below
                // runs only when a session id exists.
                Response.Redirect("login.aspx");
            }

            // Visibility is set on first load only; btnvalidate_Click applies the same role rule
            // again on its postback.
            if (!IsPostBack)
            {
                // Role is compared as text, so roleid must be present in the session or ToString
                // throws.
                if (Session["roleid"].ToString() == "1")
                {
                    divorg.Visible = true;
                }
                else
                {
                    divorg.Visible = false;
                }
            }
        }

        /// <summary>
        /// Row shape sent to the page script by getmeterdata and Search_getmeterdata; type is text
        /// here although insertdata takes it as a short.
        /// </summary>
        public class meterdet
        {
            public string devui { get; set; }
            public string serial { get; set; }
            public string type { get; set; }
        }

        [WebMethod]
        public static int insertdata(string DevUI, string serial, short type, string buttontext, string hidden)
        {
            SessionCheck.LoggedIn();
            loraDataContext l = new loraDataContext();
            meter_master mm;

            if (buttontext == "Save")
            {
                mm = new meter_master();
                mm.devui = DevUI;
                mm.char_per_unit = 1;
                mm.mul_factor = 1;
                mm.serial = serial;
                mm.water_false_gas_true = type;
                l.meter_masters.InsertOnSubmit(mm);
                l.SubmitChanges();
                // The id is read after SubmitChanges, once the row has been written.
                return mm.id;
            }
            else
            {
                mm = l.meter_masters.SingleOrDefault(x => x.id == Convert.ToInt32(hidden));
                mm.devui = DevUI;
                mm.char_per_unit = 1;
                mm.mul_factor = 1;
                mm.serial = serial;
                mm.water_false_gas_true = type;
                l.SubmitChanges();
                // Returns the id the caller sent, so the script gets an id back from both paths.
                return Convert.ToInt32(hidden);

            }
        }

        [WebMethod]
        public static List<meterdet> getmeterdata()
        {
            SessionCheck.LoggedIn();
            loraDataContext l = new loraDataContext();
            List<meterdet> md = new List<meterdet>();

            // Role 1 passes an empty organisation id to the stored query; any other role passes
            // the session orgid, which must then be set.
            var roleid = Convert.ToInt32(HttpContext.Current.Session["roleid"].ToString());

            if (roleid == 1)
            {
                var pdata = l.getmeterdata(roleid, "").ToList();

                foreach (var pd in pdata)
                {
                    md.Add(new meterdet { devui = pd.devui, serial = pd.serial, type = pd.type });
                }
            }
            else
            {
                var orgid = HttpContext.Current.Session["orgid"].ToString();
                var pdata = l.getmeterdata(roleid, orgid).ToList();

                foreach (var pd in pdata)
                {
                    md.Add(new meterdet { devui = pd.devui, serial = pd.serial, type = pd.type });
                }
            }           

            return md;
        }

        /// <summary>
        /// Clears the DevEUI and serial inputs and selects the first type entry; called after a
        /// duplicate DevEUI is found.
        /// </summary>
        public void reset()
        {
            txtdevui.Value = "";

            txtserialno.Value = "";

            ddltype.SelectedIndex = 0;
        }

        protected void btnvalidate_Click(object sender, EventArgs e)
        {
            try
            {


                if (Session["roleid"].ToString() == "1")
                {
                    divorg.Visible = true;
                }
                else
                {
                    divorg.Visible = false;
                }

                // The query runs at Any() and matches devui exactly against the typed value.
                var existing = l.meter_masters.Where(x => x.devui == txtdevui.Value).Select(x => x.devui);
                if (existing.Any())
                {

                    StringBuilder sb = new StringBuilder();
                    sb.Append(@"<script type='text/javascript'>");
                    sb.Append("$('#fail').html('" + "Meter DevEUI  Already exist" + "');");
                    sb.Append("$('#fail').show();");
                    // Both outcomes set BtnUpdate's caption back to "Save", which makes the next
                    // insertdata call insert rather than update.
                    sb.Append("$('#BtnUpdate').attr('value', 'Save');");
                    sb.Append("$('#fail').fadeOut(3000);");
                    sb.Append(@"</script>");
                    // The last argument is false because sb already wraps the code in script tags;
                    // both branches register under the same key "Result".
                    ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "Result", sb.ToString(), false);
                    this.reset();
                }
                else
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(@"<script type='text/javascript'>");
                    sb.Append("$('#succsess').html('" + "Meter DevEUI Validated Sucessfully" + "');");
                    sb.Append("$('#succsess').show();");
                    sb.Append("$('#BtnUpdate').attr('value', 'Save');");
                    sb.Append("$('#succsess').fadeOut(3000);");
                    sb.Append(@"</script>");
                    ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "Result", sb.ToString(), false);

                }
            }
            catch { }
        }

        /// <summary>
        /// Row shape for getmeterdetail, which fills every field except type.
        /// </summary>
        public class griddet
        {
            public string devui { get; set; }
            public string serial { get; set; }
            public string type { get; set; }
            public int id { get; set; }
            public string lrid { get; set; }
            public string appui { get; set; }
            public string appkey { get; set; }
        }

        [WebMethod]
        public static int deletemeter(string hidden)
        {
            SessionCheck.LoggedIn();
            loraDataContext l = new loraDataContext();

            meter_master mmd = l.meter_masters.FirstOrDefault(y => y.id == Convert.ToInt32(hidden));
            l.meter_masters.DeleteOnSubmit(mmd);
            l.SubmitChanges();

            // Returns 1 whenever SubmitChanges completes without throwing.
            return 1;
        }

        [WebMethod]
        public static List<griddet> getmeterdetail(string deveui)
        {
            SessionCheck.LoggedIn();
            loraDataContext l = new loraDataContext();
            List<griddet> mdl = new List<griddet>();
            // Unlike the list methods, this passes only the DevEUI, with no role or organisation
            // from the session.
            var pdata = l.getmeterdetail(deveui).ToList();

            foreach (var pd in pdata)
            {
                mdl.Add(new griddet { devui = pd.devui, serial = pd.serial, id = pd.id, lrid = pd.LRID, appkey = pd.APPKEY, appui = pd.APPEUI });
            }

            return mdl;
        }


        [WebMethod]
        public static List<meterdet> Search_getmeterdata(string search)
        {
            SessionCheck.LoggedIn();
            loraDataContext l = new loraDataContext();
            List<meterdet> md = new List<meterdet>();

            var roleid = Convert.ToInt32(HttpContext.Current.Session["roleid"].ToString());
            // Same role split as getmeterdata, with the search text passed as a third argument.
            if (roleid == 1)
            {
                var pdata = l.Search_getmeterdata(roleid, "", search).ToList();

                foreach (var pd in pdata)
                {
                    md.Add(new meterdet { devui = pd.devui, serial = pd.serial, type = pd.type });
                }
            }
            else
            {
                var orgid = HttpContext.Current.Session["orgid"].ToString();
                var pdata = l.Search_getmeterdata(roleid, orgid, search).ToList();

                foreach (var pd in pdata)
                {
                    md.Add(new meterdet { devui = pd.devui, serial = pd.serial, type = pd.type });
                }
            }


            return md;
        }
    }
}
