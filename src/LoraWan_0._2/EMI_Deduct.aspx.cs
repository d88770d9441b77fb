/*
 * Fills the same session-restricted state, district and area drop-downs as the other report pages,
 * and serves a static web method that runs the emidedrep stored procedure through plain ADO.NET.
 * The method cuts a start and end date out of one range string, passes them with the consumer id
 * and pincode, and reads two result sets from the procedure: detail rows and counter rows. It
 * returns an ArrayList whose first element is the list of restab detail rows and whose second is
 * the list of cntr totals, so the client must read them by position.
 */
namespace LoraWan_0._2
{
    using System;
    using System.Collections.Generic;
    using System.Data;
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
    using System.Configuration;
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using System.Collections;

    using Newtonsoft.Json;

    public partial class Emi_Deduct : System.Web.UI.Page
    {
        loraDataContext context = new loraDataContext();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["id"] == null)
            {
                // Ends the response, so the binding code below does not run without a logged-in
                // session.
                Response.Redirect("login.aspx");

            }


            if (!IsPostBack)
            {
                string stateid = Session["stateid"].ToString();
                int distid = Convert.ToInt32(Session["distid"].ToString());
                // With distid zero or less, no drop-down is bound.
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
                        // Added after binding so it stays as the first entry; its value is the
                        // text "Select".
                        ddlarea.Items.Insert(0, "Select");
                    }

                }
            }

        }
        [WebMethod]
        public static ArrayList getdistdata(string consid, string pincode,string fromto)
        {
            SessionCheck.LoggedIn();
            DataTable latest;
            DataTable cnter;
            // The range must look like "MM/dd/yyyy - MM/dd/yyyy"; splitting on the hyphen leaves a
            // trailing space on the first part and a leading space on the second.
            string[] cumparts = fromto.Split('-');
            // The first part starts at offset 0, e.g. "03/01/2024 " gives "2024-03-01".
            string from = cumparts[0].Substring(6, 4) + "-" + cumparts[0].Substring(0, 2) + "-" + cumparts[0].Substring(3, 2);
            // Offsets are shifted by one for the leading space, e.g. " 03/31/2024" gives
            // "2024-03-31"; a range written without that space yields a wrong date or throws.
            string to = cumparts[1].Substring(7, 4) + "-" + cumparts[1].Substring(1, 2) + "-" + cumparts[1].Substring(4, 2);

            List<restab> list = new List<restab>();
            List<cntr> cntrl = new List<cntr>();

            SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["loraConnectionString"].ToString());
            SqlCommand cmd = new SqlCommand("emidedrep", con);
            cmd.Parameters.AddWithValue("@consid", consid);
            cmd.Parameters.AddWithValue("@pincode", pincode);
            // The dates are sent as yyyy-MM-dd strings, so SQL Server performs the conversion to
            // dates.
            cmd.Parameters.AddWithValue("@stdate", from);
            cmd.Parameters.AddWithValue("@eddate", to);
            cmd.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            // Fill opens the closed connection for the call and closes it again afterwards.
            da.Fill(ds);

            // The procedure must return at least two result sets in this order; with fewer,
            // Tables[1] throws.
            latest = ds.Tables[0];
            cnter = ds.Tables[1];

            ArrayList subdata = new ArrayList();
            foreach (DataRow dr in latest.Rows)
            {
                // Each named column must exist in the first result set or the indexer throws;
                // dbdttime is formatted by the server's culture, not a fixed pattern.
                list.Add(new restab
                {
                    name = dr["name"].ToString().ToUpper(),
                    bpno = Convert.ToString(dr["bpno"]),
                    alltd = dr["alloted_rech_amt"].ToString(),
                    dt = dr["dbdttime"].ToString(),
                    trns = dr["transaction_id"].ToString(),
                    emi = dr["emi_amt"].ToString(),
                    rech = dr["rech_amt"].ToString()

                }
                );
            }
            foreach (DataRow dr in cnter.Rows)
            {
                // Reads the cnt and tot columns of the second result set; tot is exposed as rech.
                cntrl.Add(new cntr
                {
                    cnt = dr["cnt"].ToString(),
                    rech = Convert.ToString(dr["tot"])

                }
                );
            }


            // Detail rows go in first and totals second, and the client relies on that order.
            subdata.Add(list);
            subdata.Add(cntrl);
            return subdata;





        }

        /// <summary>
        /// All values are strings copied from the first result set's columns.
        /// </summary>
        public class restab
        {
            private string _name;
            private string _bpno;
            private string _alltd;
            private string _emi;
            private string _rech;
            private string _dt;
            private string _trns;






            public string name { get => _name; set => _name = value; }
            public string bpno { get => _bpno; set => _bpno = value; }
            public string alltd { get => _alltd; set => _alltd = value; }
            public string emi { get => _emi; set => _emi = value; }
            public string rech { get => _rech; set => _rech = value; }
            public string dt { get => _dt; set => _dt = value; }
            public string trns { get => _trns; set => _trns = value; }
        }

        /// <summary>
        /// One entry per row of the second result set.
        /// </summary>
        public class cntr
        {
            private string _cnt;
            private string _rech;



            public string cnt { get => _cnt; set => _cnt = value; }
            public string rech { get => _rech; set => _rech = value; }
        }

    }
}
