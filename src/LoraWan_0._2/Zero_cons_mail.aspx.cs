/*
 * Builds and emails a PDF report from the zero_cons_mail stored procedure each time the page is
 * requested without a postback. SendPDFEmail fills a DataSet, expecting the first table to hold
 * detail rows and the second a summary value in its first cell. It writes them into an HTML string
 * that iTextSharp's HTMLWorker renders onto an A4 page in memory, then attaches those bytes to an
 * HTML mail sent over SMTP on port 25. When the first table is empty, nothing is built or sent.
 */
using System;
using System.Web.UI;
using System.Data; 
using System.Data.SqlClient;
using System.Configuration;
using System.Net.Mail;
using System.Net;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text.pdf;
using System.Text;

namespace LoraWan_0._2
{
    public partial class Zero_cons_mail : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Runs only on the first request, so a postback does not send a second mail.
                SendPDFEmail();
            }
        }

        private void SendPDFEmail()
        {
            // The time is turned into text and parsed back with Convert.ToDateTime for each use;
            // the "yyy" format pads the year to at least three digits, so a four-digit year prints
            // in full.
            var report_date = DateTime.Now.ToString();
            using (StringWriter sw = new StringWriter())
            {
                using (HtmlTextWriter hw = new HtmlTextWriter(sw))
                {
                    try
                    {
                        SqlConnection sqlConn;
                        sqlConn = new SqlConnection(ConfigurationManager.ConnectionStrings["loraConnectionString1"].ToString());
                        SqlCommand sqlcmd = new SqlCommand("zero_cons_mail", sqlConn);
                        // The procedure is called with no parameters.
                        sqlcmd.CommandType = CommandType.StoredProcedure;

                        SqlDataAdapter da = new SqlDataAdapter(sqlcmd);
                        DataTable dt;
                        DataTable dt1;
                        DataSet ds = new DataSet();
                        // The adapter opens and closes the connection itself while filling the
                        // DataSet.
                        da.Fill(ds);
                        dt = ds.Tables[0];
                        // The procedure must return at least two result sets, or indexing
                        // Tables[1] throws.
                        dt1 = ds.Tables[1];

                        string total = "";
                        if (dt.Rows.Count > 0)
                        {
                            // dt1 is read only when dt has rows, and then it must hold at least
                            // one row.
                            total = dt1.Rows[0][0].ToString();
                            StringBuilder sb = new StringBuilder();
                            sb.Append("<table width='100%' cellspacing='0' cellpadding='2'>");
                            sb.Append("<tr><td align='center' style='background-color: #18B5F0' colspan = '2'><b>Zero Consumption for 5 Consecutive days - " + Convert.ToDateTime(report_date).ToString("dd/MM/yyy") + "</b></td></tr>");
                            sb.Append("<tr><td colspan = '2'></td></tr>");
                            sb.Append("<tr><td><b>Total Pending Recharge: </b>");
                            sb.Append(total);
                            sb.Append("</td><td><b>Date: </b>");
                            sb.Append(Convert.ToDateTime(report_date).ToString("dd/MM/yyy"));
                            sb.Append(" </td></tr>");
                            sb.Append("</table>");
                            sb.Append("<br />");
                            sb.Append("<table border = '1'>");
                            sb.Append("<tr>");
                            // Header cells come from the column names, so a column added to the
                            // procedure's first result appears in the PDF without code changes.
                            foreach (DataColumn column in dt.Columns)
                            {

                                sb.Append("<th style = 'background-color: #D20B0C;color:#ffffff; text-align:center;'>");
                                sb.Append(column.ColumnName);
                                sb.Append("</th>");

                            }

                            sb.Append("</tr>");
                            foreach (DataRow row in dt.Rows)
                            {
                                sb.Append("<tr>");
                                foreach (DataColumn column in dt.Columns)
                                {

                                    sb.Append("<td style = 'color:#222; text-align:center; font-size:10px;'>");
                                    // Each cell is appended through the value's ToString.
                                    sb.Append(row[column.ColumnName]);
                                    sb.Append("</td>");

                                }
                                sb.Append("</tr>");

                            }
                            sb.Append("</table>");
                            StringReader sr = new StringReader(sb.ToString());
                            // Margins are 10 points on the left, right and top and 0 at the
                            // bottom.
                            Document pdfDoc = new Document(PageSize.A4, 10f, 10f, 10f, 0f);
                            HTMLWorker htmlparser = new HTMLWorker(pdfDoc);
                            using (MemoryStream memoryStream = new MemoryStream())
                            {
                                // The writer is bound to the document before Open so that parsed
                                // content is written into memoryStream.
                                PdfWriter writer = PdfWriter.GetInstance(pdfDoc, memoryStream);
                                pdfDoc.Open();
                                htmlparser.Parse(sr);
                                // Close finishes the PDF, so the bytes are complete only after
                                // this call.
                                pdfDoc.Close();
                                byte[] bytes = memoryStream.ToArray();
                                memoryStream.Close();
                                MailMessage mm = new MailMessage();
                                // Host, port, delivery method and credentials are all set below in
                                // code.
                                SmtpClient smtp = new SmtpClient();

                                MailAddress fromAddress = new MailAddress("reports@company.example", "Zero Consumption for 5 Consecutive days");
                                mm.To.Add("ops.lead@company.example");
                                mm.To.Add("field.manager@company.example");
                                mm.CC.Add("meters@company.example");
                                mm.From = fromAddress;
                                mm.Subject = "Zero Consumption for 5 Consecutive days - " + Convert.ToDateTime(report_date).ToString("dd/MM/yyy");
                                mm.IsBodyHtml = true;
                                smtp.Host = "mail.company.example";
                                smtp.Port = 25;
                                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                                // The password comes from an app setting under the key shown.
                                smtp.Credentials = new NetworkCredential("reports@company.example", ConfigurationManager.AppSettings["SmtpPassword:mail.company.example"]);
                                // The body repeats the summary value from dt1 that also heads the
                                // PDF.
                                mm.Body = "<html><body>" +
                                                       "<table width='550' border='0' cellspacing='0' cellpadding='5'>" +
                                                      "<tr>" +
                                                      "<td>Dear Sir,<br><br><b>Greetings of the Day !</b><br><br> This is an Automated Mail.<br> <b>" + dt1.Rows[0][0].ToString() + "</b> Zero Consumption for 5 Consecutive days.<br> For details, find attached file.</td>" +
                                                      "</table>" +
                                                      "</body></html>"; 

                                // A new MemoryStream over the saved bytes is used because the
                                // first stream was closed above.
                                mm.Attachments.Add(new System.Net.Mail.Attachment(new MemoryStream(bytes), "Zero Consumption for 5 Consecutive days  (" + Convert.ToDateTime(report_date).ToString("dd/MM/yyy") + ").pdf"));
                                smtp.Send(mm);
                                // Disposing the message also releases its attachment stream.
                                mm.Dispose();
                            }
                        }
                    }
                    catch { throw; }
                }
            }
        }
    }
}
