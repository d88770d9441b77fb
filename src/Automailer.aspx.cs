/*
 * Every page load builds and emails a report, because there is no postback check, so each request
 * sends one mail. SendPDFEmail runs one stored procedure for the current time. It writes a summary
 * line from the second result set and a grid of the whole first result set as HTML. iTextSharp's
 * HTMLWorker renders that HTML to an A4 PDF in memory, and the PDF bytes are attached to an HTML
 * mail sent over SMTP. The count from the second result set appears in both the PDF header and the
 * mail body.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.OleDb;
using System.Data;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Net;
using System.Configuration;
using System.IO;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text.pdf;

public partial class Automailer : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SendPDFEmail();
    }

    private void SendPDFEmail()
    {
        DateTime Time = DateTime.Now;
        // The time becomes text here and is parsed back with Convert.ToDateTime wherever it is
        // used. The default format keeps only whole seconds, so @dt loses its fractional seconds.
        string date = Time.ToString();
        string imagepath = Server.MapPath("img/client_logo.png");

        using (StringWriter sw = new StringWriter())
        {
            using (HtmlTextWriter hw = new HtmlTextWriter(sw))
            {
                // The connection is given to the adapter unopened, and Fill opens and closes it
                // around the query.
                SqlConnection con = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["conn"].ToString());
                SqlCommand cmd = new SqlCommand("Daily_COMM_mail", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(date));

                SqlDataAdapter adpSql = new SqlDataAdapter(cmd);
                DataSet dsSql = new DataSet();

                adpSql.Fill(dsSql);
                // The procedure must return at least two tables, and the second needs at least one
                // row, or indexing throws before any PDF or mail exists.
                DataTable dt1 = dsSql.Tables[0];
                DataTable dt2 = dsSql.Tables[1];
                // The first cell of the second table is taken as text. For example, a value of 42
                // shows as "Total Meter Commissioned: 42".
                string Nocomm = (dt2.Rows[0][0].ToString());

                StringBuilder sb = new StringBuilder();
                sb.Append("<table width='100%' cellspacing='0' cellpadding='2'>");
                sb.Append("<tr><td align='center' style='background-color: #18B5F0' colspan = '2'><b> Report - " + Convert.ToDateTime(date).ToString("dd/MM/yyy") + "</b></td></tr>");
                sb.Append("<tr><td colspan = '2'></td></tr>");
                sb.Append("<tr><td><b>Total Meter Commissioned: </b>");
                sb.Append(Nocomm);
                sb.Append("</td><td><b>Date: </b>");
                sb.Append(Convert.ToDateTime(date).ToString("dd/MM/yyy"));
                sb.Append(" </td></tr>");
                sb.Append("</table>");
                sb.Append("<br />");
                sb.Append("<table border = '1'>");
                sb.Append("<tr>");

                // Header cells come from the column names, so the grid follows whatever columns
                // the procedure returns.
                foreach (DataColumn column in dt1.Columns)
                {
                    sb.Append("<th style = 'background-color: #D20B0C;color:#ffffff; text-align:center;'>");
                    sb.Append(column.ColumnName);
                    sb.Append("</th>");
                }
                sb.Append("</tr>");
                foreach (DataRow row in dt1.Rows)
                {
                    sb.Append("<tr>");
                    foreach (DataColumn column in dt1.Columns)
                    {
                        sb.Append("<td style = 'color:#222; text-align:center; font-size:10px;'>");
                        // Append(object) writes the value's ToString(), so a DBNull cell renders
                        // empty.
                        sb.Append(row[column]);
                        sb.Append("</td>");
                    }
                    sb.Append("</tr>");
                }
                sb.Append("</table>");



                StringReader sr = new StringReader(sb.ToString());
                // Margins are 10 points on the left, right and top, and zero at the bottom.
                Document pdfDoc = new Document(PageSize.A4, 10f, 10f, 10f, 0f);
                HTMLWorker htmlparser = new HTMLWorker(pdfDoc);
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // The writer must be attached before Open. Close then writes the finished PDF
                    // into memoryStream, which is why the bytes are read only afterwards.
                    PdfWriter writer = PdfWriter.GetInstance(pdfDoc, memoryStream);
                    pdfDoc.Open();
                    htmlparser.Parse(sr);
                    pdfDoc.Close();
                    // ToArray copies the buffer and still works on a closed MemoryStream. The
                    // attachment gets its own stream over these bytes.
                    byte[] bytes = memoryStream.ToArray();
                    memoryStream.Close();
                    MailMessage mm = new MailMessage();
                    SmtpClient smtp = new SmtpClient();
                    MailAddress fromAddress = new MailAddress("info@mailer.example", "URGENT ACTION REQUIRED");
                    mm.Bcc.Add("reports@client.example");
                    mm.To.Add("reports@client.example");
                    mm.From = fromAddress;
                    mm.Subject = "URGENT ACTION REQUIRED" + " - " + Convert.ToDateTime(date).ToString("dd/MM/yyy");
                    mm.IsBodyHtml = true;

                    smtp.Host = "mail.mailer.example";
                    smtp.Port = 25;
                    smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                    // The password comes from appSettings under a key built from the SMTP host
                    // name. A missing key gives a null password.
                    smtp.Credentials = new System.Net.NetworkCredential("info@mailer.example", ConfigurationManager.AppSettings["SmtpPassword:mail.mailer.example"]);

                    mm.Body = "<html><body>" +
                              "<table width='550' border='0' cellspacing='0' cellpadding='5'>" +
                              "<tr><td>Dear Sir," +
                              "<br><br><b>Greetings of the Day !</b><br><br>" +
                              " This is an Automated Mail.<br> <b>" + (dt2.Rows[0][0].ToString()) + "</b> AMR have been commissioned in previous month. For details, find attached file." +

                              "</td></table></body></html>";

                    mm.Attachments.Add(new Attachment(new MemoryStream(bytes), "URGENT ACTION REQUIRED" + "  (" + Convert.ToDateTime(date).ToString("dd/MM/yyy") + ").pdf"));

                    // Send blocks until the server answers. An SMTP error propagates out of
                    // Page_Load after the PDF has already been built.
                    smtp.Send(mm);
                    mm.Dispose();
                }
            }
        }
    }
}
