/*
 * Builds a PDF report from a stored procedure's result and emails it as an attachment each time
 * the page is first requested. SendPDFEmail runs the procedure and renders its first result table
 * as HTML, with one header cell per column and one row per data row. iTextSharp's HTMLWorker then
 * converts that HTML into an A4 PDF held in memory. The bytes are attached to an HTML mail sent
 * over SMTP. The report is labelled with yesterday's date, taken from the server clock.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using System.Data.SqlClient;
using System.Web.Services;
using System.Net;
using System.Net.Mail;
using iTextSharp.text.pdf;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text;
using System.IO;
using System.Data.OleDb;

namespace LoraWan_0._2
{
    public partial class Non_Report_Meter_Mail : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first request sends mail; a postback of the same page does not send again.
            if (!IsPostBack)
            {

                SendPDFEmail();

            }
        }
        private void SendPDFEmail()
        {
            DateTime recdate;

            // Yesterday is taken relative to the server's local time. ReceiptDate holds it as
            // text, and each later use parses it back with Convert.ToDateTime before formatting it
            // for the title, the subject and the file name.
            recdate = DateTime.Now;
            recdate = recdate.AddDays(-1);
            string ReceiptDate = recdate.ToString();
            using (StringWriter sw = new StringWriter())
            {
                using (HtmlTextWriter hw = new HtmlTextWriter(sw))
                {
                    // The connection is named in configuration. SqlDataAdapter.Fill opens a closed
                    // connection itself and closes it again afterwards, so no explicit Open is
                    // needed.
                    using (SqlConnection conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["loraConnectionString1"].ToString()))
                    {
                        // The procedure is called without parameters, so it alone decides which
                        // rows and columns the report contains.
                        SqlCommand cmd = new SqlCommand("NON_REPORT_METER_MAIL", conn);
                        cmd.CommandType = CommandType.StoredProcedure;
                      
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt;

                        DataSet ds = new DataSet(); da.Fill(ds);
                        // Only the first result set is used; any further tables the procedure
                        // returns are ignored.
                        dt = ds.Tables[0];

                        //Build the HTML Table string.
                        StringBuilder sb = new StringBuilder();

                        //Header Row
                        sb.Append("<table width='100%' cellspacing='0' cellpadding='2'>");
                        sb.Append("<tr><td align='center' style='background-color: #18B5F0' colspan = '2'><b>LoRAWan Non Reporting Report - " + Convert.ToDateTime(ReceiptDate).ToString("dd/MM/yyy") + "</b></td></tr>");
                        sb.Append("<tr><td colspan = '2'></td></tr>");
                        sb.Append("<tr><td><b>LoRAWan Non Reportinge: </b>");
                        sb.Append("</td><td><b>Date: </b>");
                        sb.Append(Convert.ToDateTime(ReceiptDate).ToString("dd/MM/yyy"));
                        sb.Append(" </td></tr>");
                        sb.Append("</table>");
                        sb.Append("<br />");
                        //Table start.
                        sb.Append("<table border = '1'>");

                        //Building the Header row.
                        sb.Append("<tr>");
                        // Header text is the column name as the procedure returns it, so report
                        // columns follow the procedure's column order and naming.
                        foreach (DataColumn column in dt.Columns)
                        {
                            sb.Append("<th style = 'background-color: #D20B0C;color:#ffffff; text-align:center;'>");
                            sb.Append(column.ColumnName);
                            sb.Append("</th>");
                        }
                        sb.Append("</tr>");

                        //Building the Data rows.
                        foreach (DataRow row in dt.Rows)
                        {


                            sb.Append("<tr>");
                            foreach (DataColumn column in dt.Columns)
                            {
                                sb.Append("<td style = 'color:#222; text-align:center; font-size:10px;'>");
                                // StringBuilder.Append(object) writes the value's ToString(), so a
                                // DBNull cell appears as an empty cell.
                                sb.Append(row[column]);
                                sb.Append("</td>");
                            }
                            sb.Append("</tr>");
                        }

                        //Table end.
                        sb.Append("</table>");

                        //Export HTML String as PDF.
                        StringReader sr = new StringReader(sb.ToString());

                        // The page is A4 with 10-point left, right and top margins and no bottom
                        // margin.
                        iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 10f, 10f, 10f, 0f);
                        HTMLWorker htmlparser = new HTMLWorker(pdfDoc);
                        using (MemoryStream memoryStream = new MemoryStream())
                        {
                            // The writer must be bound to the document before Open. Close
                            // completes the PDF into memoryStream, so ToArray is taken only after
                            // it; MemoryStream.ToArray still returns the bytes after the stream is
                            // closed.
                            PdfWriter writer = PdfWriter.GetInstance(pdfDoc, memoryStream);
                            pdfDoc.Open();
                            htmlparser.Parse(sr);
                            pdfDoc.Close();
                            byte[] bytes = memoryStream.ToArray();
                            memoryStream.Close();

                            // SMTP is configured here rather than from defaults: plain network
                            // delivery on port 25, with the password read from AppSettings.
                            MailMessage mm = new MailMessage();
                            SmtpClient smtp = new SmtpClient();
                            MailAddress address1 = new MailAddress("info@mailhost.example", "LoRAWan Non Reporting Report");
                            mm.To.Add("accounts@company.example");
                            mm.From = address1;
                            mm.Subject = "LoRAWan Non Reporting Report - " + Convert.ToDateTime(ReceiptDate).ToString("dd/MM/yyy");
                            mm.IsBodyHtml = true;
                            smtp.Host = "mail.mailhost.example";
                            smtp.Port = 25;
                            smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                            smtp.Credentials = new System.Net.NetworkCredential("info@mailhost.example", ConfigurationManager.AppSettings["SmtpPassword:mail.mailhost.example"]);
                            mm.Body = "<html><body><table width='550' border='0' cellspacing='0' cellpadding='5'><tr><td>Dear Sir,<br><br><b>Greetings of the Day !</b><br><br> This is an Automated Mail.<br>LoRAWan Non Reporting Report For details, find attached file.</td></table></body></html>";
                            // The attachment reads from a new MemoryStream over the copied bytes,
                            // because the stream that produced the PDF is already closed.
                            mm.Attachments.Add(new System.Net.Mail.Attachment(new MemoryStream(bytes), "LoRAWan Non Reporting Report  (" + Convert.ToDateTime(ReceiptDate).ToString("dd/MM/yyy") + ").pdf"));
                            // Send blocks until the server accepts the message. Disposing the
                            // MailMessage afterwards also disposes its attachments and their
                            // streams.
                            smtp.Send(mm);
                            mm.Dispose();

                        }
                    }
                }
            }
        } 
    }
}
