/*
 * Checks four network reports: meters that did not report, complaints per web user, a consumer's
 * uplinks and downlinks, and meters reporting in each slot of a day. Each test logs in as a new
 * user and creates consumers with random identifiers through the site's own Meter and Consumer
 * page methods. Rows that meters would send are inserted directly with Db.Scalar, and the report's
 * page method must return exactly the expected rows.
 */
using System;
using System.Globalization;
using System.Linq;
using Xunit;

namespace LoraSite.Tests
{
    public class NetworkReportTests
    {
        static readonly DateTime Today = DateTime.Today;
        /// <summary>
        /// Returns the first nine hex characters of a new GUID, so identifiers differ between runs
        /// and between tests sharing the database.
        /// </summary>
        static string Id() => Guid.NewGuid().ToString("N").Substring(0, 9);
        /// <summary>
        /// The invariant culture keeps month-first order with slashes on any machine; this format
        /// builds the "from - to" ranges.
        /// </summary>
        static string Mdy(DateTime d) => d.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);

        /// <summary>A meter and its consumer made through Meter.aspx and Consumer.aspx; answers consumer id, bpno, devui, serial.</summary>
        static (int id, string bpno, string devui, string serial) Consumer(Site site, int dist)
        {
            string devui = "D" + Id() + "abcdef", serial = "S" + Id(), bpno = "B" + Id();
            // The meter is saved first, because the consumer form takes the meter's returned id in
            // its meter field.
            var meter = (int)site.Method("Meter.aspx", "insertdata", new { DevUI = devui, serial, type = 1, buttontext = "Save", hidden = "0" });
            var id = (int)site.Method("Consumer.aspx", "insertdata", new { consno = bpno, bpno, add = "street 1", pin = "400001", mno = "9000000000",
                name = "n" + bpno, email = "a@b.c", state = "1", dist = dist.ToString(), meter = meter.ToString(), buttontext = "Save", type = "0", hidden = "0" });
            return (id, bpno, devui, serial);
        }

        /// <summary>
        /// Inserts a minimal quick_view row, using the same timestamp for dttime and dbdatetime ($2
        /// is bound once and used twice).
        /// </summary>
        static void Uplink(string devui, DateTime t) =>
            Db.Scalar("INSERT INTO quick_view (devui, dttime, payload_data, fcnt, rssi, snr, sf_used, payload_id, dbdatetime) VALUES ($1, $2, 'aa01', 7, -90, 5, 7, 'p1', $2)", devui, t);

