/*
 * Server side of a WebForms page for registering, editing and searching consumers. Page_Load turns
 * away requests without a session id and, on the first request only, fills the state, meter and
 * organization drop-downs through the shared obj data context. The static [WebMethod] handlers are
 * called from client script; they cannot see obj, so each builds its own loraDataContext and first
 * runs the SessionCheck guards. getdistdata, insertdata and updstatus go through LINQ to SQL,
 * while Search_getconsdata calls the consumer_search stored procedure over a plain SqlConnection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Configuration;
using System.Web.Services;


namespace LoraWan_0._2
{
    public partial class Consumer : System.Web.UI.Page
    {
        /// <summary>
        /// Shared by the instance binding methods during one page request; the static web methods
        /// below open their own context instead.
        /// </summary>
        loraDataContext obj = new loraDataContext();
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {                
                if (Session["id"] == null)
                {

                    Response.Redirect("login.aspx");
                }
                // Binding only on the first request lets postbacks keep the user's selections
                // through view state instead of resetting the lists.
                if (!IsPostBack)
                {
                    statebind();
                    meterbind();
                    // Only role "1" gets the organization list; every other role has the divorg
                    // block hidden.
                    if (Session["roleid"].ToString() == "1")
                    {
                        orgbind();
                    }
                    else
                    {
                        divorg.Visible = false;
                    }

                }
            }
            catch
            {
            }

        }


        /// <summary>
        /// Row shape for the district list returned to client script by getdistdata.
        /// </summary>
        public class distdet
        {
            public string Distric_Name
            {
                get;
                set;
            }
            public string id
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Looks up the districts of one state for a cascading drop-down. stateid is converted
        /// inside the query, so a non-numeric value throws before any row is read. Names are
        /// upper-cased and ids turned into strings, so the client gets, for example, {
        /// Distric_Name: "NORTH", id: "7" }.
        /// </summary>
        [WebMethod]
        public static List<distdet> getdistdata(string stateid)
        {
            SessionCheck.LoggedIn();
            loraDataContext obj = new loraDataContext();
            List<distdet> det = new List<distdet>();
            var q = from x in obj.DistricMasters where x.StateId == Convert.ToInt32(stateid) select x;
            foreach (var g in q.ToList())
            {
                det.Add(new distdet
                {
                    Distric_Name = g.Distric_Name.ToUpper(),
                    id = Convert.ToString(g.Id),
                    
                });
            }
            return det;
        }
        /// <summary>
        /// Saves a new consumer when buttontext is "Save", otherwise updates the consumer whose id
        /// is in hidden. Returns 0 when the business-partner number already exists on save, or the
        /// consumer id otherwise, so the caller can tell a duplicate from a success.
        /// </summary>
        [WebMethod]
        public static int insertdata(string consno, string bpno, string add, string pin, string mno, string name,string email, string state,string dist, string meter,string buttontext,string type,string hidden)
        {
            SessionCheck.LoggedIn();
            loraDataContext obj = new loraDataContext();
            string orgid;

            // The organization comes from the session, not the form, so new consumers are always
            // filed under the logged-in user's organization.
            orgid = HttpContext.Current.Session["orgid"].ToString();
            // Converted before the branch, so hidden must be numeric even on save; a null string
            // gives 0.
            int consid = Convert.ToInt32(hidden);

            if (buttontext == "Save")
            {
                var q = from x in obj.consumers where x.bpno == bpno select x;
                if (q.Any())
                {
                    return 0;
                }
                else
                {
                    // Finds consumers already attached to the chosen meter, so that meter
                    // reassignment can be detected before the new row is added.
                    var q1 = from x in obj.meter_masters
                             join y in obj.consumers on x.id equals y.meterid
                             where x.id == Convert.ToInt32(meter)
                             select new { x.serial, y.id, y.bpno };
                    if (q1.Any())
                    {
                        // Max picks one value out of possibly several linked consumers; the bpno
                        // and serial are taken as the largest strings, independent of the id
                        // chosen next.
                        string old_bpno = q1.Max(x => x.bpno);
                        string serial = q1.Max(x => x.serial);                        

                        // The consumer with the highest id on that meter has meterid set to 0,
                        // which detaches it before the new consumer takes the meter.
                        var q2 = (from x in obj.consumers where x.id == q1.Max(y => y.id) select x).SingleOrDefault();
                        q2.meterid = 0;
                        obj.SubmitChanges();

                        // Records the handover: the detached consumer's bpno, the new bpno and the
                        // meter serial.
                        Conflict_meter_register conflict = new Conflict_meter_register();

                        conflict.old_bpno = old_bpno;
                        conflict.new_bpno = bpno;
                        conflict.meter_no = serial;
                        
                        obj.Conflict_meter_registers.InsertOnSubmit(conflict);
                        obj.SubmitChanges();

                        consumer det = new consumer();
                        det.cons_no = consno;
                        det.bpno = bpno;
                        det.address = add;
                        det.pincode = pin;
                        // Parsed as a 64-bit number because a ten-digit mobile such as 9876543210
                        // exceeds the Int32 range.
                        det.mob_no = Convert.ToInt64(mno);
                        det.name = name;
                        det.stateid = Convert.ToInt32(state);
                        det.districtid = Convert.ToInt32(dist);
                        det.meterid = Convert.ToInt32(meter);
                        det.email = email;
                        det.orgid = orgid;
                        det.active = true;
                        det.versionB1="1920";
                        det.versionB2="0128";
                        det.dbdatetime = DateTime.Now;
                        obj.consumers.InsertOnSubmit(det);
                        obj.SubmitChanges();

                        // Each consumer gets a companion RFC_Consumers row keyed by bpno, holding
                        // the numeric type from the form.
                        RFC_Consumer rfc = new RFC_Consumer();
                        rfc.bpno = bpno;
                        rfc.rfc_false_em_true_p = Convert.ToInt32(type);
                        rfc.dbdatetime = DateTime.Now;
                        obj.RFC_Consumers.InsertOnSubmit(rfc);
                        obj.SubmitChanges();

                        // Returned after SubmitChanges, so it holds the id as it stands once the
                        // insert has been submitted.
                        return det.id;
                    }
                    else
                    {
                        consumer det = new consumer();
                        det.cons_no = consno;
                        det.bpno = bpno;
                        det.address = add;
                        det.pincode = pin;
                        det.mob_no = Convert.ToInt64(mno);
                        det.name = name;
                        det.stateid = Convert.ToInt32(state);
                        det.districtid = Convert.ToInt32(dist);
                        det.meterid = Convert.ToInt32(meter);
                        det.email = email;
                        det.orgid = orgid;
                        det.active = true;
                        det.versionB1="1920";
                        det.versionB2="0128";
                        det.dbdatetime = DateTime.Now;
                        obj.consumers.InsertOnSubmit(det);
                        obj.SubmitChanges();

                        RFC_Consumer rfc = new RFC_Consumer();
                        rfc.bpno = bpno;
                        rfc.rfc_false_em_true_p = Convert.ToInt32(type);
                        rfc.dbdatetime = DateTime.Now;
                        obj.RFC_Consumers.InsertOnSubmit(rfc);
                        obj.SubmitChanges();

                        return det.id;

                    }
                   

                }
            }
            else
            {
                // The update path first checks through SessionCheck.OwnConsumer that the consumer
                // id in hidden belongs to the caller.
                SessionCheck.OwnConsumer(hidden);
                var q = (from x in obj.consumers where x.id == consid select x).SingleOrDefault();
                // Kept because the RFC_Consumers row is found by bpno, which is overwritten just
                // below.
                string oldbpno = q.bpno;
                // State, district, meter and organization are not touched on update; only contact
                // and identity fields change.
                q.cons_no = consno;
                q.bpno = bpno;
                q.address = add;
                q.pincode = pin;
                q.mob_no = Convert.ToInt64(mno);
                q.name = name;
                q.email = email;
                obj.SubmitChanges();

                // Relinks the companion row from the old bpno to the new one, keeping the two
                // tables joined on bpno.
                var q1 = (from x in obj.RFC_Consumers where x.bpno == oldbpno select x).SingleOrDefault();
                q1.bpno = bpno;
                q1.rfc_false_em_true_p = Convert.ToInt32(type);
                obj.SubmitChanges();

                return Convert.ToInt32(hidden);
            }
        }
        public void meterbind()
        {
            try
            {
                var q = from x in obj.meter_masters select x;
                ddlmeter.DataSource = q.ToList();
                ddlmeter.DataTextField = "serial";
                ddlmeter.DataValueField = "id";
                ddlmeter.DataBind();
                // Every drop-down gets a leading "Select" item with value "0" after binding, so 0
                // means nothing chosen.
                ddlmeter.Items.Insert(0, new ListItem("Select", "0"));
            }
            catch
            {
            }

        }
        public void orgbind()
        {
            try
            {
                var q = from x in obj.orgnizations select x;
                ddlorg.DataSource = q.ToList();
                ddlorg.DataTextField = "orgname";
                ddlorg.DataValueField = "orgid";
                ddlorg.DataBind();
                ddlorg.Items.Insert(0, new ListItem("Select", "0"));

            }
            catch
            {
            }

        }
        public void statebind()
        {
            try
            {
                var q = from x in obj.states select x;
                ddlstate.DataSource = q.ToList();
                ddlstate.DataTextField = "state_name".ToUpper();
                ddlstate.DataValueField = "state_id";
                ddlstate.DataBind();
                ddlstate.Items.Insert(0, new ListItem("Select", "0"));


            }
            catch
            {
            }
        }
        /// <summary>
        /// Fills the district list with every district, unfiltered by state; getdistdata is the
        /// state-filtered lookup.
        /// </summary>
        public void districbind()
        {
            try
            {
                var q = from x in obj.DistricMasters select x;
                ddldistric.DataSource = q.ToList();
                ddldistric.DataTextField = "Distric_Name";
                ddldistric.DataValueField = "Id";
                ddldistric.DataBind();
                ddldistric.Items.Insert(0, new ListItem("Select", "0"));



            }
            catch
            {
            }
        }


        /// <summary>
        /// Result row for updstatus, carrying the SuccessMsg value returned by the stored
        /// procedure.
        /// </summary>
        public class updateConsumerStatus
        {
            public int SuccessMsg
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Changes a consumer's status through the updateConsumerStatus procedure mapping, after
        /// the login and ownership checks, passing the consumer id from hidden and the numeric
        /// status. Each result row's SuccessMsg is copied into the returned list.
        /// </summary>
        [WebMethod]
        public static List<updateConsumerStatus> updstatus(string status, string hidden)
        {
            SessionCheck.LoggedIn();
            SessionCheck.OwnConsumer(hidden);
            loraDataContext obj = new loraDataContext();
            List<updateConsumerStatus> suc = new List<updateConsumerStatus>();
            var q = obj.updateConsumerStatus(Convert.ToInt32(hidden), Convert.ToInt32(status));
            foreach (var g in q.ToList())
            {
                suc.Add(new updateConsumerStatus
                {
                   SuccessMsg = g.SuccessMsg
                });
            }

            return suc;
        }
        /// <summary>
        /// Search result row. Search_getconsdata fills only name, address, busines_partner_no and
        /// rfc_type; the other properties stay null.
        /// </summary>
        public class consdet
        {
            public string mob_no
            {
                get;
                set;
            }
            public string name
            {
                get;
                set;
            }
            public string address
            {
                get;
                set;
            }
            public string cons_no
            {
                get;
                set;
            }
            public string email
            {
                get;
                set;
            }
            public string orgname
            {
                get;
                set;
            }
            public string devui
            {
                get;
                set;
            }
            public string id
            {
                get;
                set;
            }
            public string pincode
            {
                get;
                set;
            }
            public string state_name
            {
                get;
                set;
            }
            public string Distric_Name
            {
                get;
                set;
            }
            public string busines_partner_no
            {
                get;
                set;
            }
            public string serial
            {
                get;
                set;
            }
            public string type
            {
                get;
                set;
            }
            public string rfc_type
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Runs the consumer_search stored procedure with the search text and maps each result row
        /// to consdet, reading the bpno column into busines_partner_no and rfc into rfc_type.
        /// </summary>
        [WebMethod]
        public static List<consdet> Search_getconsdata(string search)
        {
            SessionCheck.LoggedIn();
            SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["loraConnectionString1"].ToString());
            SqlCommand cmd = new SqlCommand("consumer_search", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Search", search); 
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            // Allows the procedure up to 300 seconds instead of the default 30.
            cmd.CommandTimeout = 300;
            DataTable dt = new DataTable();
            // Fill opens the closed connection itself and closes it again when done.
            da.Fill(dt);
            List<consdet> det = new List<consdet>();

            foreach (DataRow dr in dt.Rows)
            {
                det.Add(new consdet
                {
                    name = Convert.ToString(dr["name"]),
                    address = Convert.ToString(dr["address"]),
                    busines_partner_no = Convert.ToString(dr["bpno"]),
                    rfc_type = Convert.ToString(dr["rfc"]),
                });
            }
            return det;
        }
    }
}
