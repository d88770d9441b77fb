/*
 * Checks the consumption, EDI, recharge and EMI reports against one data set that is built once,
 * on first use, and shared by every test. D logs in as the admin of a new organisation and creates
 * a state, a district, an area and consumers A and B. It then inserts their readings, uplinks,
 * deductions, recharges and instalments with Db.Scalar, and logs in a second session with role 2
 * bound to that state and district. All report calls go through that second session, and the K
 * suffix and the Pin pincode tie the names and filters to this data set.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace LoraSite.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// The range runs from 5 to 6 January 2024, month first. The fixture rows dated 7 January
        /// fall outside it.
        /// </summary>
        const string Range = "01/05/2024 - 01/06/2024";
        /// <summary>
        /// K is seven hex characters, appended to every name and identifier the fixture creates.
        /// </summary>
        static readonly string K = Guid.NewGuid().ToString("N").Substring(0, 7);
        static readonly string Pin = new Random().Next(100000, 999999).ToString();

        /// <summary>
        /// Holds the role-2 session, the district id, and the consumer ids of A and B as strings.
        /// </summary>
        class Data { public Site S; public int Dist; public string A, B; }

        /// <summary>Two consumers A and B of one area with readings, uplinks, EDI deductions, recharges and EMI instalments.</summary>
        static readonly Lazy<Data> D = new Lazy<Data>(() =>
        {
            // The Lazy runs this body once, when the first test reads D.Value.
            var admin = Site.LoggedIn(1, "o" + K);
            var state = (int)admin.Method("State.aspx", "insertdata", new { state = "St" + K, buttontext = "Save", hidden = "0" });
            var dist = (int)admin.Method("Distric.aspx", "insertdata", new { state = state.ToString(), distric = "Di" + K, buttontext = "Save", hidden = "0" });
            // The area row is inserted directly with Pin and the new district id, so pincode
            // filters find A and B.
            Db.Scalar("INSERT INTO area_tbl (name, pincode, dist_id) VALUES ($1, $2, $3)", "Ar" + K, Pin, dist);
            // Saves a meter and then a consumer using that meter, and returns the consumer id as a
            // string.
            string Cons(string n)
            {
                var meter = (int)admin.Method("Meter.aspx", "insertdata", new { DevUI = "DV" + n + K, serial = "SR" + n + K, type = 1, buttontext = "Save", hidden = "0" });
                return admin.Method("Consumer.aspx", "insertdata", new { consno = n + K, bpno = "BP" + n + K, add = "street", pin = Pin, mno = "9000000000", name = "nm" + n + K,
                    email = "c@x.example", state = state.ToString(), dist = dist.ToString(), meter = meter.ToString(), buttontext = "Save", type = "0", hidden = "0" }).ToString();
            }
            string a = Cons("a"), b = Cons("b");
            void Sql(string sql, params object[] args) => Db.Scalar(sql, args);
            // A has two rows on 5 January (100 to 101.5, then 101.5 to 104), one on 6 January (104
            // to 105) and one on 7 January. J14 therefore expects per-day readings 100 to 104
            // (cons 4) and 104 to 105 (cons 1). J15 expects 1.5 + 2.5 + 1 = 5 for A and 0.25 for B
            // up to 6 January.
            Sql("INSERT INTO daily_cons (cons_id, dttime, ini_gas, fin_gas, cons) VALUES ($1, '2024-01-05 02:00', 100, 101.5, 1.5), ($1, '2024-01-05 20:00', 101.5, 104, 2.5)," +
                " ($1, '2024-01-06 02:00', 104, 105, 1), ($1, '2024-01-07 02:00', 105, 108, 3), ($2, '2024-01-05 03:00', 50, 50.25, 0.25)", int.Parse(a), int.Parse(b));
            Sql("INSERT INTO quick_view (devui, dttime, payload_data, fcnt, rssi, snr, sf_used, reading) VALUES ($1, '2024-01-05 10:00', 'aabb', 7, -90, 5, 7, '104.5')", "DVa" + K);
            Sql("INSERT INTO ng_data (devui, payloaddata, used_gas, rem_gas, valve_status) VALUES ($1, 'aabb', 104.5, 20, 'OPEN')", "DVa" + K);
            // A loses 1.5 on each of two days (50 to 48.5 to 47), and B loses 1 (30 to 29) at a
            // per-day amount of 12. J18 sums these to 3 and 1, with last readings 47 and 29.
            Sql("INSERT INTO edi_deduction (cons_id, dttime, before_deduct_read, after_deduct_read, per_day_amnt) VALUES ($1, '2024-01-05 01:00', '50', '48.5', 10)," +
                " ($1, '2024-01-06 01:00', '48.5', '47', 10), ($2, '2024-01-05 01:00', '30', '29', 12)", int.Parse(a), int.Parse(b));
            // A has a 'C' row and a 'D' row under one transaction id, and B only an 'M' row. J19
            // expects A's debit date and "NA" for B, with units 10 and 6 from exp_gas.
            Sql("INSERT INTO elvevio_rech_det (gpart, transaction_id, due_amnt, dbdttime, type, exp_gas) VALUES ($1, $3, '500', '2024-01-05 11:00', 'C', 10)," +
                " ($1, $3, '500', '2024-01-05 12:00', 'D', 10), ($2, $4, '300', '2024-01-06 11:00', 'M', 6)", "BPa" + K, "BPb" + K, "Ta" + K, "Tb" + K);
            // Within January, A's 100 and B's 75 are due, so J20 expects a count of 2 and a total
            // of 175. A's February instalment is outside the range.
            Sql("INSERT INTO emi_schedule (bpno, duedt, amount) VALUES ($1, '2024-01-01', 100), ($2, '2024-01-06', 75), ($1, '2024-02-01', 100)", "BPa" + K, "BPb" + K);
            return new Data { S = Site.LoggedIn(2, "o" + K, state, dist), Dist = dist, A = a, B = b };
        });

        /// <summary>
        /// Every report call uses the role-2 session, so the results cover only what that user's
        /// state and district allow.
        /// </summary>
        static JToken Call(string page, string method, object args) => D.Value.S.Method(page, method, args);
        /// <summary>
        /// Reads one column as strings in row order, so each comparison also checks the row order.
        /// </summary>
        static string[] Col(JToken rows, string col) => rows.Select(r => (string)r[col]).ToArray();

        [Fact]
        public void J14_daily_consumption_per_day()
        {
            Assert.Contains("Ar" + K, D.Value.S.Page("DailyCons.aspx"));
            var rows = Call("DailyCons.aspx", "getresdata", new { consid = D.Value.A, fromto = Range });
            Assert.Equal(new[] { "100", "104" }, Col(rows, "i_read"));
            Assert.Equal(new[] { "104", "105" }, Col(rows, "f_read"));
            Assert.Equal(new[] { "4", "1" }, Col(rows, "cons"));
        }

        [Fact]
        public void J15_cumulative_consumption_of_an_area_on_a_date()
        {
            Assert.Contains("St" + K, D.Value.S.Page("CumulativeReport.aspx"));
            // consid is the literal "Select", and rows are chosen by pincode; A comes before B.
            var rows = Call("CumulativeReport.aspx", "getdistdata", new { consid = "Select", fromto = "01/06/2024", pincode = Pin });
            Assert.Equal(new[] { "5", "0.25" }, Col(rows, "usedgas"));
            Assert.Equal(new[] { "SRa" + K, "SRb" + K }, Col(rows, "mno"));
            // repdt comes back as yyyy-MM-dd, although the date went in month first.
            Assert.Equal("2024-01-06", (string)rows[0]["repdt"]);
        }

        [Fact]
        public void J16_data_log_of_a_consumer()
        {
            Assert.Contains("BPa" + K, D.Value.S.Page("DataLogReport.aspx"));
            var row = Assert.Single(Call("DataLogReport.aspx", "getdistdata", new { consid = D.Value.A, fromto = Range }));
            // A has exactly one uplink, and its ng_data values come back as strings.
            Assert.Equal(("aabb", "104.5", "20", "OPEN"), ((string)row["payload_data"], (string)row["used_gas"], (string)row["remain_gas"], (string)row["valve_status"]));
        }

        [Fact]
        public void J17_edi_deductions_of_a_consumer_with_the_area_lists()
        {
            Assert.Contains("BPa" + K, D.Value.S.Page("EDIReport.aspx"));
            Assert.Equal(new[] { "1.5", "1.5" }, Col(Call("EDIReport.aspx", "getedidata", new { consid = D.Value.A, fromto = Range }), "ded"));
            Assert.Contains("Ar" + K, D.Value.S.Page("edirep.aspx"));
            // Names are returned upper-case, hence K.ToUpper().
            Assert.Contains("ST" + K.ToUpper(), Col(Call("edirep.aspx", "getstatedata", new { }), "name"));
            Assert.Equal(new[] { "AR" + K.ToUpper() }, Col(Call("edirep.aspx", "getareadata", new { distid = D.Value.Dist.ToString() }), "name"));
            // The pincode lists the consumer ids of A and then B.
            Assert.Equal(new[] { D.Value.A, D.Value.B }, Col(Call("edirep.aspx", "getconsumerdata", new { pincode = Pin }), "id"));
            var row = Assert.Single(Call("edirep.aspx", "getdistdata", new { consid = D.Value.B, fromto = Range }));
            Assert.Equal(("30", "29", "1", "12"), ((string)row["bef"], (string)row["aft"], (string)row["ded"], (string)row["perday"]));
        }

        [Fact]
        public void J18_edi_cumulative_deduction_of_an_area()
        {
            Assert.Contains("Di" + K, D.Value.S.Page("EDI_Cumu_Report.aspx"));
            var rows = Call("EDI_Cumu_Report.aspx", "getdistdata", new { consid = "Select", fromto = "01/06/2024", pincode = Pin });
            Assert.Equal(new[] { "3", "1" }, Col(rows, "ded"));
            Assert.Equal(new[] { "47", "29" }, Col(rows, "aft"));
        }

        [Fact]
        public void J19_recharges_with_their_debits()
        {
            Assert.Contains("Ar" + K, D.Value.S.Page("Reconcilation_Report.aspx"));
            var rows = Call("Reconcilation_Report.aspx", "getdistdata", new { consid = "Select", pincode = Pin, fromto = Range });
            Assert.Equal(new[] { "BPa" + K, "BPb" + K }, Col(rows, "bpno"));
            Assert.Equal(new[] { "01/05/2024", "NA" }, Col(rows, "debitdttime"));
            Assert.Equal(new[] { "10", "6" }, Col(rows, "unit"));
        }

        [Fact]
        public void J20_emi_deductions_with_count_and_total()
        {
            Assert.Contains("Ar" + K, D.Value.S.Page("EMI_Deduct.aspx"));
            // The result holds two tables: d[0] holds per-consumer totals, and d[1] holds the
            // count and sum of the instalments.
            var d = Call("EMI_Deduct.aspx", "getdistdata", new { consid = "Select", pincode = Pin, fromto = "01/01/2024 - 01/31/2024" });
            Assert.Equal(new[] { "400", "225" }, Col(d[0], "alltd"));
            Assert.Equal(("2", "175"), ((string)d[1][0]["cnt"], (string)d[1][0]["rech"]));
        }

        [Theory]
        [InlineData("History_chart.aspx")]
        [InlineData("WeeklyConsChart.aspx")]
        public void J25_charts_open_with_the_users_lists(string page)
        {
            var html = D.Value.S.Page(page);
            // Each state, district and area name must appear as the whole text of an element,
            // between ">" and "<".
            Assert.All(new[] { "St", "Di", "Ar" }, n => Assert.Contains(">" + n + K + "<", html));
        }
    }
}
