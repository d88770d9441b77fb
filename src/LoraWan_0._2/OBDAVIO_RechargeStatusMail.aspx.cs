/*
 * Builds a PDF report of unsuccessful recharges and emails it, on the first request for the page
 * only. Page_Load calls SendPDFEmail. That method runs a stored procedure that returns two result
 * sets: a detail table and a one-cell total. It renders both into an HTML string and converts that
 * to an A4 PDF in memory with iTextSharp's HTMLWorker. The PDF is attached to an HTML mail and
 * sent over SMTP, with the password read from app settings. A failure in the query, the PDF step
 * or the send propagates out of Page_Load.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Text;
using System.Net.Mail;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.html;
using iTextSharp.text.html.simpleparser;

namespace LoraWan_0._2
{
    public partial class OBDAVIO_RechargeStatusMail : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the initial request sends the mail, so postbacks of the same page send nothing.
            if (!IsPostBack)
            {

                SendPDFEmail();
            }

        }

        private void SendPDFEmail()
        {
            // The report is dated yesterday. The timestamp is kept as a string in the current
            // culture and parsed back with Convert.ToDateTime wherever a date label is needed, so
            // both steps depend on the same culture.
            string report_date = DateTime.Now.AddDays(-1).ToString();
            using (StringWriter sw = new StringWriter())
            {
                using (HtmlTextWriter hw = new HtmlTextWriter(sw))
                {
                    #region fetch data

                    SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["loraConnectionString1"].ToString());
                    SqlCommand cmd = new SqlCommand("PendingRechargeMail_obdavio", con);

                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    DataTable dt;
                    DataTable dt1;

                    DataSet ds = new DataSet();

                    // Fill opens and closes the connection itself. The procedure must return at
                    // least two result sets: a missing Tables[1], or an empty second set, throws
                    // before any mail is built.
                    da.Fill(ds);
                    dt = ds.Tables[0];
                    dt1 = ds.Tables[1];
                    // The first cell of the second result set is the total. It appears in the PDF
                    // header and is read again for the mail body.
                    string total = dt1.Rows[0][0].ToString();

                    #endregion


                    #region creation table data

                    StringBuilder sb = new StringBuilder();
                    sb.Append(@"<table width='100%' cellspacing='0' cellpadding='2'>");
                    // The title row spans both columns of the two-column summary table below it.
                    sb.Append("<tr><td align='center' style='background-color: #18B5F0' colspan = '2'><b> Unsuccessful Recharge Report - " + Convert.ToDateTime(report_date).ToString("dd/MM/yyy") + "</b></td></tr>");
                    sb.Append("<tr><td colspan = '2'></td></tr>");
                    sb.Append("<tr><td><b> Total Unsuccessful Recharge: </b>");
                    sb.Append(total);
                    sb.Append("</td><td><b>Date: </b>");
                    sb.Append(Convert.ToDateTime(report_date).ToString("dd/MM/yyy"));
                    sb.Append(" </td></tr>");
                    sb.Append("</table>");
                    sb.Append("<br />");
                    sb.Append("<table border = '1'>");
                    sb.Append("<tr>");
                    // Headings come straight from the result set's column names, so renaming a
                    // column in the procedure changes the PDF heading with no change here.
                    foreach (DataColumn column in dt.Columns)
                    {
                        sb.Append("<th style = 'background-color: #D20B0C;color:#ffffff; text-align:center;'>");
                        sb.Append(column.ColumnName);
                        sb.Append("</th>");
                    }
                    sb.Append("</tr>");
                    // Cells are written in dt.Columns order through Append(object), which uses
                    // ToString, so a DBNull prints as empty. With zero detail rows the PDF still
                    // holds the summary and a header-only table.
                    foreach (DataRow row in dt.Rows)
                    {
                        sb.Append("<tr>");
                        foreach (DataColumn column in dt.Columns)
                        {
                            sb.Append("<td style = 'color:#222; text-align:center; font-size:10px;'>");
                            sb.Append(row[column]);
                            sb.Append("</td>");
                        }
                        sb.Append("</tr>");
                    }
                    sb.Append("</table>");

                    #endregion



                    StringReader stringReader = new StringReader(sb.ToString());
                    // A4 page with 10-point margins on the left, right and top, and none at the
                    // bottom.
                    Document pdfDoc = new Document(PageSize.A4, 10f, 10f, 10f, 0.0f);
                    HTMLWorker htmlparser = new HTMLWorker(pdfDoc);

                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        // GetInstance binds the writer to memoryStream, so the document is opened
                        // after it and closed before the bytes are read. Closing the document
                        // flushes the final PDF structure and by default also closes memoryStream,
                        // but ToArray still works on a closed MemoryStream.
                        PdfWriter writer = PdfWriter.GetInstance(pdfDoc, memoryStream);
                        pdfDoc.Open();
                        htmlparser.Parse(stringReader);
                        pdfDoc.Close();
                        byte[] bytes = memoryStream.ToArray();
                        memoryStream.Close();

                        #region send mail

                        // The recipients, sender and server are fixed in code; only the SMTP
                        // password comes from configuration.
                        MailMessage mm = new MailMessage();
                        SmtpClient smc = new SmtpClient();
                        MailAddress ma = new MailAddress("info@mailer.example", "Unsuccessful Recharge Status");

                        mm.To.Add("reports@company.example");
                        mm.CC.Add("contact1@client.example");
                        

                        mm.CC.Add("contact2@company.example");
                        mm.CC.Add("contact3@company.example");
                        mm.From = ma;
                        mm.Subject = "Unsuccessful Downlink Status - " + Convert.ToDateTime(report_date).ToString("dd/MM/yyy");
                        mm.IsBodyHtml = true;
                        smc.Host = "smtp.mailer.example";
                        smc.Port = 25;
                        smc.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                        smc.Credentials = new System.Net.NetworkCredential("info@mailer.example", ConfigurationManager.AppSettings["SmtpPassword:smtp.mailer.example"]);
                        mm.Body = "<html><body><table width='550' border='0' cellspacing='0' cellpadding='5'><tr><td>Dear Sir,<br><br><b>Greetings of the Day !</b><br><br> This is an Automated Mail.<br> <b>" + dt1.Rows[0][0].ToString() + "</b> Unsuccessful Recharge For details, find attached file.</td></table></body></html>";
                        // The attachment reads from a new stream over the copied bytes, not from
                        // the closed memoryStream. Disposing mm after Send also disposes this
                        // attachment and its stream.
                        mm.Attachments.Add(new Attachment(new MemoryStream(bytes), "Unsuccessful Recharge Report  (" + Convert.ToDateTime(report_date).ToString("dd/MM/yyy") + ").pdf"));
                        smc.Send(mm);
                        mm.Dispose();


                        #endregion

                    }
                }
            }
        }
    }
}
