/*
 * Pulls pending commissioning rows from the sendCommissioning_api stored procedure, posts them as
 * JSON to an external REST endpoint, and records the exchange through the LINQ to SQL context. The
 * first result table becomes the payload; the first cell of the second table becomes the stored
 * count. The counts returned by the endpoint are parsed and saved with the payload and the raw
 * reply. The method's own HTTP response is cleared and typed as JSON, but no body is written to
 * it.
 */
using LoraWan_0._2.DAL;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Script.Services;
using System.Web.Services;
using System.Web.UI.WebControls;

namespace LoraWan_0._2
{
    public partial class LoraAPI : System.Web.Services.WebService
    {
        [ScriptMethod(UseHttpGet = true, ResponseFormat = ResponseFormat.Json)]
        [System.Web.Services.WebMethod]
        public void Upload_Commission_Q()
        {
            // Stays empty when the first table has no rows, so an empty body is posted and logged.
            String Result_PD = "";
            loraDataContext ctx = new loraDataContext();
            Context.Response.Clear();
            Context.Response.ContentType = "application/json";
            DataTable dt1;
            con.Open();
            cmd = new SqlCommand("sendCommissioning_api", con);
            cmd.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            // The procedure must return at least two result sets, or the Tables[1] read throws.
            da.Fill(ds);
            dt = ds.Tables[0];
            dt1 = ds.Tables[1];
            con.Close();
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            Dictionary<string, object> row;
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    row = new Dictionary<string, object>();
                    foreach (DataColumn col in dt.Columns)
                    {
                        // Each value is sent as its ToString text, so numbers and dates become
                        // JSON strings and DBNull becomes an empty string.
                        row.Add(col.ColumnName, dr[col].ToString());
                    }
                    rows.Add(row);
                }
                Result_PD = serializer.Serialize(rows);
                // Wraps the array under one key, e.g. two rows give {"RecordSet": [{...},{...}]}.
                Result_PD = "{ \"RecordSet\": " + Result_PD + "}";
            }
            var httpRequest = (HttpWebRequest)WebRequest.Create("http://erp-gateway.example:50000/RESTAdapter/CommissioningLoRa");
            httpRequest.Method = "POST";
            httpRequest.Headers.Add("Authorization", "Basic <BASE64_CREDENTIALS>");
            byte[] bytes = Encoding.UTF8.GetBytes(Result_PD);
            httpRequest.ContentType = "application/json";
            // Uses the UTF-8 byte count, not the character count, so non-ASCII text still matches
            // the body length.
            httpRequest.ContentLength = bytes.Length;
            Stream requestStream = httpRequest.GetRequestStream();
            requestStream.Write(bytes, 0, bytes.Length);
            requestStream.Close();
            // A non-success status throws WebException here, so nothing is logged for that call.
            WebResponse resp = httpRequest.GetResponse();
            // read response stream from response object
            Stream dataStream = resp.GetResponseStream();
            // read string from stream data
            StreamReader reader = new StreamReader(dataStream);
            string strResponse = reader.ReadToEnd();
            resp.Close();
            dynamic dynObj = JsonConvert.DeserializeObject(strResponse);
            // Each count is read by name and stripped of any "String " prefix so Convert.ToInt32
            // can parse it.
            string resp_tot_rec = Convert.ToString(dynObj["Total_Record"]).Replace("String ", "");
            string resp_succ_cnt = Convert.ToString(dynObj["Success_Count"]).Replace("String ", "");
            string resp_fail_cnt = Convert.ToString(dynObj["Failed_Count"]).Replace("String ", "");
            string response = Convert.ToString(dynObj);

            Send_comm_Req_Resp add_comm_resp = new Send_comm_Req_Resp();
            // Throws if the second table has no rows.
            add_comm_resp.cnt = Convert.ToInt32(dt1.Rows[0][0]);
            add_comm_resp.pushdata = Result_PD;
            add_comm_resp.resp_tot_rec = Convert.ToInt32(resp_tot_rec);
            add_comm_resp.resp_succ_cnt = Convert.ToInt32(resp_succ_cnt);
            add_comm_resp.resp_fail_cnt = Convert.ToInt32(resp_fail_cnt);
            add_comm_resp.response = response;
            add_comm_resp.req_type = "COMM";
            add_comm_resp.system_type = "Q";
            add_comm_resp.dbdatetime = DateTime.Now;
            ctx.Send_comm_Req_Resps.InsertOnSubmit(add_comm_resp);
            // One row is committed per call.
            ctx.SubmitChanges();
        }
    }
}
