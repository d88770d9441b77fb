/*
 * Serves a static web method that reports meter pings for one time slot of the day before a given
 * date, with an empty Page_Load and no session check in the code shown. The slot counter picks one
 * of three windows, and the window bounds are passed as strings to GETPINGEDDATA_mail. Each result
 * row is then flattened into an all-string getmeterCOUNT, with dates formatted on the server and
 * missing times shown as "NA".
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
    using iTextSharp.text;
    using iTextSharp.text.pdf;
   
    using Newtonsoft.Json;
    using System.Data.SqlTypes;

    


    public partial class Reporting_Meter_Mail : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        [System.Web.Services.WebMethod]
        public static List<getmeterCOUNT> getdistdata(string dttime, string cntr)
        {

           



            string restdt;
            string frmdt;
            string stodt;

            // Parsed with the server's culture; the report always covers the previous day, e.g.
            // "2024-03-15" gives restdt "2024-03-14".
            DateTime RestDay = Convert.ToDateTime(dttime);
            RestDay = RestDay.AddDays(-1);

            restdt = RestDay.ToString("yyyy-MM-dd");


            // "0" selects 00:00–08:00, "1" selects 08:00–12:00, and any other value, including
            // null, selects 12:00–23:59; adjacent windows share their boundary times.
            if (cntr == "0")
            {
                frmdt = restdt + " 00:00";
                stodt = restdt + " 08:00";
            }
            else if (cntr == "1")
            {
                frmdt = restdt + " 08:00";
                stodt = restdt + " 12:00";
            }
            else
            {
                frmdt = restdt + " 12:00";
                stodt = restdt + " 23:59";
            }





            loraDataContext context = new loraDataContext();
            List<getmeterCOUNT> list = new List<getmeterCOUNT>();

            List<GETPINGEDDATA_mailResult> rows = context.GETPINGEDDATA_mail(frmdt,stodt).ToList();
            getmeterCOUNT res;
            foreach (var i in rows)
            {
                res = new getmeterCOUNT();
                res.DEVUI = i.devui.ToString();
                res.METERNO = i.serial.ToString();
                // A null name throws because of ToUpper.
                res.name = i.name.ToUpper();
                res.bpno = i.bpno;


                // Two separate timestamps, DBDATETIME and dttime, share the same twelve-hour
                // format, and each falls back to "NA" on its own.
                res.dttime = i.DBDATETIME.HasValue ? i.DBDATETIME.Value.ToString("dd/MM/yyyy hh:mm tt") : "NA";
                res.pingtime = i.dttime.HasValue ? i.dttime.Value.ToString("dd/MM/yyyy hh:mm tt") : "NA";

                // Convert.ToString gives an empty string rather than "NA" for a missing
                // coordinate.
                res.lat = Convert.ToString(i.lat);
                res.lon = Convert.ToString(i.lon);
                res.address = i.address;



                
                

                list.Add(res);
            }



           

            return list;
        }
        /// <summary>
        /// Property names are the keys of the serialized rows, and every value is already formatted
        /// text.
        /// </summary>
        public class getmeterCOUNT
        {
            private string _DEVUI;
            private string _METERNO;
            private string _name;
            private string _bpno;
            private string _dttime;
            private string _pingtime;
            private string _lat;
            private string _lon;
            private string _address;






            public string DEVUI { get => _DEVUI; set => _DEVUI = value; }
            public string METERNO { get => _METERNO; set => _METERNO = value; }
            public string name { get => _name; set => _name = value; }
            public string bpno { get => _bpno; set => _bpno = value; }
            public string dttime { get => _dttime; set => _dttime = value; }
            public string pingtime { get => _pingtime; set => _pingtime = value; }
            public string lat { get => _lat; set => _lat = value; }
            public string lon { get => _lon; set => _lon = value; }
            public string address { get => _address; set => _address = value; }
        }

    }
}
