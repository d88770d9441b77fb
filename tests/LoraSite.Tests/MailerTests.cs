/*
 * Tests the mailer pages and the commissioning upload. Consumer adds a meter and a consumer
 * through the page methods, and each mail test seeds any extra rows with Db.Scalar. Mailed then
 * opens the page and picks up the single .eml file it leaves in MailDir. It base64-decodes the PDF
 * attachment and inflates each of its streams, so the tests can look for a BP number, serial or
 * transaction id in parentheses, the PDF string syntax. The upload test checks the latest
 * send_comm_req_resp row instead of any mail.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;

namespace LoraSite.Tests
{
    public class MailerTests
    {
        /// <summary>
        /// MAIL_DIR overrides the drop folder. Without it the folder is run/mail under the
        /// repository root.
        /// </summary>
        static readonly string MailDir = Environment.GetEnvironmentVariable("MAIL_DIR")
            ?? Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../run/mail"));

        static (string bpno, string serial) Consumer(Site s, string serial = null)
        {
            var u = Guid.NewGuid().ToString("N").Substring(0, 10);
            // A serial of "" creates a meter with an empty serial. null falls back to 'S' plus the
            // suffix, and the same rule picks the serial returned below.
            int meter = (int)s.Method("Meter.aspx", "insertdata", new { DevUI = "D" + u, serial = serial ?? "S" + u, type = 1, buttontext = "Save", hidden = "0" });
            s.Method("Consumer.aspx", "insertdata", new { consno = "C" + u, bpno = "B" + u, add = "A", pin = "110001", mno = "9876543210", name = "N" + u,
                email = "m@example.com", state = "1", dist = "1", meter = meter.ToString(), buttontext = "Save", type = "0", hidden = "0" });
            return ("B" + u, serial ?? "S" + u);
        }

        /// <summary>Opens a mail page; answers the one message it delivered and the text of its PDF attachment.</summary>
        static (string eml, string pdf) Mailed(Site s, string page)
        {
            // Counting files before and after fails the test if the page delivered no message or
            // more than one.
            int before = Directory.GetFiles(MailDir, "*.eml").Length;
            s.Page(page);
            // The last name in sort order is taken as the newly written message.
            var files = Directory.GetFiles(MailDir, "*.eml").OrderBy(f => f).ToArray();
            Assert.Equal(before + 1, files.Length);
            var eml = File.ReadAllText(files.Last());
            // Captures the base64 body after the blank line that follows the attachment's .pdf
            // filename header. Only CRLF line breaks match here.
            var b64 = Regex.Match(eml, "filename=\"[^\"]*\\.pdf\"\r\n\r\n([A-Za-z0-9+/=\r\n]+)").Groups[1].Value;
            // Latin1 maps each byte to one char and back, so the PDF bytes come through the string
            // conversions unchanged.
            var pdf = Encoding.Latin1.GetString(Convert.FromBase64String(b64));
            // Each stream-to-endstream body is inflated as zlib data, and the decoded texts are
            // joined into one string.
            var text = string.Concat(Regex.Matches(pdf, "stream\r?\n(.*?)endstream", RegexOptions.Singleline).Select(m =>
                new StreamReader(new ZLibStream(new MemoryStream(Encoding.Latin1.GetBytes(m.Groups[1].Value)), CompressionMode.Decompress), Encoding.Latin1).ReadToEnd()));
            return (eml, text);
        }

        [Fact]
        public void J26_non_reporting_meter_mail()
        {
            var s = Site.LoggedIn();
            var c = Consumer(s);
            var (eml, pdf) = Mailed(s, "Non_Report_Meter_Mail.aspx");
            Assert.Contains("Subject: LoRAWan Non Reporting Report", eml);
            Assert.Contains("(" + c.bpno + ")", pdf);
            Assert.Contains("(" + c.serial + ")", pdf);
        }

        [Fact]
        public void J26_unsuccessful_recharge_mail()
        {
            var s = Site.LoggedIn();
            var c = Consumer(s);
            var tid = "T" + c.bpno;
            // Inserts two unflagged rows for the same BP with yesterday's date: a type 'M' row and
            // a type 'D' row whose id ends in 'D'. The mail must list the first and not the
            // second.
            Db.Scalar("INSERT INTO elvevio_rech_det (gpart, transaction_id, due_amnt, pay_dt, flag, type, dbdttime) VALUES ($1, $2, '250', $3, false, 'M', now() - interval '1 day')," +
                " ($1, $2 || 'D', '250', $3, false, 'D', now() - interval '1 day')", c.bpno, tid, DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"));
            var (eml, pdf) = Mailed(s, "OBDAVIO_RechargeStatusMail.aspx");
            Assert.Contains("Subject: Unsuccessful Downlink Status", eml);
            Assert.Contains("(" + tid + ")", pdf);
            Assert.DoesNotContain("(" + tid + "D)", pdf);
        }

        [Fact]
        public void J26_zero_consumption_mail()
        {
            var s = Site.LoggedIn();
            var c = Consumer(s);
            // Writes zero consumption for this consumer on each of the last five days,
            // current_date - 1 through current_date - 5.
            Db.Scalar("INSERT INTO daily_cons (cons_id, dttime, cons) SELECT id, current_date - g, 0 FROM consumer, generate_series(1, 5) g WHERE bpno = $1", c.bpno);
            var (eml, pdf) = Mailed(s, "Zero_cons_mail.aspx");
            Assert.Contains("Subject: Zero Consumption for 5 Consecutive days", eml);
            Assert.Contains("(" + c.bpno + ")", pdf);
        }

        [Fact]
        public void J37_automailer_commissioning_mail()
        {
            var s = Site.LoggedIn();
            var c = Consumer(s);
            var (eml, pdf) = Mailed(s, "field/Automailer.aspx");
            Assert.Contains("Subject: URGENT ACTION REQUIRED", eml);
            Assert.Contains("(" + c.bpno + ")", pdf);
        }

        [Fact]
        public void J27_upload_commission_stores_gateway_counts()
        {
            var s = Site.LoggedIn();
            var ok = Consumer(s);
            // A consumer whose meter serial is empty, which the upload's success count must leave
            // out.
            var bad = Consumer(s, "");
            // Only the status code is checked here; the result is read from the table next.
            Assert.Equal(200, (int)s.Get("LoraAPI.asmx/Upload_Commission_Q").StatusCode);
            // Takes the newest row by id as this call's, with row_to_json turning the whole row
            // into one JSON text.
            var row = JObject.Parse((string)Db.Scalar("SELECT row_to_json(r)::text FROM send_comm_req_resp r ORDER BY id DESC LIMIT 1"));
            var records = (JArray)JObject.Parse((string)row["pushdata"])["RecordSet"];
            Assert.Contains(records, r => (string)r["BP_No"] == ok.bpno && (string)r["Meter_No"] == ok.serial);
            Assert.Contains(records, r => (string)r["BP_No"] == bad.bpno);
            // A record counts as good when both Meter_No and BP_No are non-empty. The stored
            // success and fail counts must split the total the same way.
            int good = records.Count(r => (string)r["Meter_No"] != "" && (string)r["BP_No"] != "");
            Assert.Equal(new[] { records.Count, records.Count, good, records.Count - good },
                new[] { (int)row["cnt"], (int)row["resp_tot_rec"], (int)row["resp_succ_cnt"], (int)row["resp_fail_cnt"] });
        }
    }
}
