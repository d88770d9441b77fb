/*
 * Backs a water-taping status page that sends visitors without a session "id" to login.aspx. Two
 * static web methods each call SessionCheck.LoggedIn and create their own data context.
 * fetchConsumerForWatertaping lists consumers with bp number, name and address. waterstatus passes
 * a bp number and a numeric status to InsWaterTapingStatus and returns each result row's
 * SuccessMsg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;

namespace LoraWan_0._2
{
    public partial class WaterTapingStatus : System.Web.UI.Page
    {

        public class consumer
        {
            public string id { get; set; }
            public string bpno { get; set; }
            public string name { get; set; }

            public string address { get; set; }

        }
        public class watertapingstatus
        {
            public int SuccessMsg { get; set; }


        }
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                if (Session["id"] == null)
                {
                    Response.Redirect("login.aspx");
                }
                if (!IsPostBack)
                {
                    if (Session["roleid"].ToString() == "R00001")
                    {
                    }
                    else
                    {
                    }
                }

            }
            catch
            {

            }
        }
        loraDataContext dc = new loraDataContext();

        [WebMethod]
        public static List<consumer> fetchConsumerForWatertaping()
        {
            SessionCheck.LoggedIn();
            loraDataContext db = new loraDataContext();
            List<consumer> lst = new List<consumer>();
            var data = db.fetchConsumerForWatertaping();
            foreach (var dr in data.ToList())
            {
                // id is never set here, so it reaches the client as null.
                lst.Add(new consumer()
                {
                    bpno = dr.bpno,
                    name = dr.name,
                    address = dr.address
                });
            }
            return lst;

        }
        [WebMethod]
        public static List<watertapingstatus> waterstatus(string bpno, string status)
        {
            SessionCheck.LoggedIn();
            loraDataContext db = new loraDataContext();
            List<watertapingstatus> lst = new List<watertapingstatus>();
            // status must be numeric text; other text makes Convert.ToInt32 throw FormatException,
            // and null is sent as 0.
            var data = db.InsWaterTapingStatus(bpno, Convert.ToInt32(status));
            // ToList reads all result rows before they are wrapped in the list.
            foreach (var dr in data.ToList())
            {
                lst.Add(new watertapingstatus()
                {
                    SuccessMsg = dr.SuccessMsg

                });
            }
            return lst;


        }



    }
}