        [Fact]
        public void J21_non_reporting_meters_of_a_district_with_their_last_report()
        {
            var site = Site.LoggedIn();
            // A random district id keeps consumers made by other tests out of this report, which
            // is why a single row is expected.
            var dist = new Random().Next(100000, int.MaxValue);
            var on = Consumer(site, dist);
            var off = Consumer(site, dist);
            // "on" reports today and "off" reported only yesterday, so a report for today must
            // list only "off", with yesterday as its last report.
            Uplink(on.devui, Today.AddHours(9));
            Uplink(off.devui, Today.AddDays(-1).AddHours(9));
            Assert.Contains("ddl_dist", site.Page("NonReportingReport.aspx"));
            var rows = site.Method("NonReportingReport.aspx", "getmeter_COUNT", new { distid = dist.ToString(), fromto = Today.ToString("yyyy-MM-dd") });
            var row = Assert.Single(rows);
            Assert.Equal(off.serial, (string)row["meter"]);
            // Only the date prefix of repdt is compared, in day-first order.
            Assert.StartsWith(Today.AddDays(-1).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), (string)row["repdt"]);
        }

        [Fact]
        public void J22_complaints_of_a_user_with_their_resolution()
        {
            var site = Site.LoggedIn();
            var c = Consumer(site, 1);
            var user = "w" + Id();
            // RETURNING id makes ExecuteScalar answer the new user's id.
            var uid = (int)Db.Scalar("INSERT INTO user_webapi (uid, pwd) VALUES ($1, 'pw') RETURNING id", user);
            var comp = (int)site.Method("Complaint.aspx", "insertdata", new { name = "sender", desc = "no gas", bpno = c.bpno, buttontext = "Save", hidden = "0" });
            // This links the complaint to that web user so it shows in the user-wise report.
            Db.Scalar("UPDATE complaints SET uid = $1 WHERE id = $2", uid, comp);
            site.Method("Complaint.aspx", "insertdata1", new { name = "fixer", sol = "valve opened", hidden = comp.ToString() });
            Assert.Contains(user, site.Page("UserWise_Complaint_Report.aspx"));
            var row = Assert.Single(site.Method("UserWise_Complaint_Report.aspx", "getmeter_COUNT", new { usrid = uid.ToString(), fromto = Mdy(Today) + " - " + Mdy(Today) }));
            Assert.Equal(c.serial, (string)row["meter"]);
            Assert.Equal("no gas", (string)row["descr"]);
            // The responder's name comes back upper-case: "fixer" is saved and "FIXER" is
            // expected.
            Assert.Equal("FIXER", (string)row["resp_name"]);
        }

        [Fact]
        public void J23_uplinks_and_downlinks_of_a_consumer_between_dates()
        {
            var site = Site.LoggedIn();
            var c = Consumer(site, 1);
            Uplink(c.devui, Today.AddHours(1));
            // This uplink is five days old, outside the yesterday-to-today range, so only the
            // 01:00 uplink should be listed.
            Uplink(c.devui, Today.AddDays(-5));
            Db.Scalar("INSERT INTO request_data_tbl (devui, command, data, inserted_time, flag) VALUES ($1, 'VALVE_OPEN', 'c0de01', $2, true)", c.devui, Today.AddHours(2));
            Db.Scalar("INSERT INTO downlink_deleted (devui, req_name, req_id, req_code, resp_msg, status, dbdatetime) VALUES ($1, 'VALVE_OPEN', 'r77', 'c0de01', 'ACK', 'ok', $2)", c.devui, Today.AddHours(3));
            Assert.Contains(c.serial, site.Page("updownreport.aspx"));
            // This range joins its dates with a bare "-", while J22 uses " - ".
            var range = new { consid = c.id.ToString(), fromto = Mdy(Today.AddDays(-1)) + "-" + Mdy(Today) };
            Assert.Equal(c.devui, (string)Assert.Single(site.Method("updownreport.aspx", "getdistdata", range))["dev"]);
            var down = Assert.Single(site.Method("updownreport.aspx", "getdowndata", range));
            Assert.Equal(("c0de01", "VALVE_OPEN", "ACK", "r77"), ((string)down["payload"], (string)down["req_name"], (string)down["Resp_msg"], (string)down["payload_id"]));
        }

        [Fact]
        public void J24_meters_reporting_in_each_slot_of_the_day_before()
        {
            var site = Site.LoggedIn();
            // Three new consumers report yesterday at 03:00, 10:00 and 15:00, and slot i is
            // expected to hold meter i. The dttime passed is today, while the readings lie on the
            // day before.
            var meters = new[] { 3, 10, 15 }.Select(h => { var c = Consumer(site, 1); Uplink(c.devui, Today.AddDays(-1).AddHours(h)); return c.serial; }).ToArray();
            Assert.Contains("expoettoexe", site.Page("Reporting_Meter_Mail.aspx"));
            for (var slot = 0; slot < 3; slot++)
            {
                var rows = site.Method("Reporting_Meter_Mail.aspx", "getdistdata", new { dttime = Today.ToString("yyyy-MM-dd"), cntr = slot.ToString() });
                // Where(meters.Contains) drops meters from other tests, so only this test's three
                // meters decide the result.
                Assert.Equal(new[] { meters[slot] }, rows.Select(r => (string)r["METERNO"]).Where(meters.Contains));
            }
        }
    }
}
